/*
 * Builds a one-page sample and round-trips it through JSON. The page holds a label with texts in
 * two languages, a waiting-number element built from the language list, a button whose normal
 * state fires an event, and an onLoad event. It is written with SerializePage and read back with
 * DeserializePage. It then prints each element's identifier, runtime class and _type string, and
 * each onLoad event's class, so the console shows whether the subclasses survived reading.
 */
using System;
using System.Collections.Generic;
using FENVAVEL.DragAndDrop.DTO;
using FENVAVEL.DragAndDrop.DTO.Events;

namespace FENVAVEL.DragAndDrop.DTO.Example
{
    /// <summary>
    /// Builds a page for two languages, writes it as JSON and reads it back.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var languages = new List<NameIdPair>
            {
                new NameIdPair { identifier = 1, name = "English" },
                new NameIdPair { identifier = 2, name = "Magyar" }
            };

            var label = new LabelElement();
            // Text keys are the language identifiers written as strings, so "1" and "2" line up
            // with the two entries in languages.
            label.title.texts.Add("1", "Welcome");
            label.title.texts.Add("2", "Üdvözöljük");

            var button = new ButtonElement();
            button.states.Add(new ElementState<ButtonElementState>
            {
                stateName = ActiveState.normal.ToString(),
                stateValue = new ButtonElementState { onClick = Event.Factory<GoToPageEvent>() }
            });

            var page = new Page { identifier = 1, name = "Start page" };
            page.elements.Add(label);
            page.elements.Add(new WaitingNumberElement(languages));
            page.elements.Add(button);
            page.onLoad.Add(Event.Factory<ChangeLanguageEvent>());

            var json = page.SerializePage();
            Console.WriteLine(json);

            var read = Page.DeserializePage(json);
            foreach (var element in read.elements)
            {
                // GetType().Name shows the concrete class chosen on reading, and _type shows the
                // type string carried in the JSON for that element.
                Console.WriteLine("{0} {1} {2}", element.identifier, element.GetType().Name, element._type);
            }
            foreach (var onLoadEvent in read.onLoad)
            {
                Console.WriteLine(onLoadEvent.GetType().Name);
            }
        }
    }
}
