/*
 * Defines the common base of the designer's page elements and a Json.NET converter that rebuilds
 * elements as their concrete classes. Each element carries a _type string. When JSON is read,
 * AbstractElementConverter loads the object and switches on that string to construct the matching
 * subclass. It then lets the serializer fill in the properties. Because construction happens
 * first, constructor defaults such as the timer-based identifier, the empty rights list and the
 * sizes remain for any member the JSON omits, while members present in the JSON overwrite them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using FENVAVEL.DragAndDrop.DTO.Tapable;
using Newtonsoft.Json.Linq;

namespace FENVAVEL.DragAndDrop.DTO
{  
    /// <summary>
    /// Holds the position, size, visibility and rights shared by every element. Most subclasses
    /// write their own _type string in their constructors, and the converter below reads that
    /// string back to choose a class.
    /// </summary>
    [DataContract]
    [JsonObject]
    public class AbstractElement
    {
        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string CSSClasses { get; set; }

        [DataMember]
        public long identifier { get; set; }

        [DataMember]
        public long positionX { get; set; }

        [DataMember]
        public long positionY { get; set; }

        [DataMember]
        public long width { get; set; }

        [DataMember]
        public long height { get; set; }

        [DataMember]
        public bool isProtected { get; set; }

        [DataMember]
        public bool visible { get; set; }

        /// <summary>
        /// Discriminator the converter switches on. The base constructor leaves it null, so a plain
        /// AbstractElement or a subclass that never assigns it has no tag.
        /// </summary>
        [DataMember]
        public string _type { get; set; }

        [DataMember]
        public string backgroundColor { get; set; }

        /// <summary>
        /// Starts as an empty list here. ButtonElement replaces it with null, so readers cannot
        /// assume it is set.
        /// </summary>
        [DataMember]
        public List<ElementRight> rights { get; set; }

        [DataMember]
        public long staticId { get; set; }

        /// <summary>
        /// Runs before every subclass constructor, so any value a subclass assigns replaces the one
        /// given here.
        /// </summary>
        public AbstractElement() {
            backgroundColor = "";
            // This is the high-resolution timer's tick count, not a sequence number. Several
            // subclasses assign it again at the end of their own constructors.
            identifier = Stopwatch.GetTimestamp();
            rights = new List<ElementRight>();
        }

    }

    public class AbstractElementConverter : Newtonsoft.Json.Converters.CustomCreationConverter<AbstractElement>
    {
        /// <summary>
        /// CustomCreationConverter's own ReadJson would call this overload, but the override below
        /// calls the JObject overload instead. A direct call therefore fails with
        /// NotSupportedException rather than producing an element with no type.
        /// </summary>
        public override AbstractElement Create(Type objectType)
        {
            throw new NotSupportedException("An element can only be created from its JSON object.");
        }

        /// <summary>
        /// Maps the JSON "_type" value to a fresh instance carrying that class's constructor
        /// defaults. For example, {"_type":"buttonElement","width":120} yields a new ButtonElement,
        /// and ReadJson later sets its width to 120.
        /// </summary>
        public AbstractElement Create(Type objectType, JObject jObject)
        {
            var elementType = (string)jObject.Property("_type");

            switch (elementType)
            {
                case "inputElement":
                    return new InputElement();
                case "labelElement":
                    return new LabelElement();
                // A token element is built as a LabelElement. The later Populate step then writes
                // "tokenElement" back into _type from the JSON, overriding the "labelElement" set
                // by the constructor.
                case "tokenElement":
                    return new LabelElement();
                case "imageElement":
                    return new ImageElement();
                case "buttonElement":
                    return new ButtonElement();
                case "flashElement":
                    return new FlashElement();
                case "iframeElement":
                    return new IFrameElement();
                case "waitingNumberElement":
                    return new WaitingNumberElement();
                case "waitingTimeElement":
                    return new WaitingTimeElement();
                case "passwordInputElement":
                    return new PasswordInputElement();
                case "checkboxInputElement":
                    return new CheckboxInputElement();
                case "radioButtonInputElement":
                    return new RadioButtonInputElement();
                // Both the "rotateable" and "rotatable" spellings produce a RotatableImageElement.
                case "rotateableImageElement":
                    return new RotatableImageElement();
                case "additionalIconElement":
                    return new DesignerElements.AdditionalIconElement();
                case "arrivingTimeElement":
                    return new DesignerElements.ArrivingTimeElement();
                case "averageTimeElement":
                    return new DesignerElements.AverageTimeElement();
                case "bookedTicketNoteElement":
                    return new DesignerElements.BookedTicketNoteElement();
                case "bookedTimeElement":
                    return new DesignerElements.BookedTimeElement();
                case "branchIconElement":
                    return new DesignerElements.BranchIconElement();
                case "branchNameElement":
                    return new DesignerElements.BranchNameElement();
                case "clientInfoElement":
                    return new DesignerElements.ClientInfoElement();
                case "clientPhoneNumberElement":
                    return new DesignerElements.ClientPhoneNumberElement();
                case "clientNameElement":
                    return new DesignerElements.ClientNameElement();
                case "clientsWaitingElement":
                    return new DesignerElements.ClientsWaitingElement();
                case "codeTextElement":
                    return new DesignerElements.CodeTextElement();
                case "commonNoteElement":
                    return new DesignerElements.CommonNoteElement();
                case "firmNameElement":
                    return new DesignerElements.FirmNameElement();
                case "numberTextElement":
                    return new DesignerElements.NumberTextElement();
                case "serviceNameElement":
                    return new DesignerElements.ServiceNameElement();
                case "serviceNoteElement":
                    return new DesignerElements.ServiceNoteElement();
                case "smsInfoElement":
                    return new DesignerElements.SmsInfoElement();
                case "taskBarcodeElement":
                    return new DesignerElements.TaskBarCodeElement();
                case "ticketNumberElement":
                    return new DesignerElements.TicketNumber();
                case "rotatableImageElement":
                    return new RotatableImageElement();
                case "timeElement":
                    return new DesignerElements.TimeElement();
                case "dateElement":
                    return new DesignerElements.DateElement();
                case "callDeskElement":
                    return new DesignerElements.CallDeskElement();
                case "callClientElement":
                    return new DesignerElements.CallClientElement();
                case "popupElement":
                    return new PopupElement();
                case "clerkSelectElement":
                    return new ClerkSelectElement();
                case "numPadElement":
                    return new NumPadElement();
                case "hiddenInputElement":
                    return new HiddenInputElement();
                case "dateTimePicker":
                    return new DateTimePicker();
                case "progressBarElement":
                    return new ProgressBarElement();
                case "waitingClientElement":
                    return new WaitingClientElement();
                case "slideshowElement":
                    return new SlideShowElement();
                case "passportImageElement":
                    return new PassportImageElement();
                case "backgroundElement":
                    return new BackgroundElement();
                // Any unlisted tag ends up here, and the exception message includes the tag value.
                // Reading therefore stops instead of silently dropping the element.
                default:
                    throw new ApplicationException(string.Format("The given element type {0} is not supported!", elementType));
            }
        }

        /// <summary>
        /// Reads in three steps. A JSON null gives null. Otherwise the whole object is loaded into
        /// a JObject, so "_type" can be inspected before anything is built. Then the object is
        /// constructed and its properties are filled from a fresh reader over the same JObject. The
        /// original reader has already moved past the object, which is why that second reader is
        /// needed.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType,
            object existingValue, JsonSerializer serializer)
        {
            // A null member stays null.
            if (reader.TokenType == JsonToken.Null)
                return null;

            // Load JObject from stream
            var jObject = JObject.Load(reader);

            // Create target object based on JObject
            var target = Create(objectType, jObject);

            // Populate the object properties
            serializer.Populate(jObject.CreateReader(), target);

            return target;
        }
    }
}
