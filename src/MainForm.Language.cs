/*
 * Keeps the user's UI language in the current user's registry hive and applies it from a
 * per-language text table embedded in the assembly. getLanguageFromRegistry resolves the choice
 * once and caches it. The language combo box handler stores a new choice and reloads.
 * loadLanguageStrings pushes each table entry into the field or control of the same name through
 * reflection. The languages and languageTables arrays are parallel, so one index picks both the
 * language constant and the name of its resource.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NorraLix
{
    public partial class MainForm
    {
        // Same order as the items of loginChooseLanguageComboBox and the tables in Resources/Lang.
        public static readonly string[] languages = { LANGUAGE_ENGLISH, LANGUAGE_FRENCH, LANGUAGE_GERMAN, LANGUAGE_ITALIAN,
            LANGUAGE_SPANISH, LANGUAGE_PORTUGUESE_BRAZIL, LANGUAGE_DUTCH, LANGUAGE_CHINESE, LANGUAGE_JAPANESE };
        /// <summary>
        /// Resource base names, indexed like languages: the position of LANGUAGE_GERMAN holds
        /// "German", so the resource read ends in "Lang.German.txt".
        /// </summary>
        static readonly string[] languageTables = { "English", "French", "German", "Italian",
            "Spanish", "Portuguese", "Dutch", "Chinese", "Japanese" };
        // The choice is a per-user setting: HKCU is writable without administrator rights (HKLM is not).
        const string languageKey = "Software\\Obneria";
        /// <summary>
        /// Null until first resolved; after that getLanguageFromRegistry returns it without reading
        /// the registry, and the combo box handler overwrites it directly.
        /// </summary>
        string cachedLanguage;

        public string getLanguageFromRegistry()
        {
            if (cachedLanguage == null)
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(languageKey);
                if (key != null)
                {
                    cachedLanguage = key.GetValue("Language") as string;
                    key.Close();
                }
                // A missing key, a missing value, a non-string value or a name not in languages
                // all fall back to English here. Callers can therefore index languages and
                // languageTables with the result without checking for -1. The fallback is not
                // written back to the registry.
                if (Array.IndexOf(languages, cachedLanguage) < 0)
                    cachedLanguage = LANGUAGE_ENGLISH;
            }
            return cachedLanguage;
        }

        private void loginChooseLanguageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when Form1_Load resets it, and indexing languages with it would
            // throw.
            if (loginChooseLanguageComboBox.SelectedIndex < 0)
                return;
            // The cache is set directly, so the loadLanguageStrings call below sees the new choice
            // without another registry read.
            cachedLanguage = languages[loginChooseLanguageComboBox.SelectedIndex];
            RegistryKey key = Registry.CurrentUser.CreateSubKey(languageKey);
            key.SetValue("Language", cachedLanguage);
            key.Close();
            loadLanguageStrings();
            ReconfigureDateStrings();
        }

        // Reads "key=value" lines; a key names a string field of MainForm or a control (its Text is set; a combo box's items).
        public void loadLanguageStrings()
        {
            string table = languageTables[Array.IndexOf(languages, getLanguageFromRegistry())];
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("GalnoVio.Resources.Lang." + table + ".txt");
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int i = line.IndexOf('=');
                    // An index below 1 skips lines with no '=' and lines whose key would be empty.
                    if (i < 1)
                        continue;
                    string key = line.Substring(0, i);
                    // A literal backslash-n in the table becomes a Windows line break, so "Line
                    // one\nLine two" shows on two lines.
                    string value = line.Substring(i + 1).Replace("\\n", "\r\n");
                    // Fields of any other type are ignored. TabPage fields are skipped, so tab
                    // Text keeps the str_TAB_NAME values that NextButton_Click switches on.
                    FieldInfo field = typeof(MainForm).GetField(key, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
                    if (field == null)
                    {
                        // A key with no matching field that equals the form's Name sets the window
                        // title.
                        if (key == Name)
                            Text = value;
                    }
                    else if (field.FieldType == typeof(string))
                        field.SetValue(this, value);
                    else if (field.GetValue(this) is ComboBox) // its items, separated by '|'
                    {
                        ((ComboBox)field.GetValue(this)).Items.Clear();
                        ((ComboBox)field.GetValue(this)).Items.AddRange(value.Split('|'));
                    }
                    else if (field.GetValue(this) is Control && !(field.GetValue(this) is TabPage))
                        ((Control)field.GetValue(this)).Text = value;
                }
            }
            // These radio buttons take their text from the strDateRange fields the table may have
            // just set. If the table lacks those keys, they keep the earlier values.
            rbLast24Hrs.Text = strDateRangeLastDay;
            rbLastWeek.Text = strDateRangeLastWeek;
            rbLastMonth.Text = strDateRangeLastMonth;
            rbLastYear.Text = strDateRangeLastYear;
            rbSekectRange.Text = strDateRangeSelectRange;
            if (iDeviceType != -1) // the title names the attached device, as reading its serial number does
                Text = strSoftwareHeader + "    " + serialNumberText + ":  " + device_serialnumber;
        }
    }
}
