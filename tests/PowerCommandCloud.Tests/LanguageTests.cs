/*
 * Checks how a profile language name maps to a culture code, and that the language stored on the
 * device is read when the app starts. Texts that have no translation fall back to the English
 * ones.
 */
using Maui.Device;
using Microsoft.Maui.Storage;
using powercommandcloud_maui;
using powercommandcloud_maui.AppLanguages;
using powercommandcloud_maui.Misc.Constants;
using powercommandcloud_maui.Misc.Enums;
using powercommandcloud_maui.PageModels;
using PowerCommandCloud.Host;
using Xunit;

namespace PowerCommandCloud.Tests;

/// <summary>The rules the language job rests on: a profile language's culture code, and the stored language read at start.</summary>
public class LanguageTests
{
    [Fact]
    public void Every_profile_language_has_a_culture_code_whatever_the_case_of_its_name()
    {
        // Each enum name goes both through the constant dictionary and through the page model's
        // helper, and the two must agree. An enum member added without a dictionary entry fails
        // here.
        foreach (var language in Enum.GetValues<LanguagePreferenceType>())
            Assert.Equal(LanguageConstants.LanguageCodeDictionary[language.ToString()], LoginPageModel.GetLanguageCodeByName(language.ToString()));
        // An all-lowercase name still resolves, so the lookup does not depend on case.
        Assert.Equal("zh-Hans", LoginPageModel.GetLanguageCodeByName("chinese"));
        // Equal counts mean the dictionary holds no entries beyond the enum members.
        Assert.Equal(Enum.GetNames<LanguagePreferenceType>().Length, LanguageConstants.LanguageCodeDictionary.Count);
    }

    [Fact]
    public void A_language_name_the_app_does_not_know_throws()
    {
        // An unknown name does not fall back to a default; the lookup throws.
        Assert.Throws<KeyNotFoundException>(() => LoginPageModel.GetLanguageCodeByName("Klingon"));
    }

    [Fact]
    public async Task The_stored_language_is_read_at_start_and_the_texts_fall_back_to_english()
    {
        DeviceServices.Install();
        DeviceServices.Reset();
        // The preference is written after the device services are reset and before the app starts,
        // so it is already there when the app reads it.
        Preferences.Set(AppConstants.UserLanguage, "fr");
        try
        {
            await using var phone = await Phone.StartAsync();
            await phone.Settle();

            Assert.Equal("fr", App.LanguagePreference);
            Assert.Contains("[button] Sign In", phone.Render());
            Assert.Contains("Version: 1.0.0", phone.Render());
        }
        finally
        {
            // The language is static app state, so it is reset here even when an assertion fails,
            // which keeps it out of later tests.
            App.LanguagePreference = "en";
        }
    }
}
