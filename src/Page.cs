/*
 * Page layout record for the designer, holding size, background, element lists, load events,
 * rights, shortcuts and extra data as data-contract members. SerializePage and DeserializePage go
 * through SerializeHelper. Both renumber the elements from the page identifier, so element ids
 * follow list order after a save or a load.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FENVAVEL.DragAndDrop.DTO
{
    [DataContract]
    public class Page
    {
        [DataMember]
        public long identifier { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string _type { get; set; }

        [DataMember]
        public Background background { get; set; }

        [DataMember]
        public List<AbstractElement> elements { get; set; }

        [DataMember]
        public long height { get; set; }

        [DataMember]
        public long lastModification { get; set; }

        [DataMember]
        public bool newElementEnable { get; set; }

        [DataMember]
        public long width { get; set; }

        [DataMember]
        public List<FENVAVEL.DragAndDrop.DTO.Events.Event> onLoad { get; set; }

        [DataMember]
        public List<ElementRight> rights { get; set; }

        [DataMember]
        public Dictionary<string, string> additionalData { get; set; }

        [DataMember]
        public List<AbstractElement> autoGenerationTemplateElements { get; set; }

        [DataMember]
        public int? questionId { get; set; }

        [DataMember]
        public Dictionary<int, int> shortcuts { get; set; }

        [DataMember]
        public int defaultPrintingPage { get; set; }

        /// <summary>
        /// Collections start empty rather than null, so callers can add to them straight away.
        /// </summary>
        public Page() : base()
        {
            _type = "page";
            elements = new List<AbstractElement>();
            onLoad = new List<FENVAVEL.DragAndDrop.DTO.Events.Event>();
            rights = new List<ElementRight>();
            newElementEnable = true;
            width = 1080;
            height = 1920;
            background = new Background();
            additionalData = new Dictionary<string, string>();
            autoGenerationTemplateElements = new List<AbstractElement>();
            shortcuts = new Dictionary<int, int>();
        }

        /// <summary>
        /// Set page size
        /// </summary>
        /// <param name="newHeight">Height of page</param>
        /// <param name="newWidth">Width of page</param>
        public void setPageSize(int newHeight, int newWidth)
        {
            // Zero means keep the current size; for example, setPageSize(0, 720) on a new page
            // sets width to 720 and leaves height at 1920. Negative values are stored as given.
            if (newHeight != 0)
                height = newHeight;
            if (newWidth != 0)
                width = newWidth;
        }

        /// <summary>
        /// Serialize page
        /// </summary>
        /// <returns>serialized json string</returns>
        public string SerializePage()
        {
            // Element ids become the page id times 10000 plus the element's position; for example,
            // the third element of page 3 gets 30002, while with page id 0 the ids are simply 0,
            // 1, 2. Earlier ids, such as construction timestamps, are overwritten, and ranges stay
            // distinct between pages only while a page has fewer than 10000 elements.
            for (var i = 0; i < elements.Count; i++)
            {
                if (identifier == 0)
                    elements[i].identifier = i;
                else
                    elements[i].identifier = identifier * 10000 + i;
            }
            // Runs after the renumbering, so the written JSON carries the new ids.
            return SerializeHelper.SerializeObject(this);
        }
        /// <summary>
        /// Deserialize page
        /// </summary>
        /// <param name="jsonPage">json string</param>
        /// <returns>Page object</returns>
        public static Page DeserializePage(string jsonPage)
        {
            var result = SerializeHelper.DeserializeObject<Page>(jsonPage);
            // Applies the same numbering to the loaded page, so its ids match what SerializePage
            // would write, even if the JSON held other ids.
            for (var i = 0; i < result.elements.Count; i++)
            {
                if (result.identifier == 0)
                    result.elements[i].identifier = i;
                else
                    result.elements[i].identifier = result.identifier * 10000 + i;
            }
            return result;
        }
    }
}
