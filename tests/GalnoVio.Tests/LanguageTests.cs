/*
 * Drives the login screen's language combo box on a MainForm and checks what each choice changes:
 * label texts at once, the language a second form reads back from the registry, the window title
 * with an attached device's serial number, and the compliance-hour texts of every language. Each
 * test starts its form with Ui.StartForm, touches controls only inside Ui.Run and disposes the
 * form in that same call. The choice is kept for the next start, so every test ends with index 0
 * selected.
 */
using System.Windows.Forms;
using NorraLix;
using Xunit;

namespace GalnoVio.Tests
{
    // The language choice on the login screen (issue 3): the screens follow it at once, it is kept for the next start,
    // and every table keeps the tokens that the compliance-hour texts are built from.
    public class LanguageTests
    {
        [Fact]
        public void ChosenLanguageShowsAtOnceAndIsReadBackAtTheNextStart()
        {
            // The first form stores German and is disposed before the second one starts, so the
            // second one reads the stored choice at start-up.
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                Assert.Equal("Choose Language", Ui.Find<Label>(form, "loginChooseLanguageLabel").Text);
                // Index 2 is German, as the checks on this label and on getLanguageFromRegistry
                // show.
                Ui.Find<ComboBox>(form, "loginChooseLanguageComboBox").SelectedIndex = 2;
                Assert.Equal("Sprache wählen", Ui.Find<Label>(form, "loginChooseLanguageLabel").Text);
                Assert.Equal(form.strDateRangeLastWeek, Ui.Find<RadioButton>(form, "rbLastWeek").Text);
                form.Dispose();
            });
            MainForm next = Ui.StartForm();
            Ui.Run(() =>
            {
                Assert.Equal(MainForm.LANGUAGE_GERMAN, next.getLanguageFromRegistry());
                Assert.Equal("Sprache wählen", Ui.Find<Label>(next, "loginChooseLanguageLabel").Text);
                // Each change of index is stored at once: index 7 reads back as Chinese without a
                // restart.
                Ui.Find<ComboBox>(next, "loginChooseLanguageComboBox").SelectedIndex = 7;
                Assert.Equal(MainForm.LANGUAGE_CHINESE, next.getLanguageFromRegistry());
                Ui.Find<ComboBox>(next, "loginChooseLanguageComboBox").SelectedIndex = 8;
                Ui.Find<Button>(next, "buttonReportConfig").PerformClick();
                // For index 8 the middle-hours label is the form's atleastJapaeseOnly text and the
                // low-hours field stays empty.
                Assert.Equal(next.atleastJapaeseOnly, Ui.Find<Label>(next, "labHrsofTMid").Text);
                Assert.Equal("", Ui.Find<Control>(next, "txtLowHours").Text);
                // Back to index 0, so the choice stored for later tests is the first language.
                Ui.Find<ComboBox>(next, "loginChooseLanguageComboBox").SelectedIndex = 0;
                Assert.Equal("Choose Language", Ui.Find<Label>(next, "loginChooseLanguageLabel").Text);
                next.Dispose();
            });
        }

        [Fact]
        public void ChosenLanguageKeepsTheAttachedDevicesSerialNumberInTheTitle()
        {
            using (new Device())
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    Assert.Equal("Obneria CPAP Software    Serial Number:  A1234567", form.Text);
                    // The finally puts index 0 back even when the German title check fails, so no
                    // later test starts in German.
                    try
                    {
                        Ui.Find<ComboBox>(form, "loginChooseLanguageComboBox").SelectedIndex = 2;
                        Assert.Equal("Obneria CPAP-Software    Seriennummer:  A1234567", form.Text);
                    }
                    finally
                    {
                        Ui.Find<ComboBox>(form, "loginChooseLanguageComboBox").SelectedIndex = 0;
                    }
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void EveryLanguageFillsTheComplianceHoursIntoItsTexts()
        {
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                ComboBox languages = Ui.Find<ComboBox>(form, "loginChooseLanguageComboBox");
                // Walking from the last index down to 0 leaves the first language selected and
                // stored when the loop ends.
                for (int i = languages.Items.Count - 1; i >= 0; i--)
                {
                    languages.SelectedIndex = i;
                    foreach (string text in new[] { form.strDaysofDaysAtleast4, form.strDaysofDaysBetween4And6, form.strDaysofDaysBetween6And8,
                        form.strDaysofDaysWith8orMore, form.between4and6HoursText, form.between6and8HoursText, form.over8HoursText })
                    {
                        // Once a language is chosen, none of its seven hour texts may still hold a
                        // spaced %, * or + token, and the hours 4, 6 and 8 must appear instead.
                        Assert.DoesNotContain(" % ", text);
                        Assert.DoesNotContain(" * ", text);
                        Assert.DoesNotContain(" + ", text);
                    }
                    Assert.Contains(" 4 ", form.strDaysofDaysAtleast4);
                    Assert.Contains(" 6 ", form.strDaysofDaysBetween4And6);
                    Assert.Contains(" 8 ", form.strDaysofDaysBetween6And8);
                    Assert.Contains(" 8 ", form.strDaysofDaysWith8orMore);
                    // The @ and # tokens must still be found in each pair of texts joined here.
                    Assert.Contains("@", form.strDaysofDaysWith8orMore + form.strNotUsed);
                    Assert.Contains("#", form.strDaysofDaysAtleast4 + form.strNotUsed);
                    Assert.NotEqual(form.pserialnumberSaveText, form.pserialnumberAssignText);
                }
                form.Dispose();
            });
        }
    }
}
