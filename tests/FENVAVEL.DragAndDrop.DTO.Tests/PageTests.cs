/*
 * Tests Page reading, writing and sizing. SerializePage followed by DeserializePage must keep
 * every element kind and onLoad event with its values. It must also renumber element identifiers
 * according to the page identifier. Elements with type tags of their own must come back as their
 * classes: popups, clerk selects, number pads, date-time pickers and backgrounds. The last test
 * checks how setPageSize treats a side given as zero.
 */
using FENVAVEL.DragAndDrop.DTO;
using FENVAVEL.DragAndDrop.DTO.DesignerElements;
using FENVAVEL.DragAndDrop.DTO.Events;
using Xunit;

namespace FENVAVEL.DragAndDrop.DTO.Tests
{
    public class PageTests
    {
        [Fact]
        public void SerializePageThenDeserializePageKeepsElementsAndEventsAndRenumbers()
        {
            var label = new LabelElement();
            label.title.texts.Add("1", "Hello");
            var input = new InputElement { inputName = "phone" };
            var button = new ButtonElement();
            button.label.title.texts.Add("1", "Next");
            button.states.Add(new ElementState<ButtonElementState>
            {
                stateName = "normal",
                stateValue = new ButtonElementState { onClick = Event.Factory<GoToPageEvent>() }
            });
            var image = new ImageElement();
            image.image.url = "logo.png";
            var waitingNumber = new WaitingNumberElement();
            waitingNumber.services.Add(new NameIdPair { identifier = 7, name = "Cash" });
            var slideShow = new SlideShowElement();
            slideShow.MediaItems.Add(new Media { index = 1, url = "a.png" });
            var date = new DateElement();
            date.formatString["1"] = "yyyy";
            var page = new Page { identifier = 3, name = "Start" };
            // Eight element classes go in a fixed order, so the index-based checks below catch
            // both a wrong class and a reordering.
            page.elements.AddRange(new AbstractElement[] { label, input, button, image, waitingNumber, slideShow, date, new TimeElement() });
            page.onLoad.Add(Event.Factory<ChangeLanguageEvent>());
            page.onLoad.Add(Event.Factory<HistoryBackEvent>());

            var read = Page.DeserializePage(page.SerializePage());

            Assert.Equal("Start", read.name);
            Assert.Equal("Hello", Assert.IsType<LabelElement>(read.elements[0]).title.texts["1"]);
            Assert.Equal("phone", Assert.IsType<InputElement>(read.elements[1]).inputName);
            var readButton = Assert.IsType<ButtonElement>(read.elements[2]);
            Assert.Equal("Next", readButton.label.title.texts["1"]);
            Assert.IsType<GoToPageEvent>(Assert.Single(readButton.states).stateValue.onClick);
            Assert.Equal("logo.png", Assert.IsType<ImageElement>(read.elements[3]).image.url);
            Assert.Equal(7, Assert.Single(Assert.IsType<WaitingNumberElement>(read.elements[4]).services).identifier);
            Assert.Equal("a.png", Assert.Single(Assert.IsType<SlideShowElement>(read.elements[5]).MediaItems).url);
            Assert.Equal("yyyy", Assert.IsType<DateElement>(read.elements[6]).formatString["1"]);
            Assert.IsType<TimeElement>(read.elements[7]);
            Assert.IsType<ChangeLanguageEvent>(read.onLoad[0]);
            Assert.IsType<HistoryBackEvent>(read.onLoad[1]);
            // With page identifier 3, each element reads back as 30000 plus its position, so the
            // element at index 7 gets 30007 whatever it held before.
            for (var i = 0; i < read.elements.Count; i++)
            {
                Assert.Equal(30000 + i, read.elements[i].identifier);
            }

            // With page identifier 0, the same page reads back with identifiers equal to the
            // positions, 0 through 7.
            page.identifier = 0;
            read = Page.DeserializePage(page.SerializePage());
            for (var i = 0; i < read.elements.Count; i++)
            {
                Assert.Equal(i, read.elements[i].identifier);
            }
        }

        [Fact]
        public void SerializePageThenDeserializePageKeepsTheElementsWithTagsOfTheirOwn()
        {
            // Each element sets one or two fields away from their defaults, so a wrong class or a
            // dropped field fails the matching assertion.
            var popup = new PopupElement { Timeout = 9 };
            var clerkSelect = new ClerkSelectElement { columnCount = 3 };
            var numPad = new NumPadElement { layout = "phone", buttonPadding = 4 };
            var dateTimePicker = new DateTimePicker { inputName = "visit" };
            var background = new BackgroundElement { color = "#123456" };
            var page = new Page { identifier = 1 };
            page.elements.AddRange(new AbstractElement[] { popup, clerkSelect, numPad, dateTimePicker, background });

            var read = Page.DeserializePage(page.SerializePage());

            Assert.Equal(9, Assert.IsType<PopupElement>(read.elements[0]).Timeout);
            Assert.Equal(3, Assert.IsType<ClerkSelectElement>(read.elements[1]).columnCount);
            var readNumPad = Assert.IsType<NumPadElement>(read.elements[2]);
            Assert.Equal("phone", readNumPad.layout);
            Assert.Equal(4, readNumPad.buttonPadding);
            Assert.Equal("visit", Assert.IsType<DateTimePicker>(read.elements[3]).inputName);
            var readBackground = Assert.IsType<BackgroundElement>(read.elements[4]);
            Assert.Equal("#123456", readBackground.color);
            // The background's image was never set and must still be null after reading, not
            // replaced by an empty object.
            Assert.Null(readBackground.image);
        }

        [Fact]
        public void SetPageSizeKeepsASideGivenAsZero()
        {
            var page = new Page();

            // A side passed as zero keeps its previous value: a fresh Page keeps height 1920 while
            // width becomes 720.
            page.setPageSize(0, 720);
            Assert.Equal(1920, page.height);
            Assert.Equal(720, page.width);

            // The zero second argument now leaves width at 720 from the previous call, while
            // height takes 1280.
            page.setPageSize(1280, 0);
            Assert.Equal(1280, page.height);
            Assert.Equal(720, page.width);
        }
    }
}
