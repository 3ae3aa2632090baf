/*
 * Defines the serialized event model: a Popup settings class, an Event base class and a Json.NET
 * converter that rebuilds the right Event subclass. The Event members carry routing ids, session
 * and parameter maps, and timing flags. Factory and GetTypeString derive the _type tag from the
 * class name by lowering its first letter, and EventConverter.Create switches on that same tag, so
 * a subclass can be read back only if its tag appears there. ReadJson loads the JSON object once,
 * picks the subclass, and then populates that instance from the same object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO.Events
{
    /// <summary>
    /// Popup message settings; Factory gives each event it builds an empty one.
    /// </summary>
    [DataContract]
    public class Popup
    {
        [DataMember]
        public string message { get; set; }
        /// <summary>
        /// Backing value for timeout. As a private property without DataMember, it is left out of
        /// the JSON, which carries timeout instead.
        /// </summary>
        private int _timeout { get; set; }

        [DataMember]
        public int timeout
        {
            get
            {
                // Zero counts as unset and reads back as 2, so a popup whose JSON has no timeout
                // reports 2. Any other value, including a negative one, is returned unchanged.
                if (_timeout == 0)
                    return 2;
                else
                    return _timeout;
            }
            set
            {
                _timeout = value;
            }
        }

        public Popup()
        {

        }
    }

    /// <summary>
    /// Base of the event classes; the identifier and name members come from NameIdPair and are
    /// filled by Factory.
    /// </summary>
    [DataContract]
    public class Event : NameIdPair
    {
        /// <summary>
        /// Discriminator that EventConverter reads. Event's own constructor leaves it null, so an
        /// event built with new instead of Factory needs the tag set before it can be read back.
        /// </summary>
        [DataMember]
        public string _type { get; set; }

        [DataMember]
        public bool clearSession { get; set; }

        [DataMember]
        public bool showPopup { get; set; }

        [DataMember]
        public int interval { get; set; }

        [DataMember]
        public int timeout { get; set; }

        [DataMember]
        public bool isTimeout { get; set; }

        [DataMember]
        public bool isInterval { get; set; }

        [DataMember]
        public int branchId { get; set; }

        [DataMember]
        public int mainframeBranchId { get; set; }

        [DataMember]
        public int dispenserId { get; set; }

        [DataMember]
        public int languageId { get; set; }

        [DataMember]
        public int? serviceId { get; set; }

        [DataMember]
        public int? screenId { get; set; }

        [DataMember]
        public int? clerkId { get; set; }

        [DataMember]
        public int? answerId { get; set; }

        [DataMember]
        public int? deskId { get; set; }

        /// <summary>
        /// Factory either creates this session map empty or stores the caller's own instance.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> session { get; set; }

        [DataMember]
        public Dictionary<string, string> parameters { get; set; }

        [DataMember]
        public Popup popup { get; set; }

        [DataMember]
        public int deviceId { get; set; }

        [DataMember]
        public bool keepSession { get; set; }

        [DataMember]
        public bool resetSession { get; set; }

        /// <summary>
        /// Builds a T with an empty Popup, fresh session and parameter maps, identifier 0 and name
        /// set to the class name.
        /// </summary>
        public static Event Factory<T>()
            where T : Event, new()
        {
            // For ChangeLanguageEvent the tag becomes changeLanguageEvent, which is the exact
            // string EventConverter matches, while name keeps ChangeLanguageEvent.
            return new T()
            {
                popup = new Popup(),
                session = new Dictionary<string, string>(),
                parameters = new Dictionary<string, string>(),
                identifier = 0,
                name = typeof(T).Name,
                _type = char.ToLowerInvariant(typeof(T).Name[0]) + typeof(T).Name.Substring(1),
            };
        }

        /// <summary>
        /// Works like the parameterless overload but stores the caller's session dictionary itself,
        /// so later changes made on either side show on both. A null session stays null.
        /// </summary>
        public static Event Factory<T>(Dictionary<string, string> session)
            where T : Event, new()
        {
            return new T()
            {
                popup = new Popup(),
                session = session,
                parameters = new Dictionary<string, string>(),
                identifier = 0,
                name = typeof(T).Name,
                _type = char.ToLowerInvariant(typeof(T).Name[0]) + typeof(T).Name.Substring(1),
            };
        }

        public static string GetTypeString<T>()
           where T : Event
        {
            // Gives the tag without creating an instance; for example,
            // GetTypeString<HistoryBackEvent>() returns historyBackEvent, matching the converter
            // case.
            return char.ToLowerInvariant(typeof(T).Name[0]) + typeof(T).Name.Substring(1);
        }
    }

    /// <summary>
    /// Creation converter that reads the _type tag to choose which Event subclass to instantiate.
    /// </summary>
    public class EventConverter : Newtonsoft.Json.Converters.CustomCreationConverter<Event>
    {
        public override Event Create(System.Type objectType)
        {
            // ReadJson is overridden below, so the base one-argument creation path is bypassed;
            // calling this method directly throws.
            throw new NotSupportedException();
        }

        public Event Create(System.Type objectType, Newtonsoft.Json.Linq.JObject jObject)
        {
            // Property returns null when the key is absent, and the cast then yields null, which
            // falls through to the default case. Matching is case-sensitive.
            var type = (string)jObject.Property("_type");
            switch (type)
            {
                case "changeLanguageEvent":
                    return new ChangeLanguageEvent();
                case "goToPageEvent":
                    return new GoToPageEvent();
                case "historyBackEvent":
                    return new HistoryBackEvent();
                case "goToPrintingPageEvent":
                    return new GoToPrintingPageEvent();
                case "formPostEvent":
                    return new FormPostEvent();
                case "clerkSelectedEvent":
                    return new ClerkSelectedEvent();
                case "emptyEvent":
                    return new EmptyEvent();
                case "getClerksEvent":
                    return new GetClerksEvent();
                case "getBookingBranchesEvent":
                    return new GetBookingBranchesEvent();
                case "getBookingServicesEvent":
                    return new GetBookingServicesEvent();
                case "getBookingDatesEvent":
                    return new GetBookingDatesEvent();
                case "initCardReaderEvent":
                    return new InitCardReaderEvent();
                case "checkCardReaderEvent":
                    return new CheckCardReaderEvent();
                case "deviceIsAliveEvent":
                    return new DeviceIsAliveEvent();
                case "storeFeedbackAnswersEvent":
                    return new StoreFeedbackAnswersEvent();
                case "checkTicketEvent":
                    return new CheckTicketEvent();
                case "createETicketEvent":
                    return new CreateETicketEvent();
                case "connectToETicketEvent":
                    return new ConnectToETicketEvent();
                case "clearInputTextEvent":
                    return new ClearInputTextEvent();
                case "getWaitingClientNumbersRequestEvent":
                    return new GetWaitingClientNumbersRequestEvent();
                case "goToMultiServicePrintingPageEvent":
                    return new GoToMultiServicePrintingPageEvent();
                case "getSelectedServicesEvent":
                    return new GetSelectedServicesEvent();
                case "closeWindowEvent":
                    return new CloseWindowEvent();
                case "printTicketEvent":
                    return new PrintTicketEvent();
                case "getWaitingClientNumbersResponseEvent":
                    return new GetWaitingClientNumbersResponseEvent();
                // Factory<Event>() and GetTypeString<Event>() produce this tag by lower-casing the
                // class name Event.
                case "event":
                    return new Event();
                default:
                    // Unknown or missing types fail here.
                    throw new System.ApplicationException(string.Format("The given element type {0} is not supported!", type));
            }
        }

        /// <summary>
        /// Inspects the JSON object before any instance exists. A token other than null that is not
        /// an object makes JObject.Load throw.
        /// </summary>
        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A null member stays null.
            if (reader.TokenType == JsonToken.Null)
                return null;

            // Load JObject from stream
            Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Load(reader);

            // Create target object based on JObject
            Event target = Create(objectType, jObject);

            // Populate the object properties
            serializer.Populate(jObject.CreateReader(), target);

            return target;
        }
    }
}
