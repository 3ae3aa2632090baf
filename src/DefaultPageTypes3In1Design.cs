/*
 * A second set of page kinds, serialized by member name like DefaultPageTypes, so renaming a
 * member changes its serialized value.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public enum DefaultPageTypes3In1Design
    {
        [EnumMember]
        None,

        [EnumMember]
        StartPage,

        [EnumMember]
        CallscreenPage,

        [EnumMember]
        AdministrationSlideshowPage,

        [EnumMember]
        FeedbackPage,

        [EnumMember]
        DefaultSlideshowPage
    }
}
