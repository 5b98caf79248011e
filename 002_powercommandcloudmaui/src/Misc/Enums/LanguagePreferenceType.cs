namespace powercommandcloud_maui.Misc.Enums
{
    /// <summary>
    /// Member names must match the LanguageCodeDictionary keys for a preference to find its
    /// culture.
    /// </summary>
    public enum LanguagePreferenceType
    {
        English = 0, Portuguese = 1, Spanish = 2, Chinese = 3, French = 4, Bulgarian = 5, Croatian = 6, Czech = 7, Danish = 8, Dutch = 9, 
        Estonian = 10, Finnish = 11, German = 12, Greek = 13, Hungarian = 14, Irish = 15, Italian = 16, Latvian = 17, Lithuanian = 18, Maltese = 19, 
        Polish = 20, PortugueseInPortugal = 21, Romanian = 22, Slovak = 23, Slovenian = 24, SpanishInSpain = 25, Swedish = 26, Turkish = 27
    }
}
