/*
 * Plain holder of a pattern string and a keyed text map, separate from the framework Regex class.
 */
using System.Collections.Generic;

namespace FENVAVEL.DragAndDrop.DTO
{
    public class Regex
    {
        public string pattern { get; set; }

        public Dictionary<string, string> texts { get; set; }

        public Regex()
        {

        }
    }
}
