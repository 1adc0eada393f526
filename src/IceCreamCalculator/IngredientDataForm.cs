/*
 * Lets the user view and edit one ingredient in a dialog, working on a private copy that is copied
 * back to the caller only when the dialog closes with OK. Load reads a saved layout flag and fills
 * every control from the copy. Each nutrient box is checked as a number when it loses focus, and
 * its Validated handler reads all boxes back into the copy through SolidsTest, may recalculate
 * dependent values, and refills the boxes through FillNutrients. Calculator buttons first move
 * focus to panel1 so that any pending box edit is validated and stored before the calculation
 * runs. Update and Delete write the working copy to the database directly, independent of OK or
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class IngredientDataForm : Form
    {
        /// <summary>
        /// Working copy edited by every handler. It is replaced by a fresh copy when the user
        /// chooses to copy a standard ingredient on OK.
        /// </summary>
        private Ingredient2 ingredient_;
        /// <summary>
        /// When false, OK on an ingredient the current user does not own only shows a refusal and
        /// never offers to make a copy.
        /// </summary>
        private bool allow_copy_;
        /// <summary>
        /// Whether the form is shown at full width with panel3 visible. It is read from the
        /// settings file on load and written back on closing.
        /// </summary>
        private bool extended_;
        /// <summary>
        /// Set to true while FillNutrients writes the boxes and cleared when it finishes.
        /// </summary>
        private bool filling_;

        public IngredientDataForm(Ingredient2 ingredient, bool allow_copy)
        {
            // Controls must exist before Translator can walk them.
            InitializeComponent();
            Translator.TranslateControl(this);
            allow_copy_ = allow_copy;
            // Edits go to a copy, so Cancel leaves the caller's ingredient unchanged. The guid is
            // assigned explicitly after the copy constructor runs.
            ingredient_ = new Ingredient2(ingredient);
            ingredient_.guid = ingredient.guid;
            chocolate.Enabled = true;
        }

        /// <summary>
        /// Runs before the form is first shown. The layout flag defaults to false when the setting
        /// is absent, and ExtendedForm runs after SetData so that the width is fixed once the
        /// controls are filled.
        /// </summary>
        private void mContinue_Load(object sender, EventArgs e)
        {
            using (var ini = new IniFile(ICEAPI.SettingsFileName()))
            {                
                extended_ = ini.ReadBool(LocalizedStrings.GetText39(), LocalizedStrings.GetText1290(), false);
            }
            SetData();
            ExtendedForm();
        }

        /// <summary>
        /// Refreshes every control from ingredient_. Handlers call it after the ingredient is
        /// replaced wholesale, for example by ClearNutrients or a copy from another source.
        /// </summary>
        private void SetData()
        {
            FillCategoryCombo();
            labelguid.Text = ingredient_.guid; 
            nameTB.Text = ingredient_.Name;
            memo.Text = ingredient_.Comment;
            verifiedCHB.Checked = ingredient_.Verified;
            autoBalanceChk.Checked = ingredient_.AutoBalance;

            // The date uses the current culture's short date format.
            lastmodifiedlbl.Text = LocalizedLabels.LastModified + LocalizedStrings.GetText27() + ingredient_.LastModified.ToShortDateString();

            // A non-negative DBID counts as the standard database and also appends the id. A
            // negative DBID counts as the user database.
            database.Text = (ingredient_.DBID >= 0) ? LocalizedLabels.StandardDatabase : LocalizedLabels.UserDatabase; 
            if (ingredient_.DBID >= 0)
            {
                database.Text += LocalizedStrings.GetText363() + ingredient_.DBID.ToString() + LocalizedStrings.GetText1291();
            }
            // A guid equal to the GetText3 value overrides both labels above.
            if(ingredient_.guid == LocalizedStrings.GetText3())
            {
                database.Text = LocalizedLabels.NotInDatabase;
            }

            amountLbl.Text = ingredient_.IngredientAmountStr + LocalizedStrings.GetText634();
            FillFiles();
            FillIngredients();
            FillNutrients();
        }

        /// <summary>
        /// The list shows file names without their extensions, in the same order as
        /// ingredient_.Files. The double-click handler relies on that order to map a list index
        /// back to a full path.
        /// </summary>
        private void FillFiles()
        {
            listBoxFiles.Items.Clear();
            foreach (var file in ingredient_.Files)
            {
                listBoxFiles.Items.Add(Path.GetFileNameWithoutExtension(file));
            }
        }

        /// <summary>
        /// Rebuilds the read-only info box. It writes one line for each key/value pair from
        /// IngredientsStringsCategory, then a contains line and a traces line.
        /// </summary>
        private void FillIngredients()
        {
            infoTB.Text = LocalizedStrings.GetText3();
            foreach (var pair in ingredient_.IngredientsStringsCategory())
            {
                infoTB.Text += pair.Key + LocalizedStrings.GetText838() + pair.Value + LocalizedStrings.GetText176();
            }
            string endallergystr = ingredient_.AllergyContain();
            string alerstr = ingredient_.AllergyTrace();
            if(endallergystr != LocalizedStrings.GetText3())
            {
                infoTB.Text += LocalizedLabels.Contains + LocalizedStrings.GetText838() + endallergystr;
            }
            // The separator between the contains line and the traces line is added only when both
            // are present, so a single allergy line has no trailing separator.
            if(endallergystr != LocalizedStrings.GetText3() && alerstr != LocalizedStrings.GetText3())
            {
                infoTB.Text += LocalizedStrings.GetText176();
            }
            if (alerstr != LocalizedStrings.GetText3())
            {
                infoTB.Text += LocalizedLabels.Traces + LocalizedStrings.GetText838() + alerstr;
            }
        }


        /// <summary>
        /// Items added by the designer are cleared and replaced with the categories gathered from
        /// the database.
        /// </summary>
        private void FillCategoryCombo()
        {
            categoryCB.Items.Clear();
            var cats = GetCategories();
            foreach (var c in cats)
            {
                categoryCB.Items.Add(c);
            }

            // If the ingredient's own category is not in the list, the GetText586 entry is
            // selected instead. Setting SelectedIndex raises SelectedIndexChanged, which writes
            // the chosen text back into ingredient_.Category.
            var catipx = categoryCB.Items.IndexOf(ingredient_.Category);
            if (catipx < 0)
            {
                catipx = categoryCB.Items.IndexOf(LocalizedStrings.GetText586());
            }
            categoryCB.SelectedIndex = catipx;
        }

        /// <summary>
        /// The dictionary acts as a set, so a category used by many database entries appears once.
        /// The GetText586 entry is always present, which ensures the fallback lookup in
        /// FillCategoryCombo finds an index.
        /// </summary>
        private List<string> GetCategories()
        {
            var dict = new Dictionary<string, bool>();
            dict[LocalizedStrings.GetText586()] = true;
            if (ingredient_.Category != LocalizedStrings.GetText3())
            {
                dict[ingredient_.Category] = true;
            }

            // Categories equal to the GetText3 value are skipped, both for the ingredient and for
            // the database entries.
            foreach (var e in Form1.database)
            {
                if (e.Category != LocalizedStrings.GetText3())
                {
                    dict[e.Category] = true;
                }
            }

            var cats = new List<string>();
            foreach (var pair in dict)
            {
                cats.Add(pair.Key);
            }
            // Sorted with the default string comparer, so the GetText586 entry takes its
            // alphabetical place rather than coming first.
            cats.Sort();
            return cats;
        }

        /// <summary>
        /// Writes every nutrient from ingredient_ into its box. All handlers call it after changing
        /// values so that the boxes match the model again.
        /// </summary>
        private void FillNutrients()
        {
            filling_ = true;
            energyTB.Text = ingredient_.Energy.ValStr;
            waterTB.Text = ingredient_.Water.ValStr;
            totalSolidsTB.Text = ingredient_.TotalSolids.ValStr;
            otherSolidsTB.Text = ingredient_.OtherSolids.ValStr;
            cacaoSolidsTB.Text = ingredient_.CacaoSolids.ValStr;
            msnfTB.Text = ingredient_.MSNF.ValStr;
            totalFatTB.Text = ingredient_.TotalFat.ValStr;
            saturatedFatTB.Text = ingredient_.SaturatedFat.ValStr;
            transFatTB.Text = ingredient_.TransFat.ValStr;
            milkFatTB.Text = ingredient_.MilkFat.ValStr;
            cacaoFatTB.Text = ingredient_.CacaoFat.ValStr;
            carbohydratesTB.Text = ingredient_.Carbohydrates.ValStr;
            fiberTB.Text = ingredient_.Fiber.ValStr;
            // CarbohydratesEU has no editable box and is shown only in this label.
            carbsEULbl.Text = LocalizedStrings.GetText1292() + ingredient_.CarbohydratesEU.ValStr + LocalizedStrings.GetText1293();
            noteLbl.Text = LocalizedStrings.GetText3();
            totalSugarsTB.Text = ingredient_.TotalSugars.ValStr;
            addedSugarsTB.Text = ingredient_.AddedSugars.ValStr;
            lactoseTB.Text = ingredient_.Lactose.ValStr;
            polyolsTB.Text = ingredient_.Polyols.ValStr;
            labelSugarsTB.Text = ingredient_.TotSugarLabel.ValStr;
            // GramPermL is a plain double rather than a nutrient object, so it is formatted here
            // with the invariant culture.
            gpermlTB.Text = ingredient_.GramPermL.ToString(LocalizedStrings.GetText26(), CultureInfo.InvariantCulture);
            proteinTB.Text = ingredient_.Protein.ValStr;
            saltTB.Text = ingredient_.Salt.ValStr;
            alcoholTB.Text = ingredient_.Alcohol.ValStr;
            // Read-only figure derived from salt. For example, Salt.Val 0.01 gives 0.01 × 5.85 ×
            // 100 = 5.85.
            saltEqTB.Text = (ingredient_.Salt.Val * 5.85 * 100).ToString(LocalizedStrings.GetText26(), CultureInfo.InvariantCulture);
            pacTB.Text = ingredient_.PAC.ValStr;
            podTB.Text = ingredient_.POD.ValStr;
            hfTB.Text = ingredient_.HF.ValStr;
            stabilizersTB.Text = ingredient_.Stabilizers.ValStr;
            emulsifiersTB.Text = ingredient_.Emulsifiers.ValStr;
            costTB.Text = ingredient_.CostPerKg.ValStr;
            cholesterolTB.Text = ingredient_.Cholesterol.ValStr;
            sodiumTB.Text = ingredient_.Sodium.ValStr;
            vitaminDTB.Text = ingredient_.VitaminD.ValStr;
            calciumTB.Text = ingredient_.Calcium.ValStr;
            ironTB.Text = ingredient_.Iron.ValStr;
            potassiumTB.Text = ingredient_.Potassium.ValStr;
            // Only these four boxes get the out-of-range highlight.
            MarkRange(waterTB);
            MarkRange(totalSolidsTB);
            MarkRange(otherSolidsTB);
            MarkRange(totalFatTB);
            filling_ = false;
        }

        /// <summary>
        /// Colours the box pink when its parsed value is below 0 or above 100, and resets it to the
        /// normal window colour otherwise.
        /// </summary>
        private void MarkRange(TextBox textbox)
        {
            double val = ICEAPI.GetWeight(textbox.Text);
            textbox.BackColor = (val < 0 || val > 100) ? Color.FromArgb(255, 150, 150) : SystemColors.Window;
        }

        /// <summary>
        /// Reads every editable nutrient box back into ingredient_. It must run before any
        /// calculation that depends on ingredient_ values, otherwise edits still sitting in the
        /// boxes are ignored.
        /// </summary>
        private void SolidsTest()
        {
            ingredient_.Energy.SetValFromText(energyTB.Text);
            ingredient_.Water.SetValFromText(waterTB.Text);
            ingredient_.TotalSolids.SetValFromText(totalSolidsTB.Text);
            ingredient_.OtherSolids.SetValFromText(otherSolidsTB.Text);
            ingredient_.CacaoSolids.SetValFromText(cacaoSolidsTB.Text);
            ingredient_.MSNF.SetValFromText(msnfTB.Text);
            ingredient_.TotalFat.SetValFromText(totalFatTB.Text);
            ingredient_.SaturatedFat.SetValFromText(saturatedFatTB.Text);
            ingredient_.TransFat.SetValFromText(transFatTB.Text);
            ingredient_.MilkFat.SetValFromText(milkFatTB.Text);
            ingredient_.CacaoFat.SetValFromText(cacaoFatTB.Text);
            ingredient_.Carbohydrates.SetValFromText(carbohydratesTB.Text);
            ingredient_.Fiber.SetValFromText(fiberTB.Text);
            ingredient_.TotalSugars.SetValFromText(totalSugarsTB.Text);
            ingredient_.AddedSugars.SetValFromText(addedSugarsTB.Text);
            ingredient_.Lactose.SetValFromText(lactoseTB.Text);
            ingredient_.Polyols.SetValFromText(polyolsTB.Text);
            ingredient_.TotSugarLabel.SetValFromText(labelSugarsTB.Text);
            // The box holds a plain double, so it is parsed with GetWeight instead of
            // SetValFromText.
            ingredient_.GramPermL = ICEAPI.GetWeight(gpermlTB.Text);
            ingredient_.Protein.SetValFromText(proteinTB.Text);
            ingredient_.Salt.SetValFromText(saltTB.Text);
            ingredient_.Alcohol.SetValFromText(alcoholTB.Text);
            ingredient_.PAC.SetValFromText(pacTB.Text);
            ingredient_.POD.SetValFromText(podTB.Text);
            ingredient_.HF.SetValFromText(hfTB.Text);
            ingredient_.Stabilizers.SetValFromText(stabilizersTB.Text);
            ingredient_.Emulsifiers.SetValFromText(emulsifiersTB.Text);
            ingredient_.CostPerKg.SetValFromText(costTB.Text);
            ingredient_.Cholesterol.SetValFromText(cholesterolTB.Text);
            ingredient_.Sodium.SetValFromText(sodiumTB.Text);
            ingredient_.VitaminD.SetValFromText(vitaminDTB.Text);
            ingredient_.Calcium.SetValFromText(calciumTB.Text);
            ingredient_.Iron.SetValFromText(ironTB.Text);
            ingredient_.Potassium.SetValFromText(potassiumTB.Text);
        }

        /// <summary>
        /// Shows the dialog modally and disposes it afterwards. On OK the caller's ingredient
        /// receives everything from the working copy, including a new guid and DBID if the user
        /// chose to make a copy, and the method returns true. Any other result leaves the caller's
        /// ingredient untouched and returns false.
        /// </summary>
        public static bool Apply(Ingredient2 i, bool allow_copy = false)
        {
            using (var form = new IngredientDataForm(i, allow_copy))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    i.CopyFrom(form.ingredient_);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The name is stored only when the box loses focus after passing validation, not on each
        /// keystroke.
        /// </summary>
        private void textBox1_Validated(object sender, EventArgs e)
        {
            ingredient_.Name = nameTB.Text;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ingredient_.Category = categoryCB.Text;
        }

        /// <summary>
        /// Unlike the name box, the memo is stored on every text change.
        /// </summary>
        private void memo_TextChanged(object sender, EventArgs e)
        {
            ingredient_.Comment = memo.Text;
        }

        /// <summary>
        /// Green text marks a verified ingredient.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            ingredient_.Verified = verifiedCHB.Checked;
            verifiedCHB.ForeColor = verifiedCHB.Checked ? Color.Green : Color.Black;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ingredientsXDForm(true);
        }

        /// <summary>
        /// The changes flag is passed through to IngredientInfoForm. When that form reports true,
        /// the ingredient list was edited, so the info box and the amount label are rebuilt.
        /// </summary>
        private void ingredientsXDForm(bool changes)
        {
            if (IngredientInfoForm.Apply(ingredient_.Name, ingredient_.Allergy, ingredient_.Ingredients, changes))
            {
                FillIngredients();
                amountLbl.Text = ingredient_.IngredientAmountStr + LocalizedStrings.GetText634();
            }
        }

        /// <summary>
        /// The first Focus forces validation of the box being edited, so its value is stored before
        /// SolidsTest and CalcMSNF run.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            panel1.Focus();
            SolidsTest();
            ingredient_.CalcMSNF();
            FillNutrients();
            panel1.Focus();
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            panel1.Focus();
            // Weighted sum of three fractions. For example, CacaoFat 0.2, CacaoSolids 0.1 and
            // OtherFat 0.05 give 0.18 + 0.18 + 0.07 = 0.43.
            ingredient_.HF.Val = (ingredient_.CacaoFat.Val * 0.9)
                                    + (ingredient_.CacaoSolids.Val * 1.8)
                                    + (ingredient_.OtherFat.Val * 1.4);
            FillNutrients();
            panel1.Focus();
        }

        private void fromSource_Click(object sender, EventArgs e)
        {
            panel1.Focus();
            IngredientSourceForm.Apply();
        }

        /// <summary>
        /// After clearing, SetData refreshes the whole form rather than only the nutrient boxes.
        /// </summary>
        private void clearNutrients_Click(object sender, EventArgs e)
        {
            panel1.Focus();
            ingredient_.ClearNutrients();
            SetData();
        }

        private void fromNutrient_Click(object sender, EventArgs e)
        {
            panel1.Focus();
            // SolidsTest runs first so that NutrientForm receives the values currently typed in
            // the boxes.
            SolidsTest();
            var i = NutrientForm.Apply(ingredient_);
            if (i != null)
            {
                // A null result means the dialog was cancelled, and nothing changes. Otherwise the
                // nutrients and the portion size are both taken from the result.
                ingredient_.CopyNutrientsFrom(i);
                ingredient_.PortionSize = i.PortionSize;
                SetData();
            }
        }

        private void fromUSDA_Click(object sender, EventArgs e)
        {
            panel1.Focus();
            // The search starts from the name currently in the box, even if that name has not been
            // validated into ingredient_ yet.
            var i = USDAForm.Apply(nameTB.Text);
            if (i != null)
            {
                ingredient_.CopyNutrientsFrom(i);
                ingredient_.PortionSize = 100;
                // Offered only when the names differ. The default button is No, so the current
                // name is kept unless the user chooses otherwise.
                if (ingredient_.Name != i.Name && MessageBox.Show(LocalizedLabels.UpdateNameQ, i.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    ingredient_.Name = i.Name;
                }
                SetData();
            }
        }

        /// <summary>
        /// Runs before the dialog closes, because buttonOK has DialogResult set to OK. Setting the
        /// form's DialogResult to None in any branch below keeps the dialog open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Rejects lactose greater than total sugars. For example, sugars 0.04 with lactose
            // 0.05 keeps the dialog open.
            if (ingredient_.TotalSugars.Val < ingredient_.Lactose.Val)
            {
                MessageBox.Show(LocalizedStrings.GetText1294());
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // Values are fractions of the whole, so total solids above 1 are rejected.
            if (ingredient_.TotalSolids.Val > 1)
            {
                MessageBox.Show(LocalizedStrings.GetText1295());
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // An ingredient with neither solids nor water is treated as fully solid.
            if (ingredient_.TotalSolids.Val == 0 && ingredient_.Water.Val == 0)
            {
                ingredient_.TotalSolids.Val = 1;
            }

            if (ingredient_.DBID >= 0)  //preexisting, could be from DB
            {
                // The current user is the owner only when the user names match and the current
                // user name differs from the GetText3 value. If the owner answers No, the dialog
                // still closes with OK and the edits reach the caller, but the database is not
                // updated.
                if (ingredient_.UserName == Form1.UserName && Form1.UserName != LocalizedStrings.GetText3()) //yours
                {
                    if (MessageBox.Show(LocalizedLabels.DoYouWantToUpdateTheDatabaseQ, ingredient_.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        ingredient_.LastModified = DateTime.Now;
                        ingredient_.SaveToDatabase();
                    }
                }
                else //not yours
                {
                    // The copy receives a fresh guid and a negative DBID, which marks it as a user
                    // ingredient. It is added through AddIngredient, and the dialog closes with
                    // OK, so Apply passes the copy to the caller.
                    if (allow_copy_ && MessageBox.Show(LocalizedLabels.YouCanNotModifyStandardIngredient + LocalizedStrings.GetText176() + LocalizedLabels.DoYouWantToMakeACopyQ, ingredient_.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        ingredient_ = new Ingredient2(ingredient_);
                        ingredient_.guid = Guid.NewGuid().ToString();
                        ingredient_.DBID = -1;
                        ICEAPI.AddIngredient(ingredient_);
                    }
                    else
                    {
                        MessageBox.Show(LocalizedLabels.YouCanNotModifyStandardIngredient);
                        DialogResult = System.Windows.Forms.DialogResult.None;
                    }
                }
            }
            else //new ingredient
            {
                // For a new ingredient only the timestamp is set here, and nothing is saved.
                ingredient_.LastModified = DateTime.Now;
            }
        }

        /// <summary>
        /// Keeps focus in the box while its text does not parse as a number, so the Validated
        /// handlers never run on unparsable text.
        /// </summary>
        private void textbox_Validating(object sender, CancelEventArgs e)
        {
            var textbox = sender as TextBox;
            if (textbox != null)
            {
                double d;
                if (!ICEAPI.GetWeight(textbox.Text, out d))
                {
                    e.Cancel = true;
                }
            }
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            panel1.Focus();
            // CalcKCAL reads ingredient_ directly. The Focus call above ensures the box being
            // edited has already been stored.
            ingredient_.Energy.Val = ingredient_.CalcKCAL();
            FillNutrients();
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            panel1.Focus();
            SolidsTest();            
            // FillNutrients runs only when CalcPACPOD reports that it applied new values.
            if (CalcPACPOD.Apply(ingredient_))
            {          
                FillNutrients();
            }
        }

        /// <summary>
        /// Checking the box reapplies the dairy profile at the current milk fat. Unchecking it only
        /// clears the flag and leaves the values as they are.
        /// </summary>
        private void automaticDairyCheck_CheckedChanged(object sender, EventArgs e)
        {
            ingredient_.AutomaticDairy = automaticDairyCHB.Checked;
            if (automaticDairyCHB.Checked)
            {
                double d = ingredient_.MilkFat.Val;
                MilkFatChange(d);
            }
        }

        /// <summary>
        /// Saves at once, whatever the dialog later returns. An existing database row is updated,
        /// and an ingredient with a negative DBID is inserted as new.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            string title = LocalizedStrings.GetText594();
            if (ingredient_.DBID >= 0)
            {
                title = LocalizedStrings.GetText595();
            }
            if (MessageBox.Show(title + LocalizedStrings.GetText596(), ingredient_.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                // A progress message is shown while the save runs and is disposed once it
                // completes.
                var form = ICEAPI.ShowInfoMessage(LocalizedLabels.Working + LocalizedStrings.GetText41(), 4);
                if (ingredient_.DBID >= 0)
                {
                    ingredient_.SaveToDatabase();
                }
                else
                {
                    ingredient_.InsertNew();
                }

                form.Dispose();
                // The label is rebuilt after the save because InsertNew may have given the
                // ingredient a non-negative DBID.
                database.Text = ((ingredient_.DBID >= 0) ? LocalizedStrings.GetText1296() : LocalizedStrings.GetText586()) + LocalizedStrings.GetText1297();
                if (ingredient_.DBID >= 0)
                {
                    database.Text += LocalizedStrings.GetText363() + ingredient_.DBID.ToString() + LocalizedStrings.GetText1291();
                }
            }
        }

        /// <summary>
        /// Deletes from the database at once. An ingredient with a negative DBID has no row, so the
        /// method only shows a message and returns.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            if (ingredient_.DBID < 0)
            {
                MessageBox.Show(LocalizedStrings.GetText598());
                return;
            }
            if (MessageBox.Show(LocalizedStrings.GetText599(), ingredient_.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                ingredient_.DeleteFromDatabase();
                MessageBox.Show(LocalizedStrings.GetText1298());
            }
        }

        private void Form_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the milk fat fraction, then lets ApplyDairyProfile derive the other values from it
        /// before refreshing the boxes.
        /// </summary>
        private void MilkFatChange(double d)
        {
            ingredient_.MilkFat.Val = d;
            ingredient_.ApplyDairyProfile();
            FillNutrients();
        }

        private void button7_Click_1(object sender, EventArgs e)
        {
            panel1.Focus();
            // The prompt works in percent while the model stores a fraction. For example, 0.035 is
            // shown as 3.5, and an entry of 10 is stored as 0.1.
            double val = ingredient_.MilkFat.Val * 100;
            if (InputStringForm.GetDouble(LocalizedLabels.Fat, ref val))
            {
                val *= 0.01;
                MilkFatChange(val);
                ingredient_.PortionSize = 100;
            }
        }

        /// <summary>
        /// Shared Validated handler for boxes that feed the solids total, such as sugars, fat,
        /// salt, protein and alcohol. Total solids are recalculated from the parts, and water takes
        /// the rest. For example, total solids of 0.3 give water of 0.7.
        /// </summary>
        private void totalSugarsTB_Validated(object sender, EventArgs e)
        {
            SolidsTest();
            ingredient_.RecalcTotalSolids();
            ingredient_.Water.Val = 1 - ingredient_.TotalSolids.Val;
            FillNutrients();
        }

        /// <summary>
        /// When total solids are typed directly, other solids are recalculated to fit them and
        /// water becomes 1 minus the total.
        /// </summary>
        private void totalSolidsTB_Validated(object sender, EventArgs e)
        {
            SolidsTest();
            ingredient_.RecalcOtherSolids();
            ingredient_.Water.Val = 1 - ingredient_.TotalSolids.Val;
            FillNutrients();
        }

        /// <summary>
        /// The reverse of the handler above. Water 0.65 sets total solids to 0.35, and other solids
        /// are then recalculated.
        /// </summary>
        private void waterTB_Validated(object sender, EventArgs e)
        {
            SolidsTest();
            ingredient_.TotalSolids.Val = 1 - ingredient_.Water.Val;
            ingredient_.RecalcOtherSolids();
            FillNutrients();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            panel1.Focus();
            SolidsTest();
            // The cost dialog works on a value 1000 times the stored one. For example, a stored
            // 0.005 is shown as 5, and a returned 8 is stored as 0.008.
            ingredient_.CostPerKg.Val = CostForm.Apply(ingredient_.CostPerKg.Val * 1000) * 0.001;
            FillNutrients();
        }

        /// <summary>
        /// Adds the ingredient itself to its own ingredient list with whatever share is left. For
        /// example, an existing amount of 60 adds an entry of 40.
        /// </summary>
        private void button37_Click_1(object sender, EventArgs e)
        {
            double cr = 100 - ingredient_.IngredientAmount;
            ingredient_.Ingredients.Add(new IngredientData(nameTB.Text, cr, false, LocalizedStrings.GetText316()));
            FillIngredients();
            amountLbl.Text = ingredient_.IngredientAmountStr + LocalizedStrings.GetText634();
        }

        /// <summary>
        /// Shared Validated handler for boxes with no derived values. It only stores the boxes and
        /// refreshes them.
        /// </summary>
        private void totalSugarsTB_Validated_1(object sender, EventArgs e)
        {
            SolidsTest();
            FillNutrients();
        }

        /// <summary>
        /// Builds an HTML sheet from the model after SolidsTest has stored the current box values.
        /// The same HTML is copied to the clipboard and shown in a browser form.
        /// </summary>
        private void button14_Click_2(object sender, EventArgs e)
        {
            SolidsTest();
            string html = LocalizedStrings.GetText852();
            html += LocalizedStrings.GetText853();
            html += LocalizedStrings.GetText854();
            html += LocalizedStrings.GetText855();
            html += LocalizedStrings.GetText856();
            html += LocalizedStrings.GetText857();
            html += LocalizedStrings.GetText858();
            html += LocalizedStrings.GetText859();
            html += LocalizedStrings.GetText860();
            html += LocalizedStrings.GetText861();
            html += LocalizedStrings.GetText862();
            html += LocalizedStrings.GetText863();
            html += LocalizedStrings.GetText864();
            html += LocalizedStrings.GetText865();
            html += LocalizedStrings.GetText866();
            html += LocalizedStrings.GetText867();
            html += LocalizedStrings.GetText868();
            html += LocalizedStrings.GetText869();
            html += LocalizedStrings.GetText870();
            html += LocalizedStrings.GetText871() + ingredient_.Name + LocalizedStrings.GetText872();
            if (ingredient_.Comment != LocalizedStrings.GetText3())
            {
                html += LocalizedStrings.GetText875() + Form1.TxtToHtml(ingredient_.Comment) + LocalizedStrings.GetText876();
            }
            // The info box text is used as it is on screen, so the sheet lists the ingredients and
            // allergy lines built by FillIngredients.
            if (infoTB.Text != LocalizedStrings.GetText3())
            {
                html += LocalizedStrings.GetText875() + Form1.TxtToHtml(infoTB.Text) + LocalizedStrings.GetText876();
            }
            html += LocalizedStrings.GetText877();
            html += LocalizedStrings.GetText1299();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Energy + LocalizedStrings.GetText892() + ingredient_.Energy.ValStr + LocalizedStrings.GetText1300();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Water + LocalizedStrings.GetText892() + ingredient_.Water.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.TotalSolids + LocalizedStrings.GetText892() + ingredient_.TotalSolids.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.OtherSolids + LocalizedStrings.GetText892() + ingredient_.OtherSolids.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.CacaoSolids + LocalizedStrings.GetText892() + ingredient_.CacaoSolids.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.MSNF + LocalizedStrings.GetText892() + ingredient_.MSNF.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.TotalFat + LocalizedStrings.GetText892() + ingredient_.TotalFat.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.OtherFat + LocalizedStrings.GetText892() + ingredient_.OtherFat.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.SaturatedFat + LocalizedStrings.GetText892() + ingredient_.SaturatedFat.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.TransFat + LocalizedStrings.GetText892() + ingredient_.TransFat.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.MilkFat + LocalizedStrings.GetText892() + ingredient_.MilkFat.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.CacaoFat + LocalizedStrings.GetText892() + ingredient_.CacaoFat.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Carbohydrates + LocalizedStrings.GetText1302() + ingredient_.Carbohydrates.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Carbohydrates + LocalizedStrings.GetText1303() + ingredient_.CarbohydratesEU.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Fiber + LocalizedStrings.GetText892() + ingredient_.Fiber.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.TotalSugars + LocalizedStrings.GetText892() + ingredient_.TotalSugars.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.LabelSugars + LocalizedStrings.GetText892() + ingredient_.TotSugarLabel.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.AddedSugars + LocalizedStrings.GetText892() + ingredient_.AddedSugars.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Lactose + LocalizedStrings.GetText892() + ingredient_.Lactose.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.SugarAlcohol + LocalizedStrings.GetText892() + ingredient_.Polyols.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Protein + LocalizedStrings.GetText892() + ingredient_.Protein.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Salt + LocalizedStrings.GetText892() + ingredient_.Salt.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Alcohol + LocalizedStrings.GetText892() + ingredient_.Alcohol.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Stabilizers + LocalizedStrings.GetText892() + ingredient_.Stabilizers.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Emulsifiers + LocalizedStrings.GetText892() + ingredient_.Emulsifiers.ValStr + LocalizedStrings.GetText1301();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Cholesterol + LocalizedStrings.GetText892() + ingredient_.Cholesterol.ValStr + LocalizedStrings.GetText1304();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Sodium + LocalizedStrings.GetText892() + ingredient_.Sodium.ValStr + LocalizedStrings.GetText1304();
            html += LocalizedStrings.GetText891() + LocalizedLabels.VitaminD + LocalizedStrings.GetText892() + ingredient_.VitaminD.ValStr + LocalizedStrings.GetText1305();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Calcium + LocalizedStrings.GetText892() + ingredient_.Calcium.ValStr + LocalizedStrings.GetText1304();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Iron + LocalizedStrings.GetText892() + ingredient_.Iron.ValStr + LocalizedStrings.GetText1304();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Potassium + LocalizedStrings.GetText892() + ingredient_.Potassium.ValStr + LocalizedStrings.GetText1304();
            html += LocalizedStrings.GetText891() + LocalizedLabels.GramPermL + LocalizedStrings.GetText892() + ingredient_.GramPermL.ToString(LocalizedStrings.GetText26(), CultureInfo.InvariantCulture)+ LocalizedStrings.GetText1306();
            html += LocalizedStrings.GetText891() + LocalizedLabels.PACse + LocalizedStrings.GetText892() + ingredient_.PAC.ValStr + LocalizedStrings.GetText896();
            html += LocalizedStrings.GetText891() + LocalizedLabels.POD + LocalizedStrings.GetText892() + ingredient_.POD.ValStr + LocalizedStrings.GetText896();
            html += LocalizedStrings.GetText891() + LocalizedLabels.HF + LocalizedStrings.GetText892() + ingredient_.HF.ValStr + LocalizedStrings.GetText896();
            html += LocalizedStrings.GetText891() + LocalizedLabels.CostKg + LocalizedStrings.GetText892() + ingredient_.CostPerKg.ValStr + LocalizedStrings.GetText896();
            html += LocalizedStrings.GetText891() + LocalizedLabels.Verified + LocalizedStrings.GetText892() + (ingredient_.Verified ? LocalizedLabels.Yes : LocalizedLabels.No) + LocalizedStrings.GetText896();
            // The sheet is stamped with today's date, not with LastModified.
            html += LocalizedStrings.GetText891() + LocalizedLabels.Date + LocalizedStrings.GetText892() + DateTime.Now.ToShortDateString() + LocalizedStrings.GetText896();
            html += LocalizedStrings.GetText899();
            html += LocalizedStrings.GetText900();
            ClipboardHelper.CopyToClipboard(html, html);
            WebBrowserForm.Apply(html);
        }

        private void button16_Click(object sender, EventArgs e)
        {
            panel1.Focus();
            SolidsTest();
            double pac;
            double pod;
            double alcohol;
            bool modifySugar;
            // On confirmation the dialog returns PAC, POD, the alcohol value and whether sugar
            // values should follow POD.
            if (AlcoholForm.Apply(out pac, out pod, out alcohol, out modifySugar))
            {
                ingredient_.Alcohol.Val = alcohol;
                ingredient_.PAC.Val = pac;
                ingredient_.POD.Val = pod;
                if (modifySugar)
                {
                    // With modifySugar set, carbohydrates and all sugar values take the POD value.
                    ingredient_.Carbohydrates.Val = pod;
                    ingredient_.TotalSugars.Val = pod;
                    ingredient_.AddedSugars.Val = pod;
                    ingredient_.TotSugarLabel.Val = pod;
                }
                // Total solids and water are recalculated after the sugar change above, so they
                // include it. Energy is recalculated only when the sugars changed.
                ingredient_.RecalcTotalSolids();
                ingredient_.Water.Val = 1 - ingredient_.TotalSolids.Val;
                if (modifySugar)
                {
                    ingredient_.Energy.Val = ingredient_.CalcKCAL();
                }                
                FillNutrients();
            }
        }

        /// <summary>
        /// Replaces the nutrients and the ingredient list with those of the chocolate built in
        /// ChocolateForm, and sets the portion size to 100.
        /// </summary>
        private void chocolate_Click(object sender, EventArgs e)
        {
            panel1.Focus();
            var i = ChocolateForm.Apply();
            if (i != null)
            {
                ingredient_.CopyNutrientsFrom(i);
                // The list object from the result is assigned itself, not copied element by
                // element.
                ingredient_.Ingredients = i.Ingredients;
                ingredient_.PortionSize = 100;
                SetData();
            }
        }

        /// <summary>
        /// Each time a tip pops up, its text is passed through Translator.GetString. The handler
        /// detaches itself while it replaces the text and reattaches afterwards.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            toolTip1.Popup -= toolTip1_Popup;
            toolTip1.SetToolTip(e.AssociatedControl, Translator.GetString(toolTip1.GetToolTip(e.AssociatedControl)));
            toolTip1.Popup += toolTip1_Popup;
        }

        /// <summary>
        /// Only the box text is set here. The value reaches ingredient_.GramPermL the next time
        /// SolidsTest reads the boxes.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            double val;
            if (CalcGrampermlForm.Apply(out val))
            {
                gpermlTB.Text = val.ToString(LocalizedStrings.GetText220(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The index check guards against no selection (-1) and against a list that is out of step
        /// with ingredient_.Files. Process.Start opens the stored full path.
        /// </summary>
        private void listBoxFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = listBoxFiles.SelectedIndex;
            if(index >= 0 && index < ingredient_.Files.Count)
            {                
                Process.Start(ingredient_.Files[index]);
            }
        }

        private void buttonFiles_Click(object sender, EventArgs e)
        {
            // EditFilesForm edits ingredient_.Files in place. The list box is rebuilt only when
            // that form reports true.
            if (EditFilesForm.Apply(ingredient_.Files))
            {
                FillFiles();
            }
        }

        private void button5_Click(object sender, EventArgs e)   
        {
            panel1.Focus();
            extended_ = !extended_;
            ExtendedForm();
        }

        /// <summary>
        /// Only the width changes, and the height is kept. Extended mode widens the form to 30
        /// pixels past panel3's right edge, and collapsed mode narrows it to 20 pixels past
        /// extendButton.
        /// </summary>
        private void ExtendedForm()
        {
            if (extended_)
            {
                Size = new Size(panel3.Right + 30, Height);
                extendButton.Text = LocalizedStrings.GetText1307();
            }
            else
            {
                Size = new Size(extendButton.Right + 20, Height);
                extendButton.Text = LocalizedStrings.GetText1308();
            }
        }

        /// <summary>
        /// The current layout flag is saved whichever way the dialog closes, so the next ingredient
        /// form opens in the same mode.
        /// </summary>
        private void IngredientViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            using (var ini = new IniFile(ICEAPI.SettingsFileName()))
            {
                ini.Write(LocalizedStrings.GetText39(), LocalizedStrings.GetText1290(), extended_);
            }
        }

        /// <summary>
        /// The flag is stored in the working copy and reaches the caller only through OK.
        /// </summary>
        private void autoBalanceChk_CheckedChanged(object sender, EventArgs e)
        {
            ingredient_.AutoBalance = autoBalanceChk.Checked;
        }
    }
}
