/*
 * Tests how events are created and read. Event.Factory must set _type to GetTypeString's value for
 * every Event type in the assembly, and each event must read back as its own class. The session
 * overload must keep the caller's dictionary. The waiting-client-number request and response
 * events must keep their lists through JSON, and Popup.timeout must read a stored zero as two.
 */
using System.Collections.Generic;
using System.Linq;
using FENVAVEL.DragAndDrop.DTO;
using FENVAVEL.DragAndDrop.DTO.Events;
using Xunit;

namespace FENVAVEL.DragAndDrop.DTO.Tests
{
    public class EventTests
    {
        [Fact]
        public void EveryEventMadeByFactoryReadsBackAsItsOwnClass()
        {
            // IsAssignableFrom also matches Event itself, so the base type is created and read
            // back along with every subclass.
            var eventTypes = typeof(Event).Assembly.GetTypes()
                .Where(t => typeof(Event).IsAssignableFrom(t));
            // Filtering on zero parameters picks the parameterless generic Factory and leaves out
            // the overload that takes a session dictionary.
            var factory = typeof(Event).GetMethods().Single(m => m.Name == "Factory" && m.GetParameters().Length == 0);
            foreach (var type in eventTypes)
            {
                var created = (Event)factory.MakeGenericMethod(type).Invoke(null, null);
                // GetMethod by name needs GetTypeString to have a single public overload, and
                // Invoke with a null target needs it to be static.
                var typeString = typeof(Event).GetMethod("GetTypeString").MakeGenericMethod(type).Invoke(null, null);

                Assert.Equal(typeString, created._type);
                Assert.IsType(type, SerializeHelper.DeserializeObject<Event>(SerializeHelper.SerializeObject(created)));
            }
        }

        [Fact]
        public void FactoryWithSessionUsesTheGivenDictionary()
        {
            var session = new Dictionary<string, string>();

            var created = Event.Factory<FormPostEvent>(session);
            created.session.Add("ticket", "A12");

            // Assert.Same proves the event holds the very dictionary passed in, so a change made
            // through either reference is seen by both.
            Assert.Same(session, created.session);
            Assert.Equal("A12", session["ticket"]);
        }

        [Fact]
        public void WaitingClientNumbersRequestAndResponseKeepTheirLists()
        {
            var request = (GetWaitingClientNumbersRequestEvent)Event.Factory<GetWaitingClientNumbersRequestEvent>();
            request.Request.Add(new WaitingClientNumbersForRendererRequest { Identifier = 30001, ServiceIDs = new List<int> { 4, 9 } });
            var response = (GetWaitingClientNumbersResponseEvent)Event.Factory<GetWaitingClientNumbersResponseEvent>();
            response.Response.Add(new WaitingClientNumbersForRendererResponse { Identifier = 30001, Count = 6 });

            var readRequest = Assert.IsType<GetWaitingClientNumbersRequestEvent>(SerializeHelper.DeserializeObject<Event>(SerializeHelper.SerializeObject(request)));
            var readResponse = Assert.IsType<GetWaitingClientNumbersResponseEvent>(SerializeHelper.DeserializeObject<Event>(SerializeHelper.SerializeObject(response)));

            var entry = Assert.Single(readRequest.Request);
            Assert.Equal(30001, entry.Identifier);
            Assert.Equal(new List<int> { 4, 9 }, entry.ServiceIDs);
            Assert.Equal(6, Assert.Single(readResponse.Response).Count);
        }

        [Fact]
        public void PopupTimeoutReadsAStoredZeroAsTwo()
        {
            // A stored zero reads back as 2, while the other value tried, 5, passes through
            // unchanged.
            Assert.Equal(2, new Popup { timeout = 0 }.timeout);
            Assert.Equal(5, new Popup { timeout = 5 }.timeout);
        }
    }
}
