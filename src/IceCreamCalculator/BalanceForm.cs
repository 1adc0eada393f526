/*
 * Implements a modal dialog that rebalances a recipe's ingredient weights toward target
 * composition values. The constructor keeps three copies of the incoming recipe: `initial` is the
 * baseline, `final` is replaced or adjusted by each balancing action, and `rout` is what `Apply`
 * hands back after OK. On load, a preset combo is filled from built-in rows, an optional
 * comparison row and rows read from an INI file, and the grid lists each ingredient's percentage,
 * limits and weights. The balance button reads the target boxes and grid limits into a `Balance`
 * object, stores its result in `final`, and `updatevalues` redraws the result labels and grid. On
 * closing, the preset rows are written back to the INI file, whichever button closed the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Globalization;
using Data;
using Localization;

namespace IceCreamCalculator
{
    /// <summary>
    /// Holds the three working recipes and the designer controls; the grid rows are index-aligned
    /// with `initial.ingredients` from load onward.
    /// </summary>
    public class BalanceForm : Form
    {
        /// <summary>
        /// Baseline recipe: the grid's initial columns, the balancer and the milk/cream selector
        /// all read from it.
        /// </summary>
        Recipe2           initial;
        /// <summary>
        /// Current result: replaced by `BalanceMix3` and adjusted in place by `BalanceFatBetween`;
        /// `updatevalues` always renders from it.
        /// </summary>
        Recipe2           final;
        /// <summary>
        /// Recipe returned by `Apply`; `buttonOK_Click` overwrites it with a copy of `final` before
        /// `ShowDialog` returns OK.
        /// </summary>
        public  Recipe2   rout;

        /// <summary>
        /// Optional composition to compare against; when non-null, `Load` adds a Compare preset
        /// right after the current-mix row.
        /// </summary>
        RecipeInfo2       compareinfo;

        /// <summary>
        /// Ingredient pair picked once through `MilkCreamSelectorForm` and reused by every later
        /// click of `buttonPart` or `buttonAdd`.
        /// </summary>
        Ingredient2       ingre_partir;
        Ingredient2       ingre_aggiungere;

        /// <summary>
        /// Designer container that owns the tooltip; disposed in `Dispose`.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonBalanceMix;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_POD_NBL;
        private System.Windows.Forms.Label label_PAC_NBL;
        private System.Windows.Forms.Label label_Water_NBL;
        private System.Windows.Forms.Label label_MSNF_NBL;
        private System.Windows.Forms.Label label_MilkFat_NBL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_POD_NBL;
        private System.Windows.Forms.TextBox textBox_PAC_NBL;
        private System.Windows.Forms.TextBox textBox_MSNF_NBL;
        private System.Windows.Forms.TextBox textBox_MilkFat_NBL;
        private System.Windows.Forms.TextBox textBox_Water_NBL;
        private System.Windows.Forms.Label label_Fun_NBL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonPart;
        /// <summary>
        /// The column fields are added to the grid in this order, which fixes the cell indices used
        /// throughout: 0 lock, 1 name, 2 initial %, 3 min %, 4 max %, 5 final %, 6 initial weight,
        /// 7 final weight.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnLocked;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInitialPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMinPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMaxPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnFinalPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnInitialWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnFinalWeight;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonAddElement;
        private System.Windows.Forms.Button buttonRemoveElement;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label_TotalFat_NBL;
        private System.Windows.Forms.TextBox textBox_TotalFat_NBL;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBox_MilkFat_NBL;
        private System.Windows.Forms.CheckBox checkBox_TotalFat_NBL;
        private System.Windows.Forms.CheckBox checkBox_MSNF_NBL;
        private System.Windows.Forms.CheckBox checkBox_Water_NBL;
        private System.Windows.Forms.CheckBox checkBox_PAC_NBL;
        private System.Windows.Forms.CheckBox checkBox_POD_NBL;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBox_POD_linked;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label_Pod_NBL;
        private System.Windows.Forms.TextBox textBox_Pod_NBL;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Its checked state drives the sugar target; it is mirrored from the preset row's
        /// `IsDirty` flag, inverted.
        /// </summary>
        private System.Windows.Forms.CheckBox CB_ZF;
        private System.Windows.Forms.Label label_Sugar_NBL;
        private System.Windows.Forms.TextBox textBox_Sugar_NBL;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox CB_Lactose;
        private System.Windows.Forms.Label label_Lactose_NBL;
        private System.Windows.Forms.TextBox textBox_Lactose_NBL;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox CB_Protein;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label_Protein_NBL;
        private System.Windows.Forms.TextBox textBox_Protein_NBL;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;

        /// <summary>
        /// Sets up controls and translation, then builds three separate recipes from `r` so that
        /// later reassignments of `final` or `rout` leave the others unchanged.
        /// </summary>
        public BalanceForm(Recipe2 r,RecipeInfo2 compare)
        {
            InitializeComponent();

            Translator.TranslateControl(this);

            // `DoubleBuffered` is not public on `DataGridView`, so it is set through reflection on
            // the non-public instance property.
            this.dataGridView1.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this.dataGridView1, true, null);

            compareinfo  = compare;

            initial      = new Recipe2(r);
            final        = new Recipe2(r);
            rout         = new Recipe2(r);

            return;
        }

        /// <summary>
        /// Shows the dialog modally and returns `rout` only when the user confirms with OK; any
        /// other result gives null. The `using` block disposes the form in both cases.
        /// </summary>
        static public Recipe2 Apply(Recipe2 r, RecipeInfo2 compareinfo=null)
        {
            using (BalanceForm f = new BalanceForm(r,compareinfo))
            {
                if (f.ShowDialog() == DialogResult.OK)
                    return f.rout;
            }
            return null;
        }

        private void BalanceForm_Load(object sender, EventArgs e)
        {
            // Computes the composition of the unmodified recipe; it feeds both the current-mix
            // preset row and the initial result labels.
            RecipeInfo2 ri = initial.Calc(true, 4);

            comboBox1.Items.Clear();

            // The current mix is always the first combo item, so the `SelectedIndex = 0` at the
            // end of `Load` starts the targets at the recipe's own values.
            IngredientRow nbl = new IngredientRow(LocalizedLabels.Current,ri.Mix.MilkFat.PWStr,ri.Mix.TotalFat.PWStr,ri.Mix.MSNF.PWStr,ri.Mix.TotalSolids.PWStr,ri.Mix.PAC.PWStr,ri.Mix.POD.PWStr,ri.Mix.Sugar.PWStr,ri.Mix.Lactose.PWStr,ri.Mix.Protein.PWStr,true);

            IngredientRow nblcompare=null;
            // Only added when comparison data was passed, which shifts every later combo index by
            // one.
            if(compareinfo!=null)
                 nblcompare = new IngredientRow(LocalizedLabels.Compare,compareinfo.Mix.MilkFat.PWStr,compareinfo.Mix.TotalFat.PWStr,compareinfo.Mix.MSNF.PWStr,compareinfo.Mix.TotalSolids.PWStr,compareinfo.Mix.PAC.PWStr,compareinfo.Mix.POD.PWStr,compareinfo.Mix.Sugar.PWStr,compareinfo.Mix.Lactose.PWStr,compareinfo.Mix.Protein.PWStr,true);

            // Built-in presets with fixed target strings, passed in the same argument order that
            // `buttonAddElement_Click` uses for the text boxes.
            IngredientRow plcm = new IngredientRow(LocalizedLabels.Default,  "15,0",          "39",  "10,2",            "40",           "22",   "19,3", "12,5", "0",         "0",true);
            IngredientRow ciar = new IngredientRow(LocalizedLabels.SuperPremium,  "39",     "12,5",  "8,1",             "47",           "22",   "19,3", "12,5", "0",         "0",true);
            IngredientRow prei = new IngredientRow(LocalizedLabels.Premium,     "14,5",       "33",  "10,2",            "40",           "22",   "18,9", "10,1", "0",         "0",true);
            IngredientRow gava = new IngredientRow(LocalizedLabels.Gelato,       "7",          "7",  "10.9",            "13.6",         "22",  "16,9", "16,5", "0",         "0",true);
            IngredientRow gasc = new IngredientRow(LocalizedLabels.Sorbet,        "7",          "7",  "10.9",            "10.5",         "24",  "16,5", "16,5", "0",         "0",true);
            // Each flag set false here checks the matching checkbox when this row is selected,
            // dropping that target's value from balancing. `ShowSalt` true leaves the water target
            // active.
            gasc.IsSelected = false;
            gasc.ShowFat = false;
            gasc.ShowFat = false;
            gasc.IsPending = false;
            gasc.ShowEnergy = false;
            gasc.ShowSugar = false;
            gasc.IsDirty = false;
            gasc.ShowSalt = true;
            // For these four presets, the milk fat checkbox is checked on selection, so their milk
            // fat value is not sent to the balancer.
            plcm.ShowEnergy = ciar.ShowEnergy = prei.ShowEnergy = gava.ShowEnergy = false;
            comboBox1.Items.Add(nbl);
            if (nblcompare != null)
                comboBox1.Items.Add(nblcompare);

            comboBox1.Items.Add(plcm);
            comboBox1.Items.Add(ciar);
            comboBox1.Items.Add(prei);
            comboBox1.Items.Add(gava);
            comboBox1.Items.Add(gasc);


            // The preset store lives under the common application data folder; `CreateDirectory`
            // does nothing if the folder already exists.
            String configfilename = Path.Combine(  Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Program.ROAMINGSUBDIR);
            Directory.CreateDirectory(configfilename);

            // The INI file name is appended to the folder by plain string concatenation, not by
            // `Path.Combine`.
            using (IniFile ini = new IniFile(configfilename+Program.INIPARTFILE))
            {
                // Each INI section becomes one user preset appended after the built-in rows. The
                // keys match those written in `BalanceForm_FormClosing`.
                foreach (var name in ini.Sections)
                {
                    IngredientRow b = new IngredientRow();
                    b.Name = ini.ReadString(name, "Name", Program.DEFSTRING);
                    b.UserName = ini.ReadString(name, "MF", Program.DEFSTRING);
                    b.Guid = ini.ReadString(name, "TF", Program.DEFSTRING);
                    b.Category = ini.ReadString(name, "MS", Program.DEFSTRING);
                    b.TotalSolids = ini.ReadString(name, "PS", Program.DEFSTRING);
                    b.Protein = ini.ReadString(name, "PF", Program.DEFSTRING);
                    b.Sugars = ini.ReadString(name, "PO", Program.DEFSTRING);
                    b.Salt = ini.ReadString(name, "PW", Program.DEFSTRING);
                    b.Notes = ini.ReadString(name, "SM", Program.DEFSTRING);
                    b.Description = ini.ReadString(name, "ZF", Program.DEFSTRING);
                    // A missing flag key defaults to true for the `Show*` flags and to false for
                    // the `Is*` flags.
                    b.ShowEnergy = ini.ReadBool(name, "MF_e", true);
                    b.ShowFat = ini.ReadBool(name, "TF_e", true);
                    b.ShowSugar = ini.ReadBool(name, "MS_e", true);
                    b.ShowSalt = ini.ReadBool(name, "PS_e", true);
                    b.ShowProtein = ini.ReadBool(name, "PO_e", true);
                    b.ShowSolids = ini.ReadBool(name, "PF_e", true);
                    b.IsDirty = ini.ReadBool(name, "SP_e", false);
                    b.IsSelected = ini.ReadBool(name, "ZF_e", false);
                    b.IsPending = ini.ReadBool(name, "SM_e", false);
                    comboBox1.Items.Add(b);
                }
            }

            // `Items.Clear` earlier reset the selection to -1, so this assignment raises
            // `SelectedIndexChanged` and fills the target boxes and checkboxes from row 0.
            comboBox1.SelectedIndex = 0;

            label_MilkFat_NBL.Text = ri.Mix.MilkFat.PWStr;
            label_TotalFat_NBL.Text = ri.Mix.TotalFat.PWStr;
            label_MSNF_NBL.Text = ri.Mix.MSNF.PWStr;
            label_Water_NBL.Text = ri.Mix.TotalSolids.PWStr;
            label_Pod_NBL.Text = ri.Mix.PFinalWaterStr;
            label_PAC_NBL.Text = ri.Mix.PAC.PWStr;
            label_POD_NBL.Text = ri.Mix.POD.PWStr;
            label_Sugar_NBL.Text = ri.Mix.Sugar.PWStr;
            label_Lactose_NBL.Text = ri.Mix.Lactose.PWStr;
            label_Protein_NBL.Text = ri.Mix.Protein.PWStr;

            // Percentages are relative to the baseline total; with a total weight of zero the
            // division yields NaN or Infinity.
            double tot = initial.Weight();
            int limit;

            foreach (Ingredient2 ingre in initial.ingredients)
            {
                int row = dataGridView1.Rows.Add();
                dataGridView1.Rows[row].Cells[1].Value = ingre.Name;
                double perc = ingre.Weight / tot * 100;
                // Ingredients below 1% start locked. For example, 5 g in a 1000 g recipe is 0.5%,
                // so the checkbox is set; otherwise the cell stays null, which the balance step
                // reads as unlocked.
                if (perc < 1)
                    dataGridView1.Rows[row].Cells[0].Value = true;

                dataGridView1.Rows[row].Cells[2].Value = perc.ToString(Program.REALRESOLFORMAT, CultureInfo.InvariantCulture);
                // Every row starts with a 0% lower limit and a 100% upper limit, both editable in
                // columns 3 and 4.
                limit = 0;
                dataGridView1.Rows[row].Cells[3].Value = limit.ToString(Program.REALRESOLFORMAT, CultureInfo.InvariantCulture);
                limit = 100;
                dataGridView1.Rows[row].Cells[4].Value = limit.ToString(Program.REALRESOLFORMAT, CultureInfo.InvariantCulture);
                dataGridView1.Rows[row].Cells[5].Value = perc.ToString(Program.REALRESOLFORMAT, CultureInfo.InvariantCulture);
                dataGridView1.Rows[row].Cells[6].Value = ingre.Weight.ToString(Program.REALRESOLFORMAT, CultureInfo.InvariantCulture);
                dataGridView1.Rows[row].Cells[7].Value = ingre.Weight.ToString(Program.REALRESOLFORMAT, CultureInfo.InvariantCulture);
            }

            dataGridView1.AutoResizeColumns();

            // `final` still equals the baseline here, so the final columns and labels start as an
            // echo of the initial ones.
            updatevalues();

            return;
        }

        /// <summary>
        /// Shared validating handler: text that does not parse as an invariant-culture double
        /// cancels validation and keeps focus in the box.
        /// </summary>
        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            double val;
            if (sender is TextBox tb)
                if (!valDouble(tb.Text,out val))
                    e.Cancel = true;
        }

        /// <summary>
        /// Builds one balancing request from the target boxes, checkboxes and grid limits, runs it,
        /// and shows the outcome.
        /// </summary>
        private void buttonBalanceMix_Click(object sender, EventArgs e)
        {
            double milkfat;
            // A parse failure leaves the target at 0, because `valDouble` zeroes its output first.
            valDouble(textBox_MilkFat_NBL.Text, out milkfat);
            double totalfat;
            valDouble(textBox_TotalFat_NBL.Text, out totalfat);
            double msnf;
            valDouble(textBox_MSNF_NBL.Text, out msnf);
            double water;
            valDouble(textBox_Water_NBL.Text, out water);
            double pac;
            valDouble(textBox_PAC_NBL.Text, out pac);
            double pod;
            valDouble(textBox_POD_NBL.Text, out pod);
            double sugar;
            valDouble(textBox_Sugar_NBL.Text, out sugar);
            double lactose;
            valDouble(textBox_Lactose_NBL.Text, out lactose);
            double protein;
            valDouble(textBox_Protein_NBL.Text, out protein);

            // Percent targets become fractions, e.g. 12.5 becomes 0.125. PAC and POD are passed
            // unscaled.
            milkfat *= 0.01;
            totalfat *= 0.01;
            msnf *= 0.01;
            water *= 0.01;
            sugar *= 0.01;
            lactose *= 0.01;
            protein *= 0.01;

            // Each checked box sends -1.0 to `Balance` in place of the parsed target for that
            // component.
            if (checkBox_MilkFat_NBL.Checked) {
                milkfat= -1.0;
            }

            if (checkBox_TotalFat_NBL.Checked) {
                totalfat= -1.0;
            }

            if (checkBox_MSNF_NBL.Checked) {
                msnf = -1.0;
            }

            if (checkBox_Water_NBL.Checked) {
                water = -1.0;
            }

            if (checkBox_PAC_NBL.Checked) {
                pac = -1.0;
            }

            if (checkBox_POD_NBL.Checked) {
                pod = -1.0;
            }

            if (CB_ZF.Checked) {
                sugar = -1.0;
            }

            if (CB_Lactose.Checked) {
                lactose = -1.0;
            }

            if (CB_Protein.Checked) {
                protein = -1.0;
            }

            Balance b = new Balance(initial, milkfat, totalfat, msnf, water, pac, pod, sugar, lactose, protein);

            // Row i is assumed to be ingredient i of `initial`, as `Load` built the grid in that
            // order and rows cannot be added, deleted or sorted.
            for (int i = 0; i < initial.ingredients.Count; i++) {
                double pmin;
                // The local names do not match the columns: `pmin` reads the initial %, `pmax` the
                // min %, and `bmax` the max %.
                valDouble(dataGridView1.Rows[i].Cells[2].Value.ToString(), out pmin);
                double pmax;
                valDouble(dataGridView1.Rows[i].Cells[3].Value.ToString(), out pmax);
                double bmax;
                valDouble(dataGridView1.Rows[i].Cells[4].Value.ToString(), out bmax);
                // A locked row pins both limits to its initial percentage. For example, a row at
                // 2.5% sends 0.025 and 0.025.
                if (dataGridView1.Rows[i].Cells[0].Value!=null && ((bool)dataGridView1.Rows[i].Cells[0].Value) == true) {
                    pmax = bmax = pmin;
                }
                // Limits go to the balancer as fractions; the default 0 to 100 range becomes 0.0
                // to 1.0.
                b.AddIngredientLimits(pmax * 0.01, bmax * 0.01);
            }

            // The previous cursor is saved so it can be restored after the solve.
            Cursor c = Cursor;

            Cursor = Cursors.WaitCursor;

            double valbalance;
            // Replaces `final` with the balancer's recipe; the out value is shown in
            // `label_Fun_NBL`.
            final = b.BalanceMix3(out valbalance);

            label_Fun_NBL.Text = StringTable.GetText99() + valbalance.ToString(StringTable.GetText100());

            Cursor = c;

            updatevalues();

            return;
        }

        /// <summary>
        /// Recomputes the composition of `final`, writes it to the result labels, colours each
        /// label against its target box, and refreshes the final % and final weight columns.
        /// </summary>
        private void updatevalues()
        {
            RecipeInfo2 ri = final.Calc(true, 4);
            label_MilkFat_NBL.Text = ri.Mix.MilkFat.PWStr;
            label_TotalFat_NBL.Text = ri.Mix.TotalFat.PWStr;
            label_MSNF_NBL.Text = ri.Mix.MSNF.PWStr;

            // `label_Water_NBL` is filled from total solids and `label_Pod_NBL` from
            // `PFinalWaterStr`, matching how `Load` fills them.
            label_Water_NBL.Text = ri.Mix.TotalSolids.PWStr;
            label_Pod_NBL.Text = ri.Mix.PFinalWaterStr;
            label_PAC_NBL.Text = ri.Mix.PAC.PWStr;
            label_POD_NBL.Text = ri.Mix.POD.PWStr;
            label_Sugar_NBL.Text = ri.Mix.Sugar.PWStr;
            label_Lactose_NBL.Text = ri.Mix.Lactose.PWStr;
            label_Protein_NBL.Text = ri.Mix.Protein.PWStr;

            compare(textBox_MilkFat_NBL, label_MilkFat_NBL);
            compare(textBox_TotalFat_NBL, label_TotalFat_NBL);
            compare(textBox_MSNF_NBL, label_MSNF_NBL);
            compare(textBox_Water_NBL, label_Water_NBL);
            compare(textBox_Pod_NBL, label_Pod_NBL);
            compare(textBox_PAC_NBL, label_PAC_NBL);
            compare(textBox_POD_NBL, label_POD_NBL);
            compare(textBox_Sugar_NBL, label_Sugar_NBL);
            compare(textBox_Lactose_NBL, label_Lactose_NBL);
            compare(textBox_Protein_NBL, label_Protein_NBL);

            // The final percentages use the computed mix weight of `final`, not the baseline total
            // used for the initial column.
            double tot = ri.Mix.Weight;

            // Loops over the baseline count but reads `final`, so `final` must keep the same
            // ingredients in the same order.
            for (int i=0;i<initial.ingredients.Count;i++) {
                Ingredient2 ingrefinal = final.ingredients[i];
                double perc = ingrefinal.Weight / tot * 100;

                dataGridView1.Rows[i].Cells[5].Value = perc.ToString(Program.REALRESOLFORMAT, CultureInfo.InvariantCulture);
                dataGridView1.Rows[i].Cells[7].Value = ingrefinal.Weight.ToString(Program.REALRESOLFORMAT, CultureInfo.InvariantCulture);
            }
            return;
        }

        /// <summary>
        /// Both texts are read through `ICEAPI.GetWeight` and compared after formatting with
        /// `REALFORMATDISP`, so only differences visible at display precision turn the label red.
        /// </summary>
        private void compare(TextBox a,Label b)
        {
            double val1 = ICEAPI.GetWeight(a.Text);
            double val2 = ICEAPI.GetWeight(b.Text);
            if (val1.ToString(Program.REALFORMATDISP) != val2.ToString(Program.REALFORMATDISP)) {
                b.ForeColor = Color.Red;
            } else {
                b.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Only columns from 2 up hold numbers, so the lock checkbox and the name are not checked;
        /// unparsable text keeps the cell in edit mode.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex > 1) {
                double val;
                e.Cancel = !valDouble(e.FormattedValue.ToString(), out val);
            }
        }

        /// <summary>
        /// Rewrites an accepted number in the grid's invariant fixed format, so the balance step
        /// can parse it back.
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 1) {
                double val;
                valDouble(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out val);
                dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = val.ToString(Program.REALRESOLFORMAT, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Parses with the invariant culture and `NumberStyles.Float`, so only a dot is accepted as
        /// the decimal separator and a comma makes parsing fail. On failure it returns false and
        /// `val` is 0.
        /// </summary>
        private bool valDouble(string sVal, out double val)
        {
            val = 0;
            if (double.TryParse(sVal, NumberStyles.Float, CultureInfo.InvariantCulture, out val))
                return true;
            return false;
        }

        /// <summary>
        /// Runs before `ShowDialog` returns, because the button also carries `DialogResult.OK`.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            rout = new Recipe2(final);
            return;
        }


        /// <summary>
        /// Asks for the ingredient pair only while either field is still null; if the selector
        /// returns false, `final` is left untouched.
        /// </summary>
        private void buttonPart_Click(object sender, EventArgs e)
        {
            if (ingre_partir == null || ingre_aggiungere == null) {
                if (!MilkCreamSelectorForm.Apply(initial, out ingre_partir, out ingre_aggiungere))
                {
                    return;
                }
            }
            // Calls `BalanceFatBetween` with a step of +0.001 between the stored pair, directly on
            // the current `final`, so repeated clicks accumulate.
            final.BalanceFatBetween(0.001, ingre_partir, ingre_aggiungere);
            updatevalues();
            return;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (ingre_partir == null || ingre_aggiungere == null) {
                if (!MilkCreamSelectorForm.Apply(initial, out ingre_partir, out ingre_aggiungere))
                {
                    return;
                }
            }
            // Same as `buttonPart_Click` but with a step of -0.001.
            final.BalanceFatBetween(-0.001, ingre_partir, ingre_aggiungere);
            updatevalues();
            return;
        }

        /// <summary>
        /// Copies the selected preset into the target boxes and checkboxes; every checkbox shows
        /// the inverse of its stored flag.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removal is allowed only past index 5, which is where the rows after the six that
            // `Load` adds without comparison data begin.
            buttonRemoveElement.Enabled = (comboBox1.SelectedIndex > 5);

            var item = comboBox1.SelectedItem as IngredientRow;
            if (item == null)
                return;

            textBox_MilkFat_NBL.Text = item.UserName;
            textBox_TotalFat_NBL.Text = item.Guid;
            textBox_MSNF_NBL.Text = item.Category;
            textBox_Water_NBL.Text = item.TotalSolids;
            // Only this box reads the row's `Water` value; no other code in this form writes or
            // saves `Water`.
            textBox_Pod_NBL.Text = item.Water;
            textBox_PAC_NBL.Text = item.Protein;
            textBox_POD_NBL.Text = item.Sugars;
            textBox_Sugar_NBL.Text = item.Salt;
            textBox_Lactose_NBL.Text = item.Notes;
            textBox_Protein_NBL.Text = item.Description;
            checkBox_MilkFat_NBL.Checked = !item.ShowEnergy;
            checkBox_TotalFat_NBL.Checked = !item.ShowFat;
            checkBox_MSNF_NBL.Checked = !item.ShowSugar;
            checkBox_Water_NBL.Checked = !item.ShowSalt;
            // Mirrors the water checkbox so that the linked complement box follows the same lock
            // state.
            checkBox_POD_linked.Checked = checkBox_Water_NBL.Checked; 
            checkBox_PAC_NBL.Checked = !item.ShowProtein;
            checkBox_POD_NBL.Checked = !item.ShowSolids;
            CB_ZF.Checked = !item.IsDirty;
            CB_Lactose.Checked = !item.IsSelected;
            CB_Protein.Checked = !item.IsPending;

        }

        /// <summary>
        /// Saves the current targets and checkbox states as a new named preset row.
        /// </summary>
        private void buttonAddElement_Click(object sender, EventArgs e)
        {
            string maxcrema = Program.DEFSTRING;
            if (!InputStringForm.Apply(LocalizedLabels.Name,ref maxcrema,false))
               return;

            // A blank or cancelled name leaves the list unchanged; after trimming, a name equal to
            // `DEFSTRING` aborts.
            maxcrema = maxcrema.Trim();
            if(maxcrema==Program.DEFSTRING)
                return;

            // The constructor receives the same target fields that the built-in rows get;
            // `textBox_Pod_NBL` is not among them.
            IngredientRow nb=new IngredientRow(maxcrema, textBox_MilkFat_NBL.Text, textBox_TotalFat_NBL.Text, textBox_MSNF_NBL.Text,textBox_Water_NBL.Text,  textBox_PAC_NBL.Text, textBox_POD_NBL.Text,
                                                             textBox_Sugar_NBL.Text, textBox_Lactose_NBL.Text, textBox_Protein_NBL.Text,false);
            nb.ShowEnergy = !checkBox_MilkFat_NBL.Checked;
            nb.ShowFat = !checkBox_TotalFat_NBL.Checked;
            nb.ShowSugar = !checkBox_MSNF_NBL.Checked;
            nb.ShowSalt = !checkBox_Water_NBL.Checked;
            nb.ShowProtein = !checkBox_PAC_NBL.Checked;
            nb.ShowSolids = !checkBox_POD_NBL.Checked;
            nb.IsDirty = !CB_ZF.Checked;
            nb.IsSelected = !CB_Lactose.Checked;
            nb.IsPending = !CB_Protein.Checked;
            // Selecting the new row raises `SelectedIndexChanged`, which reloads the same values
            // into the controls.
            int ind=comboBox1.Items.Add(nb);
            comboBox1.SelectedIndex = ind;
        }

        /// <summary>
        /// Removes the selected preset, then selects the row that moved into its place, or the new
        /// last row if the removed one was last.
        /// </summary>
        private void buttonRemoveElement_Click(object sender, EventArgs e)
        {
            int i = comboBox1.SelectedIndex;
            if (i < 0)
                return;

            comboBox1.Items.RemoveAt(i);
            if (i >= comboBox1.Items.Count)
                i--;

            comboBox1.SelectedIndex = i;
            return;
        }

        /// <summary>
        /// Rewrites the INI file from scratch on every close, OK or Cancel, so rows added or
        /// removed in this session persist either way.
        /// </summary>
        private void BalanceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            String configfilename = Path.Combine(  Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Program.ROAMINGSUBDIR);
            Directory.CreateDirectory(configfilename);

            using (IniFile ini = new IniFile(configfilename + Program.INIPARTFILE))
            {
                ini.Clear();

                for (int i = 0; i < comboBox1.Items.Count; i++)
                {
                    // Every item is an `IngredientRow`, because `Load` cleared the designer's
                    // string items before adding rows.
                    var item = comboBox1.Items[i] as IngredientRow;
                    // Rows whose `IsVerified` is true are skipped; sections are named by combo
                    // index, so skipped rows leave gaps in the numbering.
                    if (item.IsVerified == true)
                        continue;

                    ini.Write( i.ToString(), "Name", item.Name);
                    ini.Write(i.ToString(), "MF", item.UserName);
                    ini.Write(i.ToString(), "TF", item.Guid);
                    ini.Write(i.ToString(), "MS", item.Category);
                    ini.Write(i.ToString(), "PS", item.TotalSolids);
                    ini.Write(i.ToString(), "PF", item.Protein);
                    ini.Write(i.ToString(), "PO", item.Sugars);
                    ini.Write(i.ToString(), "PW", item.Salt);
                    ini.Write(i.ToString(), "SM", item.Notes);
                    ini.Write(i.ToString(), "ZF", item.Description);
                    ini.Write(i.ToString(), "MF_e", item.ShowEnergy);
                    ini.Write(i.ToString(), "TF_e", item.ShowFat);
                    ini.Write(i.ToString(), "MS_e", item.ShowSugar);
                    ini.Write(i.ToString(), "PS_e", item.ShowSalt);
                    ini.Write(i.ToString(), "PO_e", item.ShowProtein);
                    ini.Write(i.ToString(), "PF_e", item.ShowSolids);
                    ini.Write(i.ToString(), "SP_e", item.IsDirty);
                    ini.Write(i.ToString(), "ZF_e", item.IsSelected);
                    ini.Write(i.ToString(), "SM_e", item.IsPending);
                }
            }

        }

        /// <summary>
        /// Parses the value and discards the result without setting `e.Cancel`, so unlike the
        /// shared handler, bad text here does not hold focus.
        /// </summary>
        private void textBox_TotalFat_NBL_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double totalfat;
            valDouble(textBox_TotalFat_NBL.Text, out totalfat);
        }

        /// <summary>
        /// Shared handler for most target checkboxes: it recomputes the enabled state of every
        /// target box at once, so any one toggle keeps all boxes consistent.
        /// </summary>
        private void checkBox_MilkFat_NBL_CheckedChanged(object sender, EventArgs e)
        {
            textBox_MilkFat_NBL.Enabled = !checkBox_MilkFat_NBL.Checked;
            textBox_TotalFat_NBL.Enabled = !checkBox_TotalFat_NBL.Checked;
            textBox_MSNF_NBL.Enabled = !checkBox_MSNF_NBL.Checked;
            textBox_Water_NBL.Enabled = !checkBox_Water_NBL.Checked;
            textBox_Pod_NBL.Enabled = !checkBox_POD_linked.Checked;
            textBox_PAC_NBL.Enabled = !checkBox_PAC_NBL.Checked;
            textBox_POD_NBL.Enabled = !checkBox_POD_NBL.Checked;
            textBox_Sugar_NBL.Enabled = !CB_ZF.Checked;
            textBox_Lactose_NBL.Enabled = !CB_Lactose.Checked;
            textBox_Protein_NBL.Enabled = !CB_Protein.Checked;

            return;
        }

        /// <summary>
        /// The two water checkboxes set each other. `Checked` raises `CheckedChanged` only when the
        /// value actually changes, so the back-and-forth stops after one round.
        /// </summary>
        private void checkBox_POD_linked_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_Water_NBL.Checked = checkBox_POD_linked.Checked;
            textBox_Water_NBL.Enabled = !checkBox_Water_NBL.Checked;
            textBox_Pod_NBL.Enabled = !checkBox_POD_linked.Checked;
            return;
        }

        private void checkBox_Water_NBL_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_POD_linked.Checked = checkBox_Water_NBL.Checked;
            textBox_Water_NBL.Enabled = !checkBox_Water_NBL.Checked;
            textBox_Pod_NBL.Enabled = !checkBox_POD_linked.Checked;
            return;
        }

        /// <summary>
        /// Keeps the complement box in step: typing 38.5 here writes 100 - 38.5 = 61.5 into
        /// `textBox_Pod_NBL`, formatted by `RealToString` with one decimal digit requested. Setting
        /// `Text` does not raise `Validated`, so the two handlers do not trigger each other.
        /// </summary>
        private void textBox_Water_NBL_Validated(object sender, EventArgs e)
        {
            double val;
            valDouble(textBox_Water_NBL.Text, out val);
            textBox_Pod_NBL.Text = RealToString(100 - val, 1, false);
        }

        /// <summary>
        /// Reverse of `textBox_Water_NBL_Validated`: writes 100 minus this value into the water
        /// box.
        /// </summary>
        private void textBox_Pod_NBL_Validated(object sender, EventArgs e)
        {
            double val;
            valDouble(textBox_Pod_NBL.Text, out val);
            textBox_Water_NBL.Text = RealToString(100 - val, 1, false);
        }


        /// <summary>
        /// Formats with a cloned invariant culture whose `NumberDecimalDigits` is `numdecimals`.
        /// `fixdec` selects a format from `StringTable`; otherwise a pattern is built with
        /// `numdecimals` '#' characters between two `StringTable` parts.
        /// </summary>
        static public string RealToString(double val,int numdecimals,bool fixdec)
        {
            CultureInfo ninfo = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            ninfo.NumberFormat.NumberDecimalDigits = numdecimals;
            string sf;
            if (fixdec)
            {
                sf = string.Format(StringTable.GetText102(),numdecimals);
            }
            else
            {
                 sf = StringTable.GetText103() + new string('#', numdecimals) + StringTable.GetText104();
            }
            return string.Format(ninfo,sf,val);

        }

        /// <summary>
        /// Replaces the tooltip text with its translation each time it pops up. The handler is
        /// detached around `SetToolTip` and reattached afterwards, so any `Popup` raised by the
        /// change does not run it again.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            toolTip1.Popup -= toolTip1_Popup;
            toolTip1.SetToolTip(e.AssociatedControl, Translator.GetString(toolTip1.GetToolTip(e.AssociatedControl)));
            toolTip1.Popup += toolTip1_Popup;
        }

        /// <summary>
        /// Standard disposal: releases the designer container and its tooltip when disposing, then
        /// defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The string items added to the combo here are cleared
        /// by `Load`. OK and Cancel carry their `DialogResult`s. Most target checkboxes share
        /// `checkBox_MilkFat_NBL_CheckedChanged`, while the two water checkboxes have their own
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalanceForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.columnLocked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInitialPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMinPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMaxPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFinalPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnInitialWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFinalWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonBalanceMix = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_POD_NBL = new System.Windows.Forms.Label();
            this.label_PAC_NBL = new System.Windows.Forms.Label();
            this.label_Water_NBL = new System.Windows.Forms.Label();
            this.label_MSNF_NBL = new System.Windows.Forms.Label();
            this.label_MilkFat_NBL = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_POD_NBL = new System.Windows.Forms.TextBox();
            this.textBox_PAC_NBL = new System.Windows.Forms.TextBox();
            this.textBox_MSNF_NBL = new System.Windows.Forms.TextBox();
            this.textBox_MilkFat_NBL = new System.Windows.Forms.TextBox();
            this.textBox_Water_NBL = new System.Windows.Forms.TextBox();
            this.label_Fun_NBL = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonPart = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonAddElement = new System.Windows.Forms.Button();
            this.buttonRemoveElement = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label_TotalFat_NBL = new System.Windows.Forms.Label();
            this.textBox_TotalFat_NBL = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBox_MilkFat_NBL = new System.Windows.Forms.CheckBox();
            this.checkBox_TotalFat_NBL = new System.Windows.Forms.CheckBox();
            this.checkBox_MSNF_NBL = new System.Windows.Forms.CheckBox();
            this.checkBox_Water_NBL = new System.Windows.Forms.CheckBox();
            this.checkBox_PAC_NBL = new System.Windows.Forms.CheckBox();
            this.checkBox_POD_NBL = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_POD_linked = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label_Pod_NBL = new System.Windows.Forms.Label();
            this.textBox_Pod_NBL = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CB_ZF = new System.Windows.Forms.CheckBox();
            this.label_Sugar_NBL = new System.Windows.Forms.Label();
            this.textBox_Sugar_NBL = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CB_Lactose = new System.Windows.Forms.CheckBox();
            this.label_Lactose_NBL = new System.Windows.Forms.Label();
            this.textBox_Lactose_NBL = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.CB_Protein = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label_Protein_NBL = new System.Windows.Forms.Label();
            this.textBox_Protein_NBL = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.label1, StringTable.GetText105());
            this.label1.Name = StringTable.GetText105();
            resources.ApplyResources(this.label2, StringTable.GetText106());
            this.label2.Name = StringTable.GetText106();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGridView1, StringTable.GetText10());
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnLocked,
            this.columnName,
            this.columnInitialPerc,
            this.columnMinPerc,
            this.columnMaxPerc,
            this.columnFinalPerc,
            this.columnInitialWeight,
            this.columnFinalWeight});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = StringTable.GetText10();
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            resources.ApplyResources(this.columnLocked, StringTable.GetText17());
            this.columnLocked.Name = StringTable.GetText17();
            resources.ApplyResources(this.columnName, StringTable.GetText16());
            this.columnName.Name = StringTable.GetText16();
            this.columnName.ReadOnly = true;
            this.columnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.columnInitialPerc, StringTable.GetText18());
            this.columnInitialPerc.Name = StringTable.GetText18();
            this.columnInitialPerc.ReadOnly = true;
            this.columnInitialPerc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.columnMinPerc, StringTable.GetText53());
            this.columnMinPerc.Name = StringTable.GetText53();
            this.columnMinPerc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.columnMaxPerc, StringTable.GetText107());
            this.columnMaxPerc.Name = StringTable.GetText107();
            this.columnMaxPerc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.columnFinalPerc, StringTable.GetText108());
            this.columnFinalPerc.Name = StringTable.GetText108();
            this.columnFinalPerc.ReadOnly = true;
            this.columnFinalPerc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.columnInitialWeight, StringTable.GetText109());
            this.columnInitialWeight.Name = StringTable.GetText109();
            this.columnInitialWeight.ReadOnly = true;
            this.columnInitialWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnFinalWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.columnFinalWeight, StringTable.GetText110());
            this.columnFinalWeight.Name = StringTable.GetText110();
            this.columnFinalWeight.ReadOnly = true;
            this.columnFinalWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.buttonBalanceMix, StringTable.GetText15());
            this.buttonBalanceMix.Name = StringTable.GetText15();
            this.toolTip1.SetToolTip(this.buttonBalanceMix, resources.GetString(StringTable.GetText111()));
            this.buttonBalanceMix.UseVisualStyleBackColor = true;
            this.buttonBalanceMix.Click += new System.EventHandler(this.buttonBalanceMix_Click);
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, StringTable.GetText14());
            this.buttonOK.Name = StringTable.GetText14();
            this.toolTip1.SetToolTip(this.buttonOK, resources.GetString(StringTable.GetText112()));
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, StringTable.GetText113());
            this.buttonCancel.Name = StringTable.GetText113();
            this.buttonCancel.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label3, StringTable.GetText114());
            this.label3.Name = StringTable.GetText114();
            resources.ApplyResources(this.label4, StringTable.GetText115());
            this.label4.Name = StringTable.GetText115();
            resources.ApplyResources(this.label5, StringTable.GetText116());
            this.label5.Name = StringTable.GetText116();
            this.label_POD_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_POD_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_POD_NBL, StringTable.GetText117());
            this.label_POD_NBL.Name = StringTable.GetText117();
            this.label_PAC_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_PAC_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_PAC_NBL, StringTable.GetText118());
            this.label_PAC_NBL.Name = StringTable.GetText118();
            this.label_Water_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_Water_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_Water_NBL, StringTable.GetText119());
            this.label_Water_NBL.Name = StringTable.GetText119();
            this.label_MSNF_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_MSNF_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_MSNF_NBL, StringTable.GetText120());
            this.label_MSNF_NBL.Name = StringTable.GetText120();
            this.label_MilkFat_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_MilkFat_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_MilkFat_NBL, StringTable.GetText121());
            this.label_MilkFat_NBL.Name = StringTable.GetText121();
            resources.ApplyResources(this.label6, StringTable.GetText122());
            this.label6.Name = StringTable.GetText122();
            this.textBox_POD_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_POD_NBL, StringTable.GetText35());
            this.textBox_POD_NBL.Name = StringTable.GetText35();
            this.textBox_POD_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox_PAC_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_PAC_NBL, StringTable.GetText34());
            this.textBox_PAC_NBL.Name = StringTable.GetText34();
            this.textBox_PAC_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox_MSNF_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_MSNF_NBL, StringTable.GetText123());
            this.textBox_MSNF_NBL.Name = StringTable.GetText123();
            this.textBox_MSNF_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox_MilkFat_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_MilkFat_NBL, StringTable.GetText124());
            this.textBox_MilkFat_NBL.Name = StringTable.GetText124();
            this.textBox_MilkFat_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox_Water_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_Water_NBL, StringTable.GetText125());
            this.textBox_Water_NBL.Name = StringTable.GetText125();
            this.textBox_Water_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox_Water_NBL.Validated += new System.EventHandler(this.textBox_Water_NBL_Validated);
            resources.ApplyResources(this.label_Fun_NBL, StringTable.GetText126());
            this.label_Fun_NBL.Name = StringTable.GetText126();
            this.toolTip1.SetToolTip(this.label_Fun_NBL, resources.GetString(StringTable.GetText127()));
            resources.ApplyResources(this.label7, StringTable.GetText22());
            this.label7.Name = StringTable.GetText22();
            this.buttonAdd.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonAdd, StringTable.GetText128());
            this.buttonAdd.Name = StringTable.GetText128();
            this.toolTip1.SetToolTip(this.buttonAdd, resources.GetString(StringTable.GetText129()));
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            this.buttonPart.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonPart, StringTable.GetText130());
            this.buttonPart.Name = StringTable.GetText130();
            this.toolTip1.SetToolTip(this.buttonPart, resources.GetString(StringTable.GetText131()));
            this.buttonPart.UseVisualStyleBackColor = true;
            this.buttonPart.Click += new System.EventHandler(this.buttonPart_Click);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString(StringTable.GetText132()),
            resources.GetString(StringTable.GetText133()),
            resources.GetString(StringTable.GetText134()),
            resources.GetString(StringTable.GetText135()),
            resources.GetString(StringTable.GetText136())});
            resources.ApplyResources(this.comboBox1, StringTable.GetText137());
            this.comboBox1.Name = StringTable.GetText137();
            this.toolTip1.SetToolTip(this.comboBox1, resources.GetString(StringTable.GetText138()));
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            resources.ApplyResources(this.label8, StringTable.GetText29());
            this.label8.Name = StringTable.GetText29();
            resources.ApplyResources(this.label9, StringTable.GetText33());
            this.label9.Name = StringTable.GetText33();
            resources.ApplyResources(this.label10, StringTable.GetText139());
            this.label10.Name = StringTable.GetText139();
            this.buttonAddElement.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonAddElement, StringTable.GetText140());
            this.buttonAddElement.Name = StringTable.GetText140();
            this.toolTip1.SetToolTip(this.buttonAddElement, resources.GetString(StringTable.GetText141()));
            this.buttonAddElement.UseVisualStyleBackColor = true;
            this.buttonAddElement.Click += new System.EventHandler(this.buttonAddElement_Click);
            this.buttonRemoveElement.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonRemoveElement, StringTable.GetText142());
            this.buttonRemoveElement.Name = StringTable.GetText142();
            this.toolTip1.SetToolTip(this.buttonRemoveElement, resources.GetString(StringTable.GetText143()));
            this.buttonRemoveElement.UseVisualStyleBackColor = true;
            this.buttonRemoveElement.Click += new System.EventHandler(this.buttonRemoveElement_Click);
            resources.ApplyResources(this.label11, StringTable.GetText144());
            this.label11.Name = StringTable.GetText144();
            this.label_TotalFat_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_TotalFat_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_TotalFat_NBL, StringTable.GetText145());
            this.label_TotalFat_NBL.Name = StringTable.GetText145();
            this.textBox_TotalFat_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_TotalFat_NBL, StringTable.GetText146());
            this.textBox_TotalFat_NBL.Name = StringTable.GetText146();
            this.textBox_TotalFat_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_TotalFat_NBL_Validating);
            resources.ApplyResources(this.label12, StringTable.GetText147());
            this.label12.Name = StringTable.GetText147();
            resources.ApplyResources(this.checkBox_MilkFat_NBL, StringTable.GetText148());
            this.checkBox_MilkFat_NBL.Name = StringTable.GetText148();
            this.checkBox_MilkFat_NBL.UseVisualStyleBackColor = true;
            this.checkBox_MilkFat_NBL.CheckedChanged += new System.EventHandler(this.checkBox_MilkFat_NBL_CheckedChanged);
            resources.ApplyResources(this.checkBox_TotalFat_NBL, StringTable.GetText149());
            this.checkBox_TotalFat_NBL.Name = StringTable.GetText149();
            this.checkBox_TotalFat_NBL.UseVisualStyleBackColor = true;
            this.checkBox_TotalFat_NBL.CheckedChanged += new System.EventHandler(this.checkBox_MilkFat_NBL_CheckedChanged);
            resources.ApplyResources(this.checkBox_MSNF_NBL, StringTable.GetText150());
            this.checkBox_MSNF_NBL.Name = StringTable.GetText150();
            this.checkBox_MSNF_NBL.UseVisualStyleBackColor = true;
            this.checkBox_MSNF_NBL.CheckedChanged += new System.EventHandler(this.checkBox_MilkFat_NBL_CheckedChanged);
            resources.ApplyResources(this.checkBox_Water_NBL, StringTable.GetText151());
            this.checkBox_Water_NBL.Name = StringTable.GetText151();
            this.checkBox_Water_NBL.UseVisualStyleBackColor = true;
            this.checkBox_Water_NBL.CheckedChanged += new System.EventHandler(this.checkBox_Water_NBL_CheckedChanged);
            resources.ApplyResources(this.checkBox_PAC_NBL, StringTable.GetText152());
            this.checkBox_PAC_NBL.Name = StringTable.GetText152();
            this.checkBox_PAC_NBL.UseVisualStyleBackColor = true;
            this.checkBox_PAC_NBL.CheckedChanged += new System.EventHandler(this.checkBox_MilkFat_NBL_CheckedChanged);
            resources.ApplyResources(this.checkBox_POD_NBL, StringTable.GetText153());
            this.checkBox_POD_NBL.Name = StringTable.GetText153();
            this.checkBox_POD_NBL.UseVisualStyleBackColor = true;
            this.checkBox_POD_NBL.CheckedChanged += new System.EventHandler(this.checkBox_MilkFat_NBL_CheckedChanged);
            resources.ApplyResources(this.label13, StringTable.GetText31());
            this.label13.Name = StringTable.GetText31();
            this.toolTip1.SetToolTip(this.label13, resources.GetString(StringTable.GetText154()));
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            resources.ApplyResources(this.checkBox_POD_linked, StringTable.GetText155());
            this.checkBox_POD_linked.Name = StringTable.GetText155();
            this.checkBox_POD_linked.UseVisualStyleBackColor = true;
            this.checkBox_POD_linked.CheckedChanged += new System.EventHandler(this.checkBox_POD_linked_CheckedChanged);
            resources.ApplyResources(this.label14, StringTable.GetText156());
            this.label14.Name = StringTable.GetText156();
            this.label_Pod_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_Pod_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_Pod_NBL, StringTable.GetText157());
            this.label_Pod_NBL.Name = StringTable.GetText157();
            this.textBox_Pod_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_Pod_NBL, StringTable.GetText158());
            this.textBox_Pod_NBL.Name = StringTable.GetText158();
            this.textBox_Pod_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox_Pod_NBL.Validated += new System.EventHandler(this.textBox_Pod_NBL_Validated);
            resources.ApplyResources(this.label15, StringTable.GetText159());
            this.label15.Name = StringTable.GetText159();
            resources.ApplyResources(this.CB_ZF, StringTable.GetText160());
            this.CB_ZF.Name = StringTable.GetText160();
            this.CB_ZF.UseVisualStyleBackColor = true;
            this.CB_ZF.CheckedChanged += new System.EventHandler(this.checkBox_MilkFat_NBL_CheckedChanged);
            this.label_Sugar_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_Sugar_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_Sugar_NBL, StringTable.GetText161());
            this.label_Sugar_NBL.Name = StringTable.GetText161();
            this.textBox_Sugar_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_Sugar_NBL, StringTable.GetText32());
            this.textBox_Sugar_NBL.Name = StringTable.GetText32();
            this.textBox_Sugar_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            resources.ApplyResources(this.label16, StringTable.GetText162());
            this.label16.Name = StringTable.GetText162();
            resources.ApplyResources(this.CB_Lactose, StringTable.GetText163());
            this.CB_Lactose.Name = StringTable.GetText163();
            this.CB_Lactose.UseVisualStyleBackColor = true;
            this.CB_Lactose.CheckedChanged += new System.EventHandler(this.checkBox_MilkFat_NBL_CheckedChanged);
            this.label_Lactose_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_Lactose_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_Lactose_NBL, StringTable.GetText164());
            this.label_Lactose_NBL.Name = StringTable.GetText164();
            this.textBox_Lactose_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_Lactose_NBL, StringTable.GetText165());
            this.textBox_Lactose_NBL.Name = StringTable.GetText165();
            this.textBox_Lactose_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            resources.ApplyResources(this.label17, StringTable.GetText166());
            this.label17.Name = StringTable.GetText166();
            resources.ApplyResources(this.label18, StringTable.GetText167());
            this.label18.Name = StringTable.GetText167();
            resources.ApplyResources(this.label19, StringTable.GetText168());
            this.label19.Name = StringTable.GetText168();
            resources.ApplyResources(this.CB_Protein, StringTable.GetText169());
            this.CB_Protein.Name = StringTable.GetText169();
            this.CB_Protein.UseVisualStyleBackColor = true;
            this.CB_Protein.CheckedChanged += new System.EventHandler(this.checkBox_MilkFat_NBL_CheckedChanged);
            resources.ApplyResources(this.label20, StringTable.GetText170());
            this.label20.Name = StringTable.GetText170();
            this.label_Protein_NBL.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_Protein_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label_Protein_NBL, StringTable.GetText171());
            this.label_Protein_NBL.Name = StringTable.GetText171();
            this.textBox_Protein_NBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_Protein_NBL, StringTable.GetText172());
            this.textBox_Protein_NBL.Name = StringTable.GetText172();
            this.textBox_Protein_NBL.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            resources.ApplyResources(this.label21, StringTable.GetText173());
            this.label21.Name = StringTable.GetText173();
            resources.ApplyResources(this.label22, StringTable.GetText174());
            this.label22.Name = StringTable.GetText174();
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.label22);
            this.Controls.Add(this.CB_Protein);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label_Protein_NBL);
            this.Controls.Add(this.textBox_Protein_NBL);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.CB_Lactose);
            this.Controls.Add(this.label_Lactose_NBL);
            this.Controls.Add(this.textBox_Lactose_NBL);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.CB_ZF);
            this.Controls.Add(this.label_Sugar_NBL);
            this.Controls.Add(this.textBox_Sugar_NBL);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.checkBox_POD_linked);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label_Pod_NBL);
            this.Controls.Add(this.textBox_Pod_NBL);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.checkBox_POD_NBL);
            this.Controls.Add(this.checkBox_PAC_NBL);
            this.Controls.Add(this.checkBox_Water_NBL);
            this.Controls.Add(this.checkBox_MSNF_NBL);
            this.Controls.Add(this.checkBox_TotalFat_NBL);
            this.Controls.Add(this.checkBox_MilkFat_NBL);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label_TotalFat_NBL);
            this.Controls.Add(this.textBox_TotalFat_NBL);
            this.Controls.Add(this.buttonAddElement);
            this.Controls.Add(this.buttonRemoveElement);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label_MilkFat_NBL);
            this.Controls.Add(this.label_MSNF_NBL);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label_Water_NBL);
            this.Controls.Add(this.buttonPart);
            this.Controls.Add(this.label_PAC_NBL);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.label_POD_NBL);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_Fun_NBL);
            this.Controls.Add(this.textBox_Water_NBL);
            this.Controls.Add(this.textBox_POD_NBL);
            this.Controls.Add(this.textBox_PAC_NBL);
            this.Controls.Add(this.textBox_MSNF_NBL);
            this.Controls.Add(this.textBox_MilkFat_NBL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBalanceMix);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText175();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BalanceForm_FormClosing);
            this.Load += new System.EventHandler(this.BalanceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
