/*
 * Turns JSON text into objects, matching property names case-insensitively and reading enums from
 * their names. The dictionary overloads keep each top-level value as a raw JsonElement for the
 * caller to read.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELSALIO.ELedgerSignApp.Helpers
{
    public static class JSonHelper
    {
        /// <summary>
        /// The element's raw JSON text is parsed again with the same options.
        /// </summary>
        public static Dictionary<string, JsonElement> JsonToDic(JsonElement jsonElement) =>
               JsonToDic(jsonElement.ToString());



        public static Dictionary<string, JsonElement> JsonToDic(string jsonStr) =>
            JsonToObj<Dictionary<string, JsonElement>>(jsonStr);

        public static T JsonToObj<T>(string jsonStr)
        {
            JsonSerializerOptions options = new JsonSerializerOptions();
            options.PropertyNameCaseInsensitive = true;

            options.Converters.Add(new JsonStringEnumConverter());
            var objResult = JsonSerializer.Deserialize<T>(jsonStr, options);
            return objResult;
        }
    }
}
