/*
 * The whole designer configuration in one object: available languages, fonts, images, media and
 * lookup lists; the page and element definitions; events; and the page ids used for flow. Its
 * constructor creates every list, dictionary, the page and the animation settings. A new
 * configuration therefore has only empty collections, while identifier, randomize, mainPageId and
 * thankYouPageId start at 0.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using FENVAVEL.DragAndDrop.DTO.Events;

namespace FENVAVEL.DragAndDrop.DTO
{
    public class Configuration
    {
        [DataMember]
        public List<NameIdPair> languages { get; set; }

        [DataMember]
        public long identifier { get; set; }

        /// <summary>
        /// A single page stored alongside the pages list; the constructor creates both.
        /// </summary>
        [DataMember]
        public Page page { get; set; }

        [DataMember]
        public List<string> colorPanel { get; set; }

        /// <summary>
        /// Holds subclasses of AbstractElement. Reading them back as their concrete classes depends
        /// on the _type tag that AbstractElementConverter switches on.
        /// </summary>
        [DataMember]
        public List<AbstractElement> elements { get; set; }

        [DataMember]
        public List<Image> availableImages { get; set; }
        /// <summary>
        /// Kept as a list of pairs rather than a dictionary, so the same key may appear more than
        /// once and the order is preserved.
        /// </summary>
        [DataMember]
        public List<KeyValuePair<string,string>> labels { get; set; }

        [DataMember]
        public List<string> fontTypes { get; set; }

        [DataMember]
        public List<string> cssFiles { get; set; }

        [DataMember]
        public List<NameIdPair> availableClerks { get; set; }
        [DataMember]
        public List<NameIdPair> availableServices { get; set; }
        [DataMember]
        public List<NameIdPair> availableQuestions { get; set; }
        [DataMember]
        public List<NameIdPair> availableAnswers { get; set; }
        [DataMember]
        public List<NameIdPair> availablePages { get; set; }
        [DataMember]
        public List<Flash> availableFlashes { get; set; }
        /// <summary>
        /// Iframe sources use the Flash type, matching IFrameElement.url, which is also a Flash.
        /// </summary>
        [DataMember]
        public List<Flash> availableIframes { get; set; }
        [DataMember]
        public List<string> availableValidators { get; set; }
        [DataMember]
        public List<Event> events { get; set; }

        [DataMember]
        public List<string> addableOnce { get; set; }

        [DataMember]
        public List<Page> pages { get; set; }

        [DataMember]
        public List<NameIdPair> availablePlaylists { get; set; }

        [DataMember]
        public List<string> playlistModes { get; set; }

        [DataMember]
        public List<string> playlistAnimationTypes { get; set; }
        [DataMember]
        public List<string> formPostTypes { get; set; }
        [DataMember]
        public List<string> tokenTypes { get; set; }
        [DataMember]
        public List<string> formNameTypes { get; set; }
        [DataMember]
        public List<string> requiredOptions { get; set; }

        [DataMember]
        public AnimationProperties AnimationProperties { get; set; }

        /// <summary>
        /// A nested map: each outer int key leads to a dictionary from int to string. Both levels
        /// start empty.
        /// </summary>
        [DataMember]
        public Dictionary<int, Dictionary<int, string>> subtitles { get; set; }

        [DataMember]
        public int randomize { get; set; }

        /// <summary>
        /// This and thankYouPageId are plain ints that default to 0 until assigned.
        /// </summary>
        [DataMember]
        public int mainPageId { get; set; }

        [DataMember]
        public int thankYouPageId { get; set; }

        /// <summary>
        /// Every collection is created here, so code adding to any list on a new instance does not
        /// need a null check first.
        /// </summary>
        public Configuration()
        {
            languages = new List<NameIdPair>();
            page = new Page();
            colorPanel = new List<string>();
            elements = new List<AbstractElement>();
            availableImages = new List<Image>();
            labels = new List<KeyValuePair<string, string>>();
            fontTypes = new List<string>();
            cssFiles = new List<string>();
            availableClerks = new List<NameIdPair>();
            availableServices = new List<NameIdPair>();
            availableQuestions = new List<NameIdPair>();
            availableAnswers = new List<NameIdPair>();
            availablePages = new List<NameIdPair>();
            availableFlashes = new List<Flash>();
            availableIframes = new List<Flash>();
            availableValidators = new List<string>();
            events = new List<Event>();
            addableOnce = new List<string>();
            pages = new List<Page>();
            availablePlaylists = new List<NameIdPair>();
            playlistModes = new List<string>();
            playlistAnimationTypes = new List<string>();
            formPostTypes = new List<string>();
            tokenTypes = new List<string>();
            formNameTypes = new List<string>();
            requiredOptions = new List<string>();
            AnimationProperties = new AnimationProperties();
            subtitles = new Dictionary<int, Dictionary<int, string>>();
        }
    }
}
