/*
 * A LabelElement that also fulfils IDateTimeElement by carrying a table of date format strings
 * keyed "1" to "10". The constructor fills this table along with the type tag, the name and a
 * timestamp identifier.
 */
using FENVAVEL.DragAndDrop.DTO.Interfaces;
using System.Collections.Generic;
using System.Diagnostics;

namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class DateElement : LabelElement, IDateTimeElement
    {
        #region Properties

        public Dictionary<string, string> formatString { get; set; }

        #endregion Properties

        #region Constructor

        public DateElement()
        {
            _type = "dateElement";
            name = "Date";
            // Stopwatch.GetTimestamp returns the current high-resolution tick count, so elements
            // built at different moments normally get different identifiers.
            identifier = Stopwatch.GetTimestamp();
            // Dictionary.Add throws on a repeated key, so the ten keys below must stay distinct.
            formatString = new Dictionary<string, string>();
            formatString.Add("1", "dd/MM/yyyy");
            formatString.Add("2", "yyyy.MM.dd");
            formatString.Add("3", "yyyy-MM-dd");
            formatString.Add("4", "yyyy-MM-dd");
            formatString.Add("5", "yyyy-MM-dd");
            formatString.Add("6", "yyyy-MM-dd");
            formatString.Add("7", "yyyy-MM-dd");
            formatString.Add("8", "yyyy-MM-dd");
            formatString.Add("9", "yyyy-MM-dd");
            formatString.Add("10", "yyyy-MM-dd");
        }

        #endregion Constructor
    }
}
