/*
 * Tests element behaviour class by class. It covers the copy made by CloneButtonElement and the
 * per-class serialize and deserialize helpers of PopupElement and ClerkSelectElement. It also
 * checks that TextConverter creates a Text from parsed JSON, and that WaitingNumberElement and
 * WaitingTimeElement build placeholder texts from a language list. Finally, it checks that JSON
 * whose _type is unknown or absent is refused for both elements and events.
 */
using System;
using System.Collections.Generic;
using FENVAVEL.DragAndDrop.DTO;
using FENVAVEL.DragAndDrop.DTO.Events;
using Xunit;

namespace FENVAVEL.DragAndDrop.DTO.Tests
{
    public class ElementTests
    {
        [Fact]
        public void CloneButtonElementCopiesLabelAndStatesApartFromTheOriginal()
        {
            var button = new ButtonElement();
            button.label.title.texts.Add("1", "Print");
            button.states.Add(new ElementState<ButtonElementState>
            {
                stateName = "normal",
                stateValue = new ButtonElementState { onClick = Event.Factory<GoToPrintingPageEvent>() }
            });
            // A second state with a null onClick checks that cloning copes with a missing event,
            // not only with a filled one.
            button.states.Add(new ElementState<ButtonElementState>
            {
                stateName = "wait",
                stateValue = new ButtonElementState { onClick = null }
            });

            var copy = button.CloneButtonElement();

            Assert.Equal("Print", copy.label.title.texts["1"]);
            var state = copy.states[0];
            Assert.Equal("normal", state.stateName);
            Assert.IsType<GoToPrintingPageEvent>(state.stateValue.onClick);
            Assert.Null(copy.states[1].stateValue.onClick);

            // Changing the copy's text and state name and then reading the original shows the text
            // dictionary and state objects are new instances, not shared references.
            copy.label.title.texts["1"] = "Changed";
            state.stateName = "busy";
            Assert.Equal("Print", button.label.title.texts["1"]);
            Assert.Equal("normal", button.states[0].stateName);
        }

        [Fact]
        public void PopupAndClerkSelectElementsReadBackTheirOwnJson()
        {
            var popup = new PopupElement { Timeout = 7 };
            popup.title.texts.Add("1", "Please wait");
            var clerkSelect = new ClerkSelectElement { columnCount = 2, clerks = new List<ButtonElement> { new ButtonElement { name = "Anna" } } };

            // Each class pairs an instance write method with a static read method, so both
            // directions are exercised in one step.
            var readPopup = PopupElement.DeserializePopupElement(popup.SerializePopupElement());
            var readClerkSelect = ClerkSelectElement.DeserializeClerkSelectElement(clerkSelect.SerializeClerkSelectElement());

            Assert.Equal(7, readPopup.Timeout);
            Assert.Equal("Please wait", readPopup.title.texts["1"]);
            Assert.Equal(2, readClerkSelect.columnCount);
            Assert.Equal("Anna", Assert.Single(readClerkSelect.clerks).name);
        }

        [Fact]
        public void TextConverterCreatesATextFromATextsJson()
        {
            // The JObject comes from a real serialized Text, so Create sees the same shape of JSON
            // it meets during normal reading.
            var json = Newtonsoft.Json.Linq.JObject.Parse(SerializeHelper.SerializeObject(new Text()));

            Assert.IsType<Text>(new TextConverter().Create(typeof(Text), json));
        }

        [Fact]
        public void WaitingElementsPutOnePlaceholderPerLanguageAndRefuseARepeatedOne()
        {
            var languages = new List<NameIdPair> { new NameIdPair { identifier = 1 }, new NameIdPair { identifier = 2 } };
            // Each language identifier becomes a string key holding the same placeholder text, so
            // two languages give two equal entries.
            var expected = new Dictionary<string, string> { { "1", "%%NUM%%" }, { "2", "%%NUM%%" } };

            Assert.Equal(expected, new WaitingNumberElement(languages).title.texts);
            Assert.Equal(expected, new WaitingTimeElement(languages).title.texts);

            // Adding a second language with identifier 1 makes a repeated key, which both
            // constructors must reject with ArgumentException instead of overwriting.
            languages.Add(new NameIdPair { identifier = 1 });
            Assert.Throws<ArgumentException>(() => new WaitingNumberElement(languages));
            Assert.Throws<ArgumentException>(() => new WaitingTimeElement(languages));
        }

        [Theory]
        [InlineData("{\"_type\":\"unknownElement\"}")]
        [InlineData("{\"name\":\"Label\"}")]
        public void AnElementOrEventWithAnUnknownOrMissingTypeIsRefused(string json)
        {
            Assert.Throws<ApplicationException>(() => SerializeHelper.DeserializeObject<AbstractElement>(json));
            Assert.Throws<ApplicationException>(() => SerializeHelper.DeserializeObject<Event>(json));
        }
    }
}
