/*
 * Edits an ingredient's nutrition-label values in a modal dialog and turns them into a new
 * Ingredient2 whose values are per unit of portion weight. Apply shows the form, and Load copies
 * the source ingredient into the text boxes. Every edit passes the shared Validating check, then a
 * Validated handler that rescales or recalculates. recalc_nutrients divides each box by the
 * portion size and derives solids and water for display. btn_Close repeats that arithmetic, adds
 * POD and PAC from ICEAPI, and stores the result in res. initial_PortionSize and
 * _changing_portionsize are the state the portion-size rescaling shares.
 */
namespace IceCreamCalculator
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Text;
    using System.Windows.Forms;
    using Localization;

    public class NutrientForm : Form
    {
        #region Variables
        /// <summary>
        /// Baseline portion size that the boxes currently refer to; txt_PortionSize_Validated
        /// scales every box by new size / this value, so it must be reset after each rescale or the
        /// same ratio would be applied again.
        /// </summary>
        private double initial_PortionSize = 100;
        /// <summary>
        /// While true, recalc_nutrients returns at once, so it runs a single time after every box
        /// has been rescaled rather than on half-scaled values.
        /// </summary>
        private bool _changing_portionsize = false;

        private IContainer components = null;
        private Button btn_Cancel;
        private Button btn_OK;
        private Button btn_pull;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private RadioButton rad_othermilkprod;
        private RadioButton rad_milkchoc;
        private RadioButton rad_other;
        private RadioButton rad_Milk_with_Sucrose;
        private Button btn_Convert;
        private Label label_sodium_mg;
        private TextBox txt_sodium;
        private Label label38;
        private TextBox txt_RecalcedWaterContent;
        private Label label_PortionWeight;
        private TextBox txt_PortionWeight;
        private TextBox txt_kcal;
        private TextBox txt_FatContent;
        private TextBox txt_satFatContent;
        private TextBox txt_TransFat;
        private TextBox txt_Cholesterol;
        private TextBox txt_salt;
        private TextBox txt_Carboh;
        private TextBox txt_Fiber;
        private TextBox txt_Sugars;
        private TextBox txt_addedSugars;
        private TextBox txt_Protein;
        private TextBox txt_vitD;
        private TextBox txt_calcium;
        private TextBox txt_iron;
        private TextBox txt_potassium;
        private TextBox txt_PortionSize;
        private TextBox txt_SugarAlcohols;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label37;
        private Label label39;
        private Label label40;
        private Label label41;
        /// <summary>
        /// Filled only by btn_Close when OK is pressed; Apply reads it after ShowDialog returns OK.
        /// </summary>
        public Ingredient2 res;
        /// <summary>
        /// Source ingredient; read in Load to fill the boxes and by btn_Convert_Click for its name
        /// and density.
        /// </summary>
        private Ingredient2 Ing;
        #endregion

        /// <summary>
        /// Translation runs after InitializeComponent so the controls exist; Ing is only read
        /// later, when Load fires during ShowDialog.
        /// </summary>
        public NutrientForm(Ingredient2 i)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            Ing = i;
        }

        /// <summary>
        /// Returns null when the dialog is closed any way but OK; res is read inside the using
        /// block, before the form is disposed.
        /// </summary>
        public static Ingredient2 Apply(Ingredient2 i)
        {
            using (NutrientForm f = new NutrientForm(i))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return f.res;
                }
            }
            return null;
        }

        private void frm_NutrientForm_Load(object sender, EventArgs e)
        {
            txt_kcal.Text = Ing.Energy.ValStr;
            txt_FatContent.Text = Ing.TotalFat.ValStr;
            txt_satFatContent.Text = Ing.SaturatedFat.ValStr;
            txt_TransFat.Text = Ing.TransFat.ValStr;
            txt_Cholesterol.Text = Ing.Cholesterol.ValStr;
            txt_sodium.Text = Ing.Sodium.ValStr;
            txt_salt.Text = Ing.Salt.ValStr;
            txt_Carboh.Text = Ing.Carbohydrates.ValStr;
            txt_Fiber.Text = Ing.Fiber.ValStr;
            txt_Sugars.Text = Ing.TotalSugars.ValStr;
            txt_addedSugars.Text = Ing.AddedSugars.ValStr;
            txt_Protein.Text = Ing.Protein.ValStr;
            txt_vitD.Text = Ing.VitaminD.ValStr;
            txt_calcium.Text = Ing.Calcium.ValStr;
            txt_iron.Text = Ing.Iron.ValStr;
            txt_potassium.Text = Ing.Potassium.ValStr;

            recalc_nutrients();

            // The portion-weight box holds water × portion from the recalc above. Subtracting the
            // source ingredient's water share × 100 leaves the value for the recalculated box:
            // e.g. a box of 60 and TotalSolids 0.45 give 60 − 55 = 5.
            double portion_weight = ICEAPI.GetWeight(txt_PortionWeight.Text);
            double watercontent = 1 - Ing.TotalSolids.Val;
            double rec = (portion_weight - watercontent * 100.0);
            txt_RecalcedWaterContent.Text = rec.ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);

            // Runs again so OtherSolids picks up the value just written to
            // txt_RecalcedWaterContent.
            recalc_nutrients();

            txt_PortionSize.Text = Ing.PortionSize.ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            // initial_PortionSize is still 100 from its initializer here, so every box is
            // multiplied by PortionSize / 100 (a size of 30 gives factor 0.3); only afterwards
            // does the new size become the baseline.
            txt_PortionSize_Validated(null, null);
            initial_PortionSize = ICEAPI.GetWeight(txt_PortionSize.Text);
        }

        /// <summary>
        /// Wired to the Validated event of most nutrient boxes as well as the portion-size box.
        /// Since initial_PortionSize then equals the current size, the factor is 1: the boxes are
        /// only reformatted and the nutrients recalculated.
        /// </summary>
        private void txt_PortionSize_Leave(object sender, EventArgs e)
        {
            txt_PortionSize_Validated(null, null);
            initial_PortionSize = ICEAPI.GetWeight(txt_PortionSize.Text);
        }

        /// <summary>
        /// Rebuilds a scratch Ingredient2 from the boxes, per unit of portion weight, only to
        /// refresh the sugar-alcohol and portion-weight boxes; nothing is stored. A size of zero or
        /// less leaves every box untouched.
        /// </summary>
        private void recalc_nutrients()
        {
            if (_changing_portionsize) return;
            double portion_weight = ICEAPI.GetWeight(txt_PortionSize.Text);

            if (portion_weight <= 0) return;
            double s = 1.0 / portion_weight;
            Ingredient2 i2 = new Ingredient2(); 

            double recpureweight = ICEAPI.GetWeight(txt_RecalcedWaterContent.Text) * s;
            i2.Energy.Val = ICEAPI.GetWeight(txt_kcal.Text) * s;
            i2.TotalFat.Val = ICEAPI.GetWeight(txt_FatContent.Text) * s;
            i2.SaturatedFat.Val = ICEAPI.GetWeight(txt_satFatContent.Text) * s;
            i2.TransFat.Val = ICEAPI.GetWeight(txt_TransFat.Text) * s;
            // Cholesterol, sodium, calcium, iron and potassium take a further 0.001 factor and
            // vitamin D 1E-06: 250 in the cholesterol box with a 100 portion gives 250 × 0.01 ×
            // 0.001 = 0.0025.
            i2.Cholesterol.Val = ICEAPI.GetWeight(txt_Cholesterol.Text) * s * 0.001;
			i2.Sodium.Val = ICEAPI.GetWeight(txt_sodium.Text) * s* 0.001;
            i2.Salt.Val = ICEAPI.GetWeight(txt_salt.Text) * s;
            i2.Carbohydrates.Val = ICEAPI.GetWeight(txt_Carboh.Text) * s;
            i2.Fiber.Val = ICEAPI.GetWeight(txt_Fiber.Text) * s;

            // CarbohydratesEU comes from Ingredient2 and is read here with only carbohydrates,
            // fiber and the fields above set; it is multiplied back by the portion weight for
            // display.
            txt_SugarAlcohols.Text = (i2.CarbohydratesEU.Val * portion_weight).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);

            i2.TotalSugars.Val = ICEAPI.GetWeight(txt_Sugars.Text) * s;
            i2.TotSugarLabel.Val = ICEAPI.GetWeight(txt_Sugars.Text) * s;
            i2.AddedSugars.Val = ICEAPI.GetWeight(txt_addedSugars.Text) * s;
            i2.Protein.Val = ICEAPI.GetWeight(txt_Protein.Text) * s;
            i2.VitaminD.Val = ICEAPI.GetWeight(txt_vitD.Text) * s * 1E-06;

            i2.Calcium.Val = ICEAPI.GetWeight(txt_calcium.Text) * s*0.001;
			i2.Iron.Val = ICEAPI.GetWeight(txt_iron.Text) * s*0.001;
			i2.Potassium.Val = ICEAPI.GetWeight(txt_potassium.Text) * s*0.001;

            // Non-sugar carbohydrate, floored at zero when sugars exceed carbohydrates (25 carbs,
            // 30 sugars gives 0), plus the per-unit value from the recalculated box.
            i2.OtherSolids.Val = i2.Carbohydrates.Val - i2.TotalSugars.Val;
            if (i2.OtherSolids.Val < 0)
                i2.OtherSolids.Val = 0;
            i2.OtherSolids.Val += recpureweight;

            // With rad_milkchoc checked, which is the designer default, none of the milk or cacao
            // fields are filled.
            if (rad_milkchoc.Checked== false)
            {
                if (rad_othermilkprod.Checked)
                {
                    i2.MilkFat.Val = i2.TotalFat.Val;
                    i2.Lactose.Val = i2.TotalSugars.Val -i2.AddedSugars.Val;
                    i2.MSNF.Val = i2.Lactose.Val + i2.Protein.Val + i2.OtherSolids.Val;
                }
                else
                    if (rad_other.Checked)
                {
                    i2.CacaoFat.Val = i2.OtherFat.Val;
                    i2.CacaoSolids.Val = i2.OtherSolids.Val;
                }
            }

            // A zero or negative energy entry is replaced by the value Ingredient2.CalcKCAL
            // derives from the fields already set.
            if (i2.Energy.Val <= 0)
                i2.Energy.Val = i2.CalcKCAL();

            // Example for a portion of 100 with fat 10, sugars 20, protein 5, carbs 25 and an
            // empty recalculated box: other solids 0.05, total solids 0.40, water 0.60, so the
            // portion-weight box shows 60.
            i2.TotalSolids.Val = i2.OtherSolids.Val + i2.TotalFat.Val + i2.TotalSugars.Val + i2.Protein.Val;
            i2.Water.Val = 1 - i2.TotalSolids.Val;

            txt_PortionWeight.Text = (i2.Water.Val * portion_weight).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Setting e.Cancel keeps focus in the box, so its Validated handler does not run until the
        /// text parses as a non-negative number.
        /// </summary>
        private void txt_TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                double Val;
                if (!ICEAPI.GetWeight(tb.Text, out Val))
                {
                    e.Cancel = true;
                }
                // Also reached when parsing failed, using whatever value GetWeight put in the out
                // parameter.
                if (Val < 0)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Click on the OK button runs before the dialog closes. Setting DialogResult to None keeps
        /// the form open when the portion size is zero or less, and res stays unset.
        /// </summary>
        private void btn_Close(object sender, EventArgs e)
        {
            double portion_weight = ICEAPI.GetWeight(txt_PortionSize.Text);
            if (portion_weight <= 0)
            {
                DialogResult = DialogResult.None;
                return;
            }

            double s = 1.0 / portion_weight;
            Ingredient2 i = new Ingredient2();

            double recpureweight = ICEAPI.GetWeight(txt_RecalcedWaterContent.Text) * s;
            i.Energy.Val = ICEAPI.GetWeight(txt_kcal.Text) * s;
            i.TotalFat.Val = ICEAPI.GetWeight(txt_FatContent.Text) * s;
            i.SaturatedFat.Val = ICEAPI.GetWeight(txt_satFatContent.Text) * s;
            i.TransFat.Val = ICEAPI.GetWeight(txt_TransFat.Text) * s;
            i.Cholesterol.Val = ICEAPI.GetWeight(txt_Cholesterol.Text) * s * 0.001;
			i.Sodium.Val = ICEAPI.GetWeight(txt_sodium.Text) * s * 0.001;
            i.Salt.Val = ICEAPI.GetWeight(txt_salt.Text) * s;
            i.Carbohydrates.Val = ICEAPI.GetWeight(txt_Carboh.Text) * s;
            i.Fiber.Val = ICEAPI.GetWeight(txt_Fiber.Text) * s;
            i.TotalSugars.Val = ICEAPI.GetWeight(txt_Sugars.Text) * s;
            i.TotSugarLabel.Val = ICEAPI.GetWeight(txt_Sugars.Text) * s;
            i.AddedSugars.Val = ICEAPI.GetWeight(txt_addedSugars.Text) * s;
            i.Protein.Val = ICEAPI.GetWeight(txt_Protein.Text) * s;
            i.VitaminD.Val = ICEAPI.GetWeight(txt_vitD.Text) * s * 1E-06;

            i.Calcium.Val = ICEAPI.GetWeight(txt_calcium.Text) * s*0.001;
			i.Iron.Val = ICEAPI.GetWeight(txt_iron.Text) * s*0.001;
			i.Potassium.Val = ICEAPI.GetWeight(txt_potassium.Text) * s*0.001;

            i.OtherSolids.Val = i.Carbohydrates.Val - i.TotalSugars.Val;
            if (i.OtherSolids.Val < 0)
                i.OtherSolids.Val = 0;
            i.OtherSolids.Val += recpureweight;

            // These locals feed CalcPOD and CalcPAC. By default the whole sugar amount goes in the
            // glucose argument, as for the milk-chocolate and other choices.
            double lactose = 0;
            double sucrose = 0;
            double glucose = i.TotalSugars.Val;
            if (rad_milkchoc.Checked == false)
            {
                if (rad_othermilkprod.Checked)
                {
                    i.MilkFat.Val = i.TotalFat.Val;
                    i.Lactose.Val = i.TotalSugars.Val - i.AddedSugars.Val;
                    glucose = i.AddedSugars.Val;
                    // Lactose, protein and other solids, as in recalc_nutrients, make up the
                    // non-fat milk solids.
                    i.MSNF.Val = i.Lactose.Val + i.Protein.Val + i.OtherSolids.Val;
                }
                else
                    if (rad_Milk_with_Sucrose.Checked)
                    {
                        i.MilkFat.Val = i.TotalFat.Val;
                        // Half of the non-added sugar is counted in the local lactose and half as
                        // sucrose: 20 total and 5 added give 7.5 each, with 5 as glucose.
                        // i.Lactose keeps its default in this branch.
                        lactose = (i.TotalSugars.Val - i.AddedSugars.Val)*0.5;
                        sucrose = lactose;
                        glucose = i.AddedSugars.Val;
                        // Because MilkFat equals TotalFat here, this reduces to other solids +
                        // sugars + protein.
                        i.MSNF.Val = i.OtherSolids.Val + i.TotalFat.Val + i.TotalSugars.Val + i.Protein.Val - i.MilkFat.Val;
                    }
                    else
                        if (rad_other.Checked)
                    {
                        i.CacaoFat.Val = i.OtherFat.Val;
                        i.CacaoSolids.Val = i.OtherSolids.Val;
                    }
            }

            if (i.Energy.Val <= 0)
                i.Energy.Val = i.CalcKCAL();

            i.TotalSolids.Val = i.OtherSolids.Val + i.TotalFat.Val + i.TotalSugars.Val + i.Protein.Val;
            i.Water.Val = 1 - i.TotalSolids.Val;

            // Both calls get the same arguments: the glucose local, the ingredient's Lactose
            // field, the lactose local, two zeros and the sucrose local.
            i.POD.Val = ICEAPI.CalcPOD(glucose, i.Lactose.Val, lactose, 0, 0, sucrose);
            i.PAC.Val = ICEAPI.CalcPAC(glucose, i.Lactose.Val, lactose, 0, 0, sucrose);
            if (rad_other.Checked)
                i.CalcHfFromCacao();

            // Stored so callers know the portion the per-unit values came from.
            i.PortionSize = portion_weight;

            res = i;
        }

        /// <summary>
        /// Salt box = sodium × 0.001 × 2.54, so 400 becomes 1.016. Setting Text from code raises no
        /// Validated event, so this pair does not trigger each other.
        /// </summary>
        private void txt_Sodium_Validated(object sender, EventArgs e)
        {
            double salt = ICEAPI.GetWeight(txt_sodium.Text) * 0.001 * 2.54;
            txt_salt.Text = salt.ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            recalc_nutrients();
        }
        private void txt_Salt_Validated(object sender, EventArgs e)
        {
            double salt = ICEAPI.GetWeight(txt_salt.Text);
            // Inverse of the sodium handler: 1.016 gives 1000 × 1.016 / 2.54 = 400.
            double sodium = (1000.0 * salt)/ 2.54;
            txt_sodium.Text = sodium.ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            recalc_nutrients();
        }

        /// <summary>
        /// Resets every box and the portion size. initial_PortionSize follows the reset size, so
        /// the next portion-size validation scales relative to it.
        /// </summary>
        private void btn_pull_Click(object sender, EventArgs e)
        {
            txt_PortionSize.Text = StringTable.GetText828();
            initial_PortionSize = ICEAPI.GetWeight(txt_PortionSize.Text);
            txt_kcal.Text = StringTable.GetText63();
            txt_FatContent.Text = StringTable.GetText63();
            txt_satFatContent.Text = StringTable.GetText63();
            txt_TransFat.Text = StringTable.GetText63();
            txt_Cholesterol.Text = StringTable.GetText63();
            txt_sodium.Text = StringTable.GetText63();
            txt_salt.Text = StringTable.GetText63();
            txt_Carboh.Text = StringTable.GetText63();
            txt_SugarAlcohols.Text = StringTable.GetText63();
            txt_Fiber.Text = StringTable.GetText63();
            txt_Sugars.Text = StringTable.GetText63();
            txt_addedSugars.Text = StringTable.GetText63();
            txt_Protein.Text = StringTable.GetText63();
            txt_vitD.Text = StringTable.GetText63();
            txt_calcium.Text = StringTable.GetText63();
            txt_iron.Text = StringTable.GetText63();
            txt_potassium.Text = StringTable.GetText63();
            recalc_nutrients();
        }

        private void txt_PortionWeight_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged fires for both the button losing and the one gaining the check, so one
        /// switch can recalculate twice.
        /// </summary>
        private void radio_changed(object sender, EventArgs e)
        {
            recalc_nutrients();
        }

        private void txt_PortionSize_Validated(object sender, EventArgs e)
        {
            _changing_portionsize = true;
            double portion_size = ICEAPI.GetWeight(txt_PortionSize.Text);
            // Example: size 50 after a baseline of 100 gives 0.5, turning 200 kcal into 100. When
            // either size is zero or less the factor is 1, and the boxes are only reformatted.
            double f = (portion_size > 0 && initial_PortionSize > 0) ? portion_size/initial_PortionSize : 1;

            txt_RecalcedWaterContent.Text = (ICEAPI.GetWeight(txt_RecalcedWaterContent.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_kcal.Text = (ICEAPI.GetWeight(txt_kcal.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_FatContent.Text = (ICEAPI.GetWeight(txt_FatContent.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_satFatContent.Text = (ICEAPI.GetWeight(txt_satFatContent.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_TransFat.Text = (ICEAPI.GetWeight(txt_TransFat.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_Cholesterol.Text = (ICEAPI.GetWeight(txt_Cholesterol.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_sodium.Text = (ICEAPI.GetWeight(txt_sodium.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_salt.Text = (ICEAPI.GetWeight(txt_salt.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
             txt_Carboh.Text   = (ICEAPI.GetWeight(txt_Carboh.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_Fiber.Text = (ICEAPI.GetWeight(txt_Fiber.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_Sugars.Text = (ICEAPI.GetWeight(txt_Sugars.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_addedSugars.Text = (ICEAPI.GetWeight(txt_addedSugars.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_Protein.Text = (ICEAPI.GetWeight(txt_Protein.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_vitD.Text = (ICEAPI.GetWeight(txt_vitD.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_calcium.Text = (ICEAPI.GetWeight(txt_calcium.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_iron.Text = (ICEAPI.GetWeight(txt_iron.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            txt_potassium.Text = (ICEAPI.GetWeight(txt_potassium.Text) * f).ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
            _changing_portionsize = false;

            recalc_nutrients();
        }

        private void btn_Convert_Click(object sender, EventArgs e)
        {
            // Moving focus off any text box first lets its pending Validating and Validated
            // handlers run before the portion size is read.
            groupBox3.Focus();
            double converted;
            // On success the converted size replaces the box, the values are rescaled from the old
            // baseline, and the new size then becomes the baseline.
            if (ConvertForm.Convert(Ing.Name, ICEAPI.GetWeight(txt_PortionSize.Text), Ing.GramPermL, out converted))
            {
                this.txt_PortionSize.Text = converted.ToString(ICEDatabase.df_N, CultureInfo.InvariantCulture);
                txt_PortionSize_Validated(null, null);
                initial_PortionSize = ICEAPI.GetWeight(txt_PortionSize.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control names and resource keys come from StringTable. Every editable nutrient box
        /// shares txt_TextBox_Validating. Salt and sodium have their own Validated handlers,
        /// txt_PortionWeight its own, and the rest use txt_PortionSize_Leave. txt_SugarAlcohols
        /// gets no handlers. OK runs btn_Close, and each radio button runs radio_changed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NutrientForm));
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.txt_FatContent = new TextBox();
            this.txt_Protein = new TextBox();
            this.txt_salt = new TextBox();
            this.txt_calcium = new TextBox();
            this.txt_vitD = new TextBox();
            this.txt_Sugars = new TextBox();
            this.txt_potassium = new TextBox();
            this.txt_iron = new TextBox();
            this.txt_PortionSize = new TextBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.label19 = new Label();
            this.txt_Carboh = new TextBox();
            this.label20 = new Label();
            this.txt_kcal = new TextBox();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.txt_satFatContent = new TextBox();
            this.label24 = new Label();
            this.label25 = new Label();
            this.txt_TransFat = new TextBox();
            this.label26 = new Label();
            this.label27 = new Label();
            this.txt_Cholesterol = new TextBox();
            this.label28 = new Label();
            this.label29 = new Label();
            this.txt_sodium = new TextBox();
            this.label_sodium_mg = new Label();
            this.label31 = new Label();
            this.txt_Fiber = new TextBox();
            this.label32 = new Label();
            this.label33 = new Label();
            this.txt_addedSugars = new TextBox();
            this.label34 = new Label();
            this.label35 = new Label();
            this.rad_other = new RadioButton();
            this.rad_othermilkprod = new RadioButton();
            this.rad_milkchoc = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.btn_pull = new Button();
            this.label_PortionWeight = new Label();
            this.txt_PortionWeight = new TextBox();
            this.label37 = new Label();
            this.groupBox2 = new GroupBox();
            this.label38 = new Label();
            this.txt_RecalcedWaterContent = new TextBox();
            this.label39 = new Label();
            this.label40 = new Label();
            this.txt_SugarAlcohols = new TextBox();
            this.label41 = new Label();
            this.btn_Convert = new Button();
            this.rad_Milk_with_Sucrose = new RadioButton();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.label1, StringTable.GetText22());
            this.label1.Name = StringTable.GetText22();
            resources.ApplyResources(this.label2, StringTable.GetText126());
            this.label2.Name = StringTable.GetText126();
            resources.ApplyResources(this.label3, StringTable.GetText144());
            this.label3.Name = StringTable.GetText144();
            resources.ApplyResources(this.label4, StringTable.GetText623());
            this.label4.Name = StringTable.GetText623();
            resources.ApplyResources(this.label5, StringTable.GetText625());
            this.label5.Name = StringTable.GetText625();
            resources.ApplyResources(this.label6, StringTable.GetText628());
            this.label6.Name = StringTable.GetText628();
            resources.ApplyResources(this.label7, StringTable.GetText631());
            this.label7.Name = StringTable.GetText631();
            resources.ApplyResources(this.label8, StringTable.GetText277());
            this.label8.Name = StringTable.GetText277();

            resources.ApplyResources(this.txt_FatContent, StringTable.GetText146());
            this.txt_FatContent.Name = StringTable.GetText146();
            this.txt_FatContent.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_FatContent.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.txt_Protein, StringTable.GetText172());
            this.txt_Protein.Name = StringTable.GetText172();
            this.txt_Protein.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_Protein.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.txt_salt, StringTable.GetText192());
            this.txt_salt.Name = StringTable.GetText192();
            this.txt_salt.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_salt.Validated += new EventHandler(this.txt_Salt_Validated);

            resources.ApplyResources(this.txt_calcium, StringTable.GetText211());
            this.txt_calcium.Name = StringTable.GetText211();
            this.txt_calcium.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_calcium.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.txt_vitD, StringTable.GetText210());
            this.txt_vitD.Name = StringTable.GetText210();
            this.txt_vitD.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_vitD.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.txt_Sugars, StringTable.GetText1186());
            this.txt_Sugars.Name = StringTable.GetText1186();
            this.txt_Sugars.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_Sugars.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.txt_potassium, StringTable.GetText213());
            this.txt_potassium.Name = StringTable.GetText213();
            this.txt_potassium.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_potassium.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.txt_iron, StringTable.GetText212());
            this.txt_iron.Name = StringTable.GetText212();
            this.txt_iron.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_iron.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.txt_PortionSize, StringTable.GetText1860());
            this.txt_PortionSize.Name = StringTable.GetText1860();
            this.txt_PortionSize.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_PortionSize.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.label9, StringTable.GetText29());
            this.label9.Name = StringTable.GetText29();
            resources.ApplyResources(this.label10, StringTable.GetText31());
            this.label10.Name = StringTable.GetText31();
            resources.ApplyResources(this.label11, StringTable.GetText139());
            this.label11.Name = StringTable.GetText139();
            resources.ApplyResources(this.label12, StringTable.GetText156());
            this.label12.Name = StringTable.GetText156();
            resources.ApplyResources(this.label13, StringTable.GetText167());
            this.label13.Name = StringTable.GetText167();
            resources.ApplyResources(this.label14, StringTable.GetText162());
            this.label14.Name = StringTable.GetText162();
            resources.ApplyResources(this.label15, StringTable.GetText147());
            this.label15.Name = StringTable.GetText147();
            resources.ApplyResources(this.label16, StringTable.GetText105());
            this.label16.Name = StringTable.GetText105();
            resources.ApplyResources(this.label17, StringTable.GetText106());
            this.label17.Name = StringTable.GetText106();
            resources.ApplyResources(this.label18, StringTable.GetText114());
            this.label18.Name = StringTable.GetText114();

            this.btn_OK.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btn_OK, StringTable.GetText15());
            this.btn_OK.Name = StringTable.GetText15();
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_Close);

            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, StringTable.GetText14());
            this.btn_Cancel.Name = StringTable.GetText14();
            this.btn_Cancel.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.label19, StringTable.GetText170());
            this.label19.Name = StringTable.GetText170();

            resources.ApplyResources(this.txt_Carboh, StringTable.GetText1343());
            this.txt_Carboh.Name = StringTable.GetText1343();
            this.txt_Carboh.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_Carboh.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.label20, StringTable.GetText273());
            this.label20.Name = StringTable.GetText273();

            resources.ApplyResources(this.txt_kcal, StringTable.GetText1861());
            this.txt_kcal.Name = StringTable.GetText1861();
            this.txt_kcal.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_kcal.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.label21, StringTable.GetText606());
            this.label21.Name = StringTable.GetText606();
            resources.ApplyResources(this.label22, StringTable.GetText1342());
            this.label22.Name = StringTable.GetText1342();
            resources.ApplyResources(this.label23, StringTable.GetText1341());
            this.label23.Name = StringTable.GetText1341();

            resources.ApplyResources(this.txt_satFatContent, StringTable.GetText1183());
            this.txt_satFatContent.Name = StringTable.GetText1183();
            this.txt_satFatContent.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_satFatContent.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.label24, StringTable.GetText617());
            this.label24.Name = StringTable.GetText617();
            resources.ApplyResources(this.label25, StringTable.GetText1340());
            this.label25.Name = StringTable.GetText1340();

            resources.ApplyResources(this.txt_TransFat, StringTable.GetText1184());
            this.txt_TransFat.Name = StringTable.GetText1184();
            this.txt_TransFat.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_TransFat.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.label26, StringTable.GetText327());
            this.label26.Name = StringTable.GetText327();
            resources.ApplyResources(this.label27, StringTable.GetText624());
            this.label27.Name = StringTable.GetText624();

            resources.ApplyResources(this.txt_Cholesterol, StringTable.GetText201());
            this.txt_Cholesterol.Name = StringTable.GetText201();
            this.txt_Cholesterol.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_Cholesterol.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.label28, StringTable.GetText626());
            this.label28.Name = StringTable.GetText626();
            resources.ApplyResources(this.label29, StringTable.GetText630());
            this.label29.Name = StringTable.GetText630();

            resources.ApplyResources(this.txt_sodium, StringTable.GetText202());
            this.txt_sodium.Name = StringTable.GetText202();
            this.txt_sodium.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_sodium.Validated += new EventHandler(this.txt_Sodium_Validated);

            resources.ApplyResources(this.label_sodium_mg, StringTable.GetText632());
            this.label_sodium_mg.Name = StringTable.GetText632();
            resources.ApplyResources(this.label31, StringTable.GetText270());
            this.label31.Name = StringTable.GetText270();

            resources.ApplyResources(this.txt_Fiber, StringTable.GetText204());
            this.txt_Fiber.Name = StringTable.GetText204();
            this.txt_Fiber.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_Fiber.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.label32, StringTable.GetText272());
            this.label32.Name = StringTable.GetText272();
            resources.ApplyResources(this.label33, StringTable.GetText267());
            this.label33.Name = StringTable.GetText267();

            resources.ApplyResources(this.txt_addedSugars, StringTable.GetText1185());
            this.txt_addedSugars.Name = StringTable.GetText1185();
            this.txt_addedSugars.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_addedSugars.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.label34, StringTable.GetText269());
            this.label34.Name = StringTable.GetText269();
            resources.ApplyResources(this.label35, StringTable.GetText635());
            this.label35.Name = StringTable.GetText635();

            resources.ApplyResources(this.rad_other, StringTable.GetText1862());
            this.rad_other.Name = StringTable.GetText1862();
            this.rad_other.UseVisualStyleBackColor = true;
            this.rad_other.CheckedChanged += new EventHandler(this.radio_changed);

            resources.ApplyResources(this.rad_othermilkprod, StringTable.GetText24());
            this.rad_othermilkprod.Name = StringTable.GetText24();
            this.rad_othermilkprod.UseVisualStyleBackColor = true;
            this.rad_othermilkprod.CheckedChanged += new EventHandler(this.radio_changed);

            resources.ApplyResources(this.rad_milkchoc, StringTable.GetText23());
            this.rad_milkchoc.Checked = true;
            this.rad_milkchoc.Name = StringTable.GetText23();
            this.rad_milkchoc.TabStop = true;
            this.rad_milkchoc.UseVisualStyleBackColor = true;
            this.rad_milkchoc.CheckedChanged += new EventHandler(this.radio_changed);

            this.groupBox3.Controls.Add(this.rad_Milk_with_Sucrose);
            this.groupBox3.Controls.Add(this.rad_milkchoc);
            this.groupBox3.Controls.Add(this.rad_othermilkprod);
            this.groupBox3.Controls.Add(this.rad_other);
            resources.ApplyResources(this.groupBox3, StringTable.GetText266());
            this.groupBox3.Name = StringTable.GetText266();
            this.groupBox3.TabStop = false;

            resources.ApplyResources(this.btn_pull, StringTable.GetText113());
            this.btn_pull.Name = StringTable.GetText113();
            this.btn_pull.UseVisualStyleBackColor = true;
            this.btn_pull.Click += new EventHandler(this.btn_pull_Click);

            resources.ApplyResources(this.label_PortionWeight, StringTable.GetText33());
            this.label_PortionWeight.Name = StringTable.GetText33();

            this.txt_PortionWeight.BackColor = SystemColors.Control;
            resources.ApplyResources(this.txt_PortionWeight, StringTable.GetText158());
            this.txt_PortionWeight.Name = StringTable.GetText158();
            this.txt_PortionWeight.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_PortionWeight.Validated += new EventHandler(this.txt_PortionWeight_Validated);

            resources.ApplyResources(this.label37, StringTable.GetText168());
            this.label37.Name = StringTable.GetText168();

            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.txt_RecalcedWaterContent);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.txt_PortionWeight);
            this.groupBox2.Controls.Add(this.label_PortionWeight);
            this.groupBox2.Controls.Add(this.label37);
            resources.ApplyResources(this.groupBox2, StringTable.GetText278());
            this.groupBox2.Name = StringTable.GetText278();
            this.groupBox2.TabStop = false;

            resources.ApplyResources(this.label38, StringTable.GetText122());
            this.label38.Name = StringTable.GetText122();

            resources.ApplyResources(this.txt_RecalcedWaterContent, StringTable.GetText629());
            this.txt_RecalcedWaterContent.Name = StringTable.GetText629();
            this.txt_RecalcedWaterContent.Validating += new CancelEventHandler(this.txt_TextBox_Validating);
            this.txt_RecalcedWaterContent.Validated += new EventHandler(this.txt_PortionSize_Leave);

            resources.ApplyResources(this.label39, StringTable.GetText115());
            this.label39.Name = StringTable.GetText115();
            resources.ApplyResources(this.label40, StringTable.GetText166());
            this.label40.Name = StringTable.GetText166();

            resources.ApplyResources(this.txt_SugarAlcohols, StringTable.GetText1863());
            this.txt_SugarAlcohols.Name = StringTable.GetText1863();

            resources.ApplyResources(this.label41, StringTable.GetText116());
            this.label41.Name = StringTable.GetText116();

            resources.ApplyResources(this.btn_Convert, StringTable.GetText140());
            this.btn_Convert.Name = StringTable.GetText140();
            this.btn_Convert.UseVisualStyleBackColor = true;
            this.btn_Convert.Click += new EventHandler(this.btn_Convert_Click);

            resources.ApplyResources(this.rad_Milk_with_Sucrose, StringTable.GetText1864());
            this.rad_Milk_with_Sucrose.Name = StringTable.GetText1864();
            this.rad_Milk_with_Sucrose.TabStop = true;
            this.rad_Milk_with_Sucrose.UseVisualStyleBackColor = true;
            this.rad_Milk_with_Sucrose.CheckedChanged += new EventHandler(this.radio_changed);

            this.AcceptButton = this.btn_OK;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.btn_Convert);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.txt_SugarAlcohols);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_pull);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txt_addedSugars);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txt_Fiber);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txt_sodium);
            this.Controls.Add(this.label_sodium_mg);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txt_Cholesterol);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txt_TransFat);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txt_satFatContent);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txt_kcal);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txt_Carboh);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_PortionSize);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_potassium);
            this.Controls.Add(this.txt_iron);
            this.Controls.Add(this.txt_calcium);
            this.Controls.Add(this.txt_vitD);
            this.Controls.Add(this.txt_Sugars);
            this.Controls.Add(this.txt_salt);
            this.Controls.Add(this.txt_Protein);
            this.Controls.Add(this.txt_FatContent);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText1865();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.frm_NutrientForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
