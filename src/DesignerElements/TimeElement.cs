/*
 * A LabelElement that fulfils IDateTimeElement with time format strings keyed "1" to "10". Every
 * key starts as "HH:mm:ss", a 24-hour clock with seconds, and the constructor also sets the tag,
 * name and identifier.
 */
using FENVAVEL.DragAndDrop.DTO.Interfaces;
using System.Collections.Generic;
using System.Diagnostics;

namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class TimeElement : LabelElement, IDateTimeElement
    {
        #region Properties

        public Dictionary<string, string> formatString { get; set; }

        #endregion Properties

        #region Constructor

        public TimeElement()
        {
            _type = "timeElement";
            name = "Time";
            // The current Stopwatch tick count, so elements created at different moments normally
            // receive different identifiers.
            identifier = Stopwatch.GetTimestamp();
            // Dictionary.Add throws if a key repeats, so each key added below must be unique.
            formatString = new Dictionary<string, string>();
            formatString.Add("1", "HH:mm:ss");
            formatString.Add("2", "HH:mm:ss");
            formatString.Add("3", "HH:mm:ss");
            formatString.Add("4", "HH:mm:ss");
            formatString.Add("5", "HH:mm:ss");
            formatString.Add("6", "HH:mm:ss");
            formatString.Add("7", "HH:mm:ss");
            formatString.Add("8", "HH:mm:ss");
            formatString.Add("9", "HH:mm:ss");
            formatString.Add("10", "HH:mm:ss");
        }

        #endregion Constructor
    }
}
