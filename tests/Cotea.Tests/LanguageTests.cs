/*
 * Checks how the engine picks its text language: the device language on a first run, the saved
 * settings file afterwards, and English when the device code is unknown or a settings file is
 * empty.
 */
using System.IO;
using com.eltalin.cotea;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

namespace Cotea.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void DeviceLanguageChoosesTheTextsOnFirstRunAndTheSavedChoiceAfter()
        {
            CoteaApp.Start("AR");
            Assert.True(LanguageResources.IsCurrentLangageArabic);
            // Texts are the language code plus the text index, so the first Arabic text is Ar0.
            Assert.Equal("Ar0", LanguageResources.ChoicesLimit);
            Assert.Equal("2", File.ReadAllText(CoteaFilesPaths.LangauageSettingsFilePath));

            // Saved settings win over the device language.
            var engine = CoteaApp.Start("fr", keepSavedLanguage: true);
            Assert.Equal("Ar1", LanguageResources.ErrorLoadingTicket);

            // Choice 0 is French, and the settings file holds the new choice only after
            // SaveLangageSettings.
            LanguageResources.SetCurrentLangage(0, 1, 2, engine);
            LanguageResources.SaveLangageSettings();
            Assert.Equal("Fr2", LanguageResources.Montantapayer);
            Assert.Equal(LangageEnum.Français, LanguageResources.CurrentLangage);
            Assert.Equal("0", File.ReadAllText(CoteaFilesPaths.LangauageSettingsFilePath));
        }

        [Fact]
        public void AnUnknownDeviceLanguageOrAnEmptySavedFileGivesEnglish()
        {
            // The device code fr-FR is not matched, so English is chosen.
            CoteaApp.Start("fr-FR");
            Assert.Equal(LangageEnum.English, LanguageResources.CurrentLangage);
            Assert.Equal("En0", LanguageResources.ChoicesLimit);

            // One empty settings file resets all three choices to the device language.
            File.WriteAllText(CoteaFilesPaths.TeamsLangauageSettingsFilePath, "");
            CoteaApp.Start("ar", keepSavedLanguage: true);
            Assert.Equal(2, LanguageResources.BetsCurrentLangage);
        }
    }
}
