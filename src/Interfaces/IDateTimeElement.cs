/*
 * Lets date and time elements be handled alike through their keyed formatString table.
 */
using System.Collections.Generic;

namespace FENVAVEL.DragAndDrop.DTO.Interfaces
{
    public interface IDateTimeElement
    {
        #region Properties

        Dictionary<string, string> formatString { get; set; }

        #endregion Properties
    }
}
