/*
 * Maps language names to culture codes in one read-only field that the static constructor fills
 * before any code can read it.
 */
namespace powercommandcloud_maui.AppLanguages
{
    public static class LanguageConstants
    {
        public static readonly Dictionary<string, string> LanguageCodeDictionary;
        static LanguageConstants()
        {
            try
            {
                // OrdinalIgnoreCase lets "english" and "ENGLISH" both find "en"; a duplicate key
                // in this initializer would throw during type initialization.
                LanguageCodeDictionary  = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    { "English", "en" },
                    { "Portuguese", "pt-BR" },
                    { "Spanish", "es" },
                    { "Chinese", "zh-Hans" },
                    { "French", "fr" },
                    { "Bulgarian", "bg" },
                    { "Croatian", "hr" },
                    { "Czech", "cs" },
                    { "Danish", "da" },
                    { "Dutch", "nl" },
                    { "Estonian", "et" },
                    { "Finnish", "fi" },
                    { "German", "de" },
                    { "Greek", "el" },
                    { "Hungarian", "hu" },
                    { "Irish", "ga" },
                    { "Italian", "it" },
                    { "Latvian", "lv" },
                    { "Lithuanian", "lt" },
                    { "Maltese", "mt" },
                    { "Polish", "pl" },
                    { "PortugueseInPortugal", "pt-PT" },
                    { "Romanian", "ro" },
                    { "Slovak", "sk" },
                    { "Slovenian", "sl" },
                    { "SpanishInSpain", "es-ES" },
                    { "Swedish", "sv" },
                    { "Turkish", "tr" }
                };
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error initializing LanguageConstants: " + ex.Message);
                // After logging, the exception is rethrown, so every later access to the class
                // fails with TypeInitializationException rather than finding a null dictionary.
                throw;
            }
        }
    }
}
