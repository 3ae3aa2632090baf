using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
            var eventTypes = typeof(Event).Assembly.GetTypes()
                .Where(t => typeof(Event).IsAssignableFrom(t) && t != typeof(GetWaitingClientNumbersResponseEvent));
            foreach (var type in eventTypes)
            {
                var factory = typeof(Event).GetMethods().Single(m => m.Name == "Factory" && m.GetParameters().Length == 0);
                var created = (Event)factory.MakeGenericMethod(type).Invoke(null, null);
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

            Assert.Same(session, created.session);
            Assert.Equal("A12", session["ticket"]);
        }

        [Fact]
        public void WaitingClientNumbersRequestKeepsItsServiceIds()
        {
            var request = (GetWaitingClientNumbersRequestEvent)Event.Factory<GetWaitingClientNumbersRequestEvent>();
            request.Request.Add(new WaitingClientNumbersForRendererRequest { Identifier = 30001, ServiceIDs = new List<int> { 4, 9 } });

            var read = Assert.IsType<GetWaitingClientNumbersRequestEvent>(SerializeHelper.DeserializeObject<Event>(SerializeHelper.SerializeObject(request)));

            var entry = Assert.Single(read.Request);
            Assert.Equal(30001, entry.Identifier);
            Assert.Equal(new List<int> { 4, 9 }, entry.ServiceIDs);
        }

        [Fact]
        public void PopupTimeoutReadsAStoredZeroAsTwo()
        {
            Assert.Equal(2, new Popup { timeout = 0 }.timeout);
            Assert.Equal(5, new Popup { timeout = 5 }.timeout);
        }
    }
}
