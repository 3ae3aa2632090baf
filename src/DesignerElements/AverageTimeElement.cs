/*
 * Label-based designer element that adds a string-keyed format map for the date-time interface and
 * sets its own type tag and display name.
 */
using System.Collections.Generic;
using FENVAVEL.DragAndDrop.DTO.Interfaces;

namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class AverageTimeElement : LabelElement, IDateTimeElement
    {
        public Dictionary<string, string> formatString { get; set; }
        public AverageTimeElement() : base()
        {
            _type = "averageTimeElement";
            name = "Average time";
        }
    }
}
