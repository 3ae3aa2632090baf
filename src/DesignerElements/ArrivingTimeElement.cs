/*
 * Label-based designer element that adds a string-keyed format map for the date-time interface and
 * sets its own type tag and display name.
 */
using System.Collections.Generic;
using FENVAVEL.DragAndDrop.DTO.Interfaces;

namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class ArrivingTimeElement : LabelElement, IDateTimeElement
    {
        public Dictionary<string, string> formatString { get; set; }

        public ArrivingTimeElement() : base()
        {
            _type = "arrivingTimeElement";
            name = "Arriving time";
        }
    }
}
