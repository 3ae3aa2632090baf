/*
 * Names page kinds for data contract serialization, in which each EnumMember is written and read
 * by its member name.
 */
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public enum DefaultPageTypes
    {
        /// <summary>
        /// None comes first, so it has value 0, which is what an unset field of this type holds.
        /// </summary>
        [EnumMember]
        None,

        [EnumMember]
        StartPage,

        [EnumMember]
        PrintingPage,

        [EnumMember]
        ClerkSelection,

        [EnumMember]
        BookingCodeInput,

        [EnumMember]
        PhoneNumberInput,

        [EnumMember]
        ETicketResponse,

        [EnumMember]
        PrintingOrEticketSelection,

        [EnumMember]
        ProgressBar
    }
}
