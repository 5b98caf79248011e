/*
 * XAML markup extension that treats Text as a resource key and returns the AppLangResource string
 * for App.LanguagePreference, or for en-US when no preference is set.
 */
using System;
using System.Globalization;
using System.Resources;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace powercommandcloud_maui.AppLanguages
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            CultureInfo ci = new("en-US");
            if (Text == null)
            {
                return null;
            }
            if (App.LanguagePreference != null)
            {
                ci = new CultureInfo(App.LanguagePreference);
            }
            // Gives null when the key has no entry in this culture or its fallbacks.
            return AppLangResource.ResourceManager.GetString(Text, ci);
        }
    }
}
