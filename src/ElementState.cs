/*
 * A generic wrapper that names one state and holds its value of type T. ButtonElement uses it with
 * ButtonElementState.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class ElementState<T> : AbstractElementState
    {
        [DataMember]
        public string stateName { get; set; }

        [DataMember]
        public T stateValue { get; set; }

        public ElementState()
        {
            _type = "elementState";
        }
    }
}
