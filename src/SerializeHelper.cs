/*
 * Extension methods that wrap Json.NET. Reads register the element and event converters, and
 * writes add type names where the runtime type differs from the declared type.
 */
using FENVAVEL.DragAndDrop.DTO.Events;
using Newtonsoft.Json;

namespace FENVAVEL.DragAndDrop.DTO
{
    public static class SerializeHelper
    {
        /// <summary>
        /// DeserializeObject 
        /// </summary>
        /// <typeparam name="T">generic</typeparam>
        /// <param name="input">json string</param>
        /// <returns>entity</returns>
        public static T DeserializeObject<T>(this string input)
        {
            // EventConverter picks event subclasses here from their _type tag; a missing or
            // unknown tag throws.
            return JsonConvert.DeserializeObject<T>(input, new AbstractElementConverter(), new EventConverter());
        }

        public static string SerializeObject(this object input)
        {
            // TypeNameHandling.Auto adds $type only where the runtime type differs from the
            // declared one, such as an Event subclass inside Page.onLoad.
            return JsonConvert.SerializeObject(input, new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto
            });
        }
    }
}
