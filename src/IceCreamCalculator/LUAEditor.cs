/*
 * Lets a user edit a Lua script in a dialog, insert quoted recipe names from a combo box, and
 * check the script by running it against a recipe's computed data. RecipeScriptHost turns a list
 * of RecipeData into a case-insensitive name map, registers three callbacks as MoonSharp globals,
 * and runs the script: one callback reads an entry's value and the other two add new entries.
 * Apply shows the form modally and hands the edited text back only after OK, which first runs the
 * script and accepts it only if the run completes without an exception.
 */
using Data;
using Localization;
using MoonSharp.Interpreter;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public class LUAEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// The recipe whose Calc(true, 4) data seeds a fresh script host on every Test and OK
        /// click.
        /// </summary>
        private Recipe2 standard;

        /// <summary>
        /// Holds the incoming script, then the accepted text after a successful OK, which Apply
        /// copies back to the caller.
        /// </summary>
        public string script = string.Empty;
        public LUAEditor(string script, Recipe2 standard)
        {
            InitializeComponent();
            // Translate the form elements, all member must be initialized before this call, 
            Translator.TranslateControl(this);
            this.script = script;
            this.standard = standard;
        }

        /// <summary>
        /// Let the user edit the Lua script for the given standard.
        /// </summary>
        /// <param name="script">Any existing Lua script to modify</param>
        /// <param name="r">The standard to use for testing the script</param>
        /// <returns>True if the script changed, false if the user canceled</returns>

        public static bool Apply(ref string script, Recipe2 r)
        {
            // The text is read inside the using block, before the form is disposed; on Cancel or
            // close the caller's string is left untouched.
            using (LUAEditor e = new LUAEditor(script, r))
            {
                if (e.ShowDialog() == DialogResult.OK)
                {
                    script = e.script;
                    return true;
                }
            }

            return false;
        }

        private void Form_InitLUA_Load(object sender, EventArgs e)
        {
            textBox.Text = script;

            // Get all the saved recipes
            RecipeInfo2 ri = new RecipeInfo2();

            // Every saved recipe name from GetData(false) becomes a choice for insertion into the
            // script.
            foreach (RecipeData rd in ri.GetData(false))
            {
                RecipeCombo.Items.Add(rd.Name);
            }

            RecipeCombo.SelectedIndex = -1; // to allow trigger for the first time
        }

        private void RecipeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resetting SelectedIndex to -1 below fires this handler again; this guard ends that
            // second call so the name is inserted only once.
            if (RecipeCombo.SelectedIndex >= 0)
            {

                // Replaces the current selection, or inserts at the caret, with the recipe name
                // wrapped in the two quote texts.
                textBox.SelectedText = LEFT_QUOTE + RecipeCombo.Text + RIGHT_QUOTE;
            }
            else
                return;

            // so that we can select the same recipe multiple times in a row
            RecipeCombo.SelectedIndex = -1;

            textBox.Focus();
        }

        private void BtnTest_Click(object sender, EventArgs e)
        {
            // A new host is built per click, so entries a previous run added do not carry over;
            // the message shows either the success text or the exception message.
            RecipeScriptHost lh = new RecipeScriptHost(standard.Calc(true, 4).GetData(false));

            string testString = lh.RunScript(textBox.Text, out _, out _);
            MessageBox.Show(testString);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Same run as Test; only a completed run stores the text and sets DialogResult, which
            // closes the modal form, otherwise the error is shown and the dialog stays open.
            RecipeScriptHost lh = new RecipeScriptHost(standard.Calc(true, 4).GetData(false));

            string testString = lh.RunScript(textBox.Text, out bool bValidated, out int line);

            if (bValidated)
            {
                script = textBox.Text;
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(testString);
            }
        }

        private void TextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Opens the clicked link text with its default handler.
            System.Diagnostics.Process.Start(e.LinkText);
        }

        private static string LEFT_QUOTE => StringTable.GetText427();
        private static string RIGHT_QUOTE => StringTable.GetText428();
        private static string PANEL_NAME => StringTable.GetText218();
        private static string BTN_CANCEL_NAME => StringTable.GetText113();
        private static string BTN_OK_NAME => StringTable.GetText14();
        private static string BTN_TEST_NAME => StringTable.GetText15();
        private static string RECIPE_COMBO_NAME => StringTable.GetText137();
        private static string TEXT_BOX_NAME => StringTable.GetText671();
        private static string FORM_RESOURCE_NAME => StringTable.GetText19();
        private static string FORM_NAME => StringTable.GetText1806();

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnTest;
        private System.Windows.Forms.ComboBox RecipeCombo;
        private System.Windows.Forms.RichTextBox textBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control's resource key and Name come from the same StringTable property, so
        /// ApplyResources and Name always agree.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LUAEditor));
            this.panel = new System.Windows.Forms.Panel();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnTest = new System.Windows.Forms.Button();
            this.RecipeCombo = new System.Windows.Forms.ComboBox();
            this.textBox = new System.Windows.Forms.RichTextBox();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.BtnCancel);
            this.panel.Controls.Add(this.BtnOK);
            this.panel.Controls.Add(this.BtnTest);
            this.panel.Controls.Add(this.RecipeCombo);
            resources.ApplyResources(this.panel, PANEL_NAME);
            this.panel.Name = PANEL_NAME;
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, BTN_CANCEL_NAME);
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Name = BTN_CANCEL_NAME;
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // BtnOK
            // 
            resources.ApplyResources(this.BtnOK, BTN_OK_NAME);
            this.BtnOK.Name = BTN_OK_NAME;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnTest
            // 
            resources.ApplyResources(this.BtnTest, BTN_TEST_NAME);
            this.BtnTest.Name = BTN_TEST_NAME;
            this.BtnTest.UseVisualStyleBackColor = true;
            this.BtnTest.Click += new System.EventHandler(this.BtnTest_Click);
            // 
            // RecipeCombo
            // 
            this.RecipeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecipeCombo.FormattingEnabled = true;
            resources.ApplyResources(this.RecipeCombo, RECIPE_COMBO_NAME);
            this.RecipeCombo.Name = RECIPE_COMBO_NAME;
            this.RecipeCombo.SelectedIndexChanged += new System.EventHandler(this.RecipeCombo_SelectedIndexChanged);
            // 
            // textBox
            // 
            this.textBox.AcceptsTab = true;
            this.textBox.AutoWordSelection = true;
            this.textBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 250);
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox, TEXT_BOX_NAME);
            this.textBox.Name = TEXT_BOX_NAME;
            this.textBox.ShowSelectionMargin = true;
            this.textBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.TextBox_LinkClicked);
            // 
            // LUAEditor
            // 
            this.AcceptButton = this.BtnOK;
            resources.ApplyResources(this, FORM_RESOURCE_NAME);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.panel);
            this.MinimizeBox = false;
            this.Name = FORM_NAME;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Form_InitLUA_Load);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}


namespace Data
{
    using IceCreamCalculator;

    class RecipeScriptHost
    {
        /// <summary>
        /// Names match case-insensitively, so "Milk" and "milk" are one entry.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, RecipeData> ingredients = new System.Collections.Generic.Dictionary<string, RecipeData>(StringComparer.OrdinalIgnoreCase); 

        public RecipeScriptHost(System.Collections.Generic.List<RecipeData> recipeIngr)
        {
            foreach (RecipeData rd in recipeIngr)
            {
                // Indexer assignment lets a duplicate name replace the earlier entry instead of
                // throwing as Add would.
                ingredients[rd.Name] = rd;
            }

        }

        /// <summary>
        /// Lua-facing read of an entry's V; an unknown name throws, which ends the script and
        /// becomes the message RunScript returns.
        /// </summary>
        private double IWSQVar(string name)
        {
            if (ingredients.ContainsKey(name) == false)
                throw new System.Exception(TEST_CANNOT_FIND_A_REGISTERED_INGREDIENT_WITH_THE_NAME + name + TEST_PLEASE_CHECK_YOUR_SPELLING);

            return ingredients[name].V;
        }

        /// <summary>
        /// Adds a new entry only; an existing name throws, so a script cannot overwrite recipe
        /// data. The amount text is formatted in invariant culture with FORMAT plus the decimal
        /// count (decimals 2 appends "2"), and the unit is appended.
        /// </summary>
        private bool SetIWSQVar(string name, double amount, int decimals, string unit)
        {
            if (ingredients.ContainsKey(name))
                throw new System.Exception(TEST_ERROR_INGREDIENT_1 + name + TEST_ERROR_INGREDIENT_2);

            // Optain a new format spec for string replacment to ensure that decimals are preserved.
            string fs = FORMAT + decimals.ToString((System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture);

            // Add it to the current running recipe
            ingredients[name] = 
                 new RecipeData(name, amount.ToString(fs, System.Globalization.CultureInfo.InvariantCulture) + unit, amount, false);

            return true;
        }

        /// <summary>
        /// Variant where the script supplies the display text itself; it is stored as given beside
        /// the numeric amount.
        /// </summary>
        private bool SetIWSQVar(string name, double amount, string AmountStr)
        {
            if (ingredients.ContainsKey(name))
                throw new System.Exception(TEST_ERROR_INGREDIENT_1 + name + TEST_ERROR_INGREDIENT_2);

            ingredients[name] = new RecipeData(name, AmountStr, amount, false);
            return true;
        }

        /// <summary>
        /// Runs the Lua script stored in the given file and returns the result message
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string RunScriptFile(string filename)
        {
            // A missing file yields a message rather than an exception.
            if (System.IO.File.Exists(filename) == false)
                return SCRIPT_FILE_NOT_FOUND + filename;

            string script = System.IO.File.ReadAllText(filename);
            return RunScript(script, out _, out _);
        }

        /// <summary>
        /// Runs the test, checking for running LUA, and returning the error message
        /// if it exists
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public string RunScript(string script, out bool validated, out int line)
        {
            line = 0;
            validated = false;

            try
            {
                // A new Script per run keeps Lua globals from persisting, but the ingredients map
                // does persist: a second run on the same host that adds the same name will throw.
                Script SQIScriptTestRecipe = new Script();
                // The delegate casts pick which SetIWSQVar overload each global name is bound to,
                // by signature.
                SQIScriptTestRecipe.Globals[IWSQVAR] = (System.Func<string, double>)IWSQVar;
                SQIScriptTestRecipe.Globals[SETIWSQVARDD] = (System.Func<string, double, int, string, bool>)SetIWSQVar;
                SQIScriptTestRecipe.Globals[SETIWSQVARDS] = (System.Func<string, double, string, bool>)SetIWSQVar;

                SQIScriptTestRecipe.DoString(script);

                validated = true;
                return TEST_THE_SCIPT_APPEARS_TO_BE_VALID_;

            }
            catch (System.Exception e)
            {
                // Syntax errors, runtime errors and the ingredient errors above all end up here as
                // the returned text.
                return e.Message;
            }
        }


        public System.Collections.Generic.List<RecipeData> GetRecipesFromFile(string filename)
        {
            // Without the file the current entries are returned unchanged.
            if (System.IO.File.Exists(filename) == false)
                return new System.Collections.Generic.List<RecipeData>(ingredients.Values);

            string script = System.IO.File.ReadAllText(filename);
            return GetRecipesFromScript(script);
        }

        /// <summary>
        /// Runs the lUA script that may alter the recipe
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<RecipeData> GetRecipesFromScript(string script)
        {
            try
            {
                Script SQIScriptTestRecipe = new Script();
                SQIScriptTestRecipe.Globals[IWSQVAR] = (System.Func<string, double>)IWSQVar;
                SQIScriptTestRecipe.Globals[SETIWSQVARDD] = (System.Func<string, double, int, string, bool>)SetIWSQVar;
                SQIScriptTestRecipe.Globals[SETIWSQVARDS] = (System.Func<string, double, string, bool>)SetIWSQVar;

                SQIScriptTestRecipe.DoString(script);

                // The callbacks write straight into the map, so the result is the seeded entries
                // plus any the script added.
                return new System.Collections.Generic.List<RecipeData>(ingredients.Values);

            }
            catch (System.Exception)
            {
                // Errors are swallowed; entries added before the failure still appear in the
                // returned list.
                return new System.Collections.Generic.List<RecipeData>(ingredients.Values);
            }
        }

        /// <summary>
        /// Error messages are built as prefix, ingredient name, then suffix from these texts.
        /// </summary>
        private static string TEST_CANNOT_FIND_A_REGISTERED_INGREDIENT_WITH_THE_NAME => StringTable.GetText1807();
        private static string TEST_PLEASE_CHECK_YOUR_SPELLING => StringTable.GetText1808();
        private static string TEST_ERROR_INGREDIENT_1 => StringTable.GetText1809();
        private static string TEST_ERROR_INGREDIENT_2 => StringTable.GetText1810();
        private static string FORMAT => StringTable.GetText1097();
        private static string SCRIPT_FILE_NOT_FOUND => StringTable.GetText1811();
        private static string IWSQVAR => StringTable.GetText1812();
        private static string SETIWSQVARDD => StringTable.GetText1813();
        private static string SETIWSQVARDS => StringTable.GetText1814();
        private static string TEST_THE_SCIPT_APPEARS_TO_BE_VALID_ => StringTable.GetText1815();
    }
}
