/*
 * Checks text in two steps: a cheap bracket test on the trimmed text rejects anything not shaped
 * as an object or array, then Json.NET parses it fully.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace powercommandcloud_maui.Services.ServiceHelpers
{
    public static class JsonValidationHelper
    {
        /// <summary>
        /// True when the text is one JSON object or array.
        /// </summary>
        public static bool IsValidJson(string text)
        {
            var trimmed = text.Trim();
            // Scalars such as 42 or "abc" fail here, although they are valid JSON.
            if (!(trimmed.StartsWith("{") && trimmed.EndsWith("}")) && !(trimmed.StartsWith("[") && trimmed.EndsWith("]")))
                return false;
            try
            {
                JToken.Parse(trimmed);
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }
    }
}
