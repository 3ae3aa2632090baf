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

            var copy = button.CloneButtonElement();

            Assert.Equal("Print", copy.label.title.texts["1"]);
            var state = Assert.Single(copy.states);
            Assert.Equal("normal", state.stateName);
            Assert.IsType<GoToPrintingPageEvent>(state.stateValue.onClick);

            copy.label.title.texts["1"] = "Changed";
            state.stateName = "busy";
            Assert.Equal("Print", button.label.title.texts["1"]);
            Assert.Equal("normal", button.states[0].stateName);
        }

        [Fact]
        public void WaitingElementsPutOnePlaceholderPerLanguageAndRefuseARepeatedOne()
        {
            var languages = new List<NameIdPair> { new NameIdPair { identifier = 1 }, new NameIdPair { identifier = 2 } };
            var expected = new Dictionary<string, string> { { "1", "%%NUM%%" }, { "2", "%%NUM%%" } };

            Assert.Equal(expected, new WaitingNumberElement(languages).title.texts);
            Assert.Equal(expected, new WaitingTimeElement(languages).title.texts);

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
