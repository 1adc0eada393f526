/*
 * A modal settings dialog that loads the static settings held on Form1 into its controls when it
 * is built and writes them back only when OK is clicked. The language setting is the exception:
 * choosing a language writes Form1.Language right away, so the constructor saves the starting
 * value and Cancel puts it back. The dialog also opens helper dialogs for storing a file in the
 * database, auto update, messages, translation and Lua scripts. Apply is the entry point: it
 * builds the form, shows it modally and disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Data;
using Localization;

namespace IceCreamCalculator
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// The controls are translated right after InitializeComponent and before any value is
        /// loaded, so the translation pass sees the designer text and not the user's data. Both
        /// radio buttons of each pair are set explicitly, so the pair matches the stored flag
        /// whatever the designer default was.
        /// </summary>
        public SettingsForm(Recipe2 standard)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            standardRecipe = standard;
            radioCelsius.Checked = Form1.Celsius;
            radioFahrenheit.Checked = !Form1.Celsius;
            checkBoxHideStandardDatabase.Checked = Form1.HideStandardDatabase;
            checkBoxLoadLast.Checked = Form1.LoadLast;
            checkBoxShowFreezeCurve.Checked = Form1.ShowFreezeCurve;
            checkBoxShowAllergy.Checked = Form1.ShowAllergy;
            checkBoxShowNutrients.Checked = Form1.ShowNutrients;
            checkBoxEnableScripts.Checked = Form1.EnableScripts;
            textBoxMaxRows.Text = Form1.MaxRows.ToString(StringTable.GetText742(), CultureInfo.InvariantCulture);
            comboBoxVolume.SelectedIndex = Form1.VolumeIdx;
            textBoxServingTempIceCream.Text = Form1.ServingTempIceCream.ToString(StringTable.GetText742(), CultureInfo.InvariantCulture);
            textBoxServingTempGelato.Text = Form1.ServingTempGelato.ToString(StringTable.GetText742(), CultureInfo.InvariantCulture);
            textBoxOverrun.Text = Form1.Overrun.ToString(StringTable.GetText742(), CultureInfo.InvariantCulture);
            // Kept so buttonCancel_Click can undo language changes that the combo box and
            // FillLanguages write to Form1 while the dialog is open.
            originalLanguage = Form1.Language;
            checkBoxTranslateIngredients.Checked = Form1.TranslateIngredients;
            radioFreezeCurveStandard.Checked = Form1.FreezeCurveStandard;
            radioFreezeCurveCustom.Checked = !Form1.FreezeCurveStandard;
        }

        /// <summary>
        /// The recipe passed in by the caller, used by the auto-update dialog, the script editor
        /// and the script run.
        /// </summary>
        private Recipe2 standardRecipe=null;

        /// <summary>
        /// True while FillLanguages rebuilds the combo box, so
        /// comboBoxLanguage_SelectedIndexChanged ignores the events raised by Items.Clear and by
        /// setting SelectedIndex.
        /// </summary>
        private bool isFillingLanguages = false;

        /// <summary>
        /// Runs before the dialog closes with DialogResult.OK, because the designer sets that
        /// result on this button.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Form1.Celsius = radioCelsius.Checked;
            Form1.HideStandardDatabase = checkBoxHideStandardDatabase.Checked;
            Form1.LoadLast = checkBoxLoadLast.Checked;
            Form1.ShowFreezeCurve = checkBoxShowFreezeCurve.Checked;
            Form1.TranslateIngredients = checkBoxTranslateIngredients.Checked;
            Form1.ShowAllergy = checkBoxShowAllergy.Checked;
            Form1.ShowNutrients = checkBoxShowNutrients.Checked;
            Form1.EnableScripts = checkBoxEnableScripts.Checked;
            // The parsed value is cast to int, which drops the fraction, so 12.9 becomes 12.
            Form1.MaxRows = (int)ICEAPI.GetWeight(textBoxMaxRows.Text);
            Form1.FreezeCurveStandard = radioFreezeCurveStandard.Checked;

            // The result of the parse is not checked, so text that does not parse stores 0 in
            // these fields.
            TryParseDouble(textBoxServingTempIceCream.Text, out Form1.ServingTempIceCream);
            TryParseDouble(textBoxServingTempGelato.Text, out Form1.ServingTempGelato);
            TryParseDouble(textBoxOverrun.Text, out Form1.Overrun);

            Form1.VolumeIdx = comboBoxVolume.SelectedIndex;

            // Index 0 is the entry that FillLanguages adds before the language list, and it is
            // stored as an empty language.
            if (comboBoxLanguage.SelectedIndex == 0)
            {
                Form1.Language = "";
            }
            else
            {
                Form1.Language = comboBoxLanguage.Text;
            }
        }

        /// <summary>
        /// The dialog result is not read, because buttonOK_Click has already written the settings
        /// by the time the dialog closes.
        /// </summary>
        public static void Apply(Recipe2 standard)
        {
            using (SettingsForm f = new SettingsForm(standard))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The user picks a file and then confirms an integer id, which starts out as the current
        /// VersionID. Cancelling either step, or entering text that is not an integer, returns
        /// without a message.
        /// </summary>
        private void buttonSaveFileToDatabase_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                string Filter = StringTable.GetText3();
                Filter += StringTable.GetText2153();
                dlg.Filter = Filter;
                dlg.DefaultExt = StringTable.GetText2154();
                dlg.AddExtension = true;
                dlg.SupportMultiDottedExtensions = true;
                dlg.Multiselect = false;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string Insert = Form1.VersionID.ToString();
                if (!InputStringForm.Apply(LocalizedLabels.Name, ref Insert, false))
                {
                    return;
                }
                bool ok = int.TryParse(Insert, out int id);
                if (!ok)
                {
                    return;
                }
                DatabaseFileStore.SaveFileToDatabase(dlg.FileName, id);
                MessageBox.Show(StringTable.GetText597());
            }
        }

        private void buttonAutoUpdate_Click(object sender, EventArgs e)
        {
            AutoUpdateForm.Apply(true, standardRecipe);
        }


        /// <summary>
        /// Process.Start on a folder path lets the shell open it. Any exception, such as a folder
        /// that does not exist, is swallowed.
        /// </summary>
        private void buttonOpenDataFolder_Click(object sender, EventArgs e)
        {
            try
            {
                string dir = System.IO.Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    StringTable.GetText42());
                Process.Start(dir);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps the focus in the box until the text parses as an
        /// invariant-culture number.
        /// </summary>
        private void textBoxServingTempIceCream_Validating(object sender, CancelEventArgs e)
        {
            bool ok = TryParseDouble(textBoxServingTempIceCream.Text, out double val);
            if (!ok)
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// The parse uses the invariant culture with NumberStyles.Float, so "-12.5" and "1e2" parse
        /// but "1,5" does not. When parsing fails, value is 0 and the method returns false.
        /// </summary>
        private bool TryParseDouble(string text, out double value)
        {
            value = 0;
            bool ok = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            if (ok)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Text that does not parse and negative values both cancel the focus change, so an overrun
        /// of 0 is accepted.
        /// </summary>
        private void textBoxOverrun_Validating(object sender, CancelEventArgs e)
        {
            double val;
            bool ok = ICEAPI.GetWeight(textBoxOverrun.Text, out val);
            if (!ok)
            {
                e.Cancel = true;
            }
            if (val < 0)
            {
                e.Cancel = true;
            }
        }

        private void buttonMessages_Click(object sender, EventArgs e)
        {
            MessageForm.Apply(true);
        }

        /// <summary>
        /// The box is rewritten as a whole number even when validation fails, so an entry of 7.8 is
        /// shown as 7.
        /// </summary>
        private void textBoxMaxRows_Validating(object sender, CancelEventArgs e)
        {
            bool ok = ICEAPI.GetWeight(textBoxMaxRows.Text, out double val);
            if (!ok)
            {
                e.Cancel = true;
            }
            if (val < 0)
            {
                e.Cancel = true;
            }
            int x = (int)val;
            textBoxMaxRows.Text=x.ToString(StringTable.GetText742(), CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// The label shows two counts for the selected language, joined by a separator from
        /// StringTable. With the index-0 entry, Form1.Language is cleared at once.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            labelTranslationCount.Text = "";
            FillLanguages(Form1.Language);
            if (comboBoxLanguage.SelectedIndex == 0)
            {
                labelTranslationCount.Text = "";
                Form1.Language = "";
                return;
            }
            if (translationCounts.ContainsKey(comboBoxLanguage.Text))
            {
                labelTranslationCount.Text = translationCounts[comboBoxLanguage.Text].Key.ToString() + StringTable.GetText416() + translationCounts[comboBoxLanguage.Text].Value.ToString();
                return;
            }
            labelTranslationCount.Text = "";
        }

        /// <summary>
        /// Maps a language name to a pair of counts that is shown in labelTranslationCount.
        /// FillLanguages reloads it each time it runs.
        /// </summary>
        private Dictionary<string, KeyValuePair<int, int>> translationCounts = new Dictionary<string, KeyValuePair<int, int>>();
        /// <summary>
        /// The requested language is selected if it is in the list. Otherwise the current
        /// Form1.Language is selected, and if that is missing too, index 0. For example, a
        /// requested "X" that is not listed, with Form1.Language "Y" that is listed, selects "Y"
        /// and leaves Form1.Language as it was.
        /// </summary>
        private void FillLanguages(string language)
        {
            translationCounts = Translator.LangTransCnt();
            isFillingLanguages = true;
            comboBoxLanguage.Items.Clear();
            List<string> infos = Translator.LoadLanguages();
            comboBoxLanguage.Items.Add(StringTable.GetText2155());
            foreach (string entry in infos)
            {
                comboBoxLanguage.Items.Add(entry);
            }
            int idx = comboBoxLanguage.Items.IndexOf(language);
            if (idx >= 0)
            {
                Form1.Language = language;
            }
            else
            {
                idx = comboBoxLanguage.Items.IndexOf(Form1.Language);
                if (idx < 0)
                {
                    idx = 0;
                }
            }
            comboBoxLanguage.SelectedIndex = idx;
            isFillingLanguages = false;


        }

        /// <summary>
        /// The password prompt appears only until it is answered correctly once, because the
        /// accepted value is then stored in Form1.LanguagePassword and the check is skipped on
        /// later clicks.
        /// </summary>
        private void buttonTranslate_Click(object sender, EventArgs e)
        {
            if (Form1.LanguagePassword != StringTable.GetText2156())
            {
                string Insert = "";
                if (!InputStringForm.Apply(LocalizedLabels.Password, ref Insert, true))
                {
                    return;
                }
                if (Insert != StringTable.GetText2156())
                {
                    MessageBox.Show(StringTable.GetText2157());
                    return;
                }
                Form1.LanguagePassword = StringTable.GetText2156();
            }
            // Old stays empty when the index-0 entry is selected, so FillLanguages then falls back
            // to Form1.Language or index 0.
            string Old = "";
            if (comboBoxLanguage.SelectedIndex > 0)
            {
                Old = comboBoxLanguage.Text;
            }
            string New = Old;
            TranslateDBForm.Apply(ref New);

            // The list and counts are reloaded after the translation dialog, and the previously
            // selected language is picked again. The label is then updated the same way as in
            // SettingsForm_Load.
            FillLanguages(Old);

            if (comboBoxLanguage.SelectedIndex == 0)
            {
                labelTranslationCount.Text = "";
                Form1.Language = "";
                return;
            }
            if (translationCounts.ContainsKey(comboBoxLanguage.Text))
            {
                labelTranslationCount.Text = translationCounts[comboBoxLanguage.Text].Key.ToString() + StringTable.GetText416() + translationCounts[comboBoxLanguage.Text].Value.ToString();
                return;
            }
            labelTranslationCount.Text = "";



        }

        /// <summary>
        /// Changes the live language setting at once rather than waiting for OK. Cancel is the only
        /// step that undoes it.
        /// </summary>
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isFillingLanguages)
            {
                return;
            }
            if (comboBoxLanguage.SelectedIndex == 0)
            {
                labelTranslationCount.Text = "";
                Form1.Language = "";
                return;
            }
            if (translationCounts.ContainsKey(comboBoxLanguage.Text))
            {
                labelTranslationCount.Text = translationCounts[comboBoxLanguage.Text].Key.ToString() + StringTable.GetText416() + translationCounts[comboBoxLanguage.Text].Value.ToString();
            }
            else
            {
                labelTranslationCount.Text = "";
            }
            Form1.Language = comboBoxLanguage.Text;
        }



        /// <summary>
        /// Only the language is restored, because the other settings are written only in
        /// buttonOK_Click.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Form1.Language = originalLanguage;
        }

        private string originalLanguage = "";

        private void labelTranslationCount_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the script file does not exist, it is created with the default text from
        /// StringTable and loaded into Form1.LUAScript. The editor changes Form1.LUAScript through
        /// ref, and the file is saved only when the editor returns true.
        /// </summary>
        private void buttonEditScript_Click(object sender, EventArgs e)
        {
            string fileName = ICEAPI.LUADataScript();
            if (!File.Exists(fileName))
            {
                File.WriteAllText(fileName, StringTable.GetText2158());
                Form1.LUAScript = File.ReadAllText(fileName);
            }
            if (LUAEditor.Apply(ref Form1.LUAScript, standardRecipe))
            {
                File.WriteAllText(fileName, Form1.LUAScript);
            }
        }
        /// <summary>
        /// An empty script is reported and not run.
        /// </summary>
        private void buttonRunScript_Click(object sender, EventArgs e)
        {
            if (Form1.LUAScript == "")
            {
                MessageBox.Show(StringTable.GetText2159());
                return;
            }
            // The script runs against the data of the standard recipe after Calc, and only the
            // result text is shown. The changes and repeats outputs are not used.
            RecipeScriptHost host = new RecipeScriptHost(standardRecipe.Calc(true, 4).GetData(false));
            string result = host.RunScript(Form1.LUAScript,
                                out bool changes, out int repeats);
           
            MessageBox.Show(result);
        }
        private void textBoxServingTempGelato_Validating(object sender, CancelEventArgs e)
        {
            bool ok = TryParseDouble(textBoxServingTempGelato.Text, out double val);
            if (!ok)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills the boxes with fixed default texts. Like other edits, they reach Form1 only when
        /// OK is clicked.
        /// </summary>
        private void buttonDefaultTemperatures_Click(object sender, EventArgs e)
        {
            textBoxServingTempIceCream.Text = StringTable.GetText2160();
            textBoxServingTempGelato.Text = StringTable.GetText2161();
        }

    }
}
