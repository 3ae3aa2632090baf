/*
 * Checks that a Configuration with entries in most of its collections survives a SerializeHelper
 * round trip. Element and event lists must come back as their concrete classes. A nested page must
 * keep its name and element. Plain lists, label pairs and the nested subtitle dictionary must keep
 * their values.
 */
using System.Collections.Generic;
using FENVAVEL.DragAndDrop.DTO;
using FENVAVEL.DragAndDrop.DTO.Events;
using Xunit;

namespace FENVAVEL.DragAndDrop.DTO.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void ConfigurationReadsBackThroughSerializeHelper()
        {
            var configuration = new Configuration();
            configuration.elements.Add(new ButtonElement());
            configuration.elements.Add(new WaitingTimeElement());
            configuration.events.Add(Event.Factory<PrintTicketEvent>());
            var page = new Page { identifier = 2, name = "Printing" };
            page.elements.Add(new ImageElement());
            configuration.pages.Add(page);
            configuration.languages.Add(new NameIdPair { identifier = 1, name = "English" });
            configuration.labels.Add(new KeyValuePair<string, string>("print", "Print"));
            // subtitles is a dictionary of dictionaries keyed by int, so the later read at
            // subtitles[1][2] needs both levels to keep their integer keys.
            configuration.subtitles.Add(1, new Dictionary<int, string> { { 2, "Welcome" } });
            configuration.availableQuestions.Add(new NameIdPair { identifier = 5, name = "Satisfied?" });

            // Going through the string form checks that nothing is lost in JSON, and that the
            // element and event lists come back as subclasses rather than their base types.
            var read = SerializeHelper.DeserializeObject<Configuration>(SerializeHelper.SerializeObject(configuration));

            Assert.IsType<ButtonElement>(read.elements[0]);
            Assert.IsType<WaitingTimeElement>(read.elements[1]);
            Assert.IsType<PrintTicketEvent>(Assert.Single(read.events));
            var readPage = Assert.Single(read.pages);
            Assert.Equal("Printing", readPage.name);
            Assert.IsType<ImageElement>(Assert.Single(readPage.elements));
            Assert.Equal("English", Assert.Single(read.languages).name);
            Assert.Equal(new KeyValuePair<string, string>("print", "Print"), Assert.Single(read.labels));
            Assert.Equal("Welcome", read.subtitles[1][2]);
            Assert.Equal(5, Assert.Single(read.availableQuestions).identifier);
            // availableAnswers is never filled here, and Assert.Empty needs the read-back
            // collection to exist, so an empty list must not come back as null.
            Assert.Empty(read.availableAnswers);
        }
    }
}
