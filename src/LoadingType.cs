/*
 * Pairs a loading kind with an id. The defaults are "determinate" and 0.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    public class LoadingType
    {
        [DataMember]
        public string loadingType { get; set; }

        [DataMember]
        public int id { get; set; }

        public LoadingType() {
            loadingType = "determinate";
            id = 0;
        }
}
}
