using System;
using System.Globalization;
using System.Resources;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace powercommandcloud_maui.AppLanguages
{
    /// <summary>
    /// ContentProperty lets XAML write {Translate SomeKey} without naming Text.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            CultureInfo ci = new("en-US");
            // Null Text returns null before any culture is built.
            if (Text == null)
            {
                return null;
            }
            // LanguagePreference must be a culture name that CultureInfo accepts, or the
            // constructor throws; with no preference, en-US is used.
            if (App.LanguagePreference != null)
            {
                ci = new CultureInfo(App.LanguagePreference);
            }
            // Returns null when the key is in no resource set, including fallbacks.
            return AppLangResource.ResourceManager.GetString(Text, ci);
        }
    }

    /// <summary>
    /// Members are listed out of order, so only the explicit numbers matter.
    /// </summary>
    public enum LanguagePreferenceType
    {
        English = 0, Bulgarian = 5, Czech = 7, Danish = 8, German = 12,Greek = 13, Spanish = 2, SpanishInSpain = 25,
        Estonian = 10, Finnish = 11, French = 4, Croatian = 6, Hungarian = 14, Italian = 16,
        Lithuanian = 18, Latvian = 17, Portuguese = 1, Chinese = 3, Dutch = 9, Irish = 15,
        Maltese = 19, Polish = 20, PortugueseInPortugal = 21, Romanian = 22, Slovak = 23, Slovenian = 24,
        Swedish = 26, Turkish = 27
    }
    
}
