/*
 * Shows a modal dialog that estimates ice-cream overrun in four ways from the user's measurements,
 * alongside figures derived from a recipe. The constructor runs the recipe's Calc once and fills
 * the density, mix volume, ice-cream volume and estimated maximum overrun labels. Recalculate
 * later reads the mix density from that result. The measurement boxes, unit dropdowns, calculate
 * buttons and the form's Load event all lead to Recalculate, which redoes all four results
 * together. Edits to the overrun box instead write the static Form1.Overrun and refresh only the
 * ice-cream volume label.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace IceCreamCalculator
{
    public class OverrunForm : Form
    {
        private Recipe2 recipe;
        /// <summary>
        /// Result of recipe.Calc, set once in the constructor; Recalculate reads its mix density,
        /// so it must be assigned before any handler that calls Recalculate can fire.
        /// </summary>
        private RecipeInfo2 recipeInfo;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox volumeGroup;
        private System.Windows.Forms.GroupBox weightGroup;
        private System.Windows.Forms.ComboBox containerVolumeUnitBox;
        private System.Windows.Forms.ComboBox iceCreamWeightUnitBox;
        private System.Windows.Forms.TextBox containerVolumeBox;
        private System.Windows.Forms.Label weightLabel2;
        private System.Windows.Forms.TextBox iceCreamWeightBox;
        private System.Windows.Forms.Label weightLabel3;
        private System.Windows.Forms.Label volumeOverrunLabel;
        private System.Windows.Forms.Label volumeLabel1;
        private System.Windows.Forms.TextBox mixVolumeBox;
        private System.Windows.Forms.Label volumeLabel2;
        private System.Windows.Forms.TextBox iceCreamVolumeBox;
        private System.Windows.Forms.Label volumeLabel3;
        private System.Windows.Forms.Label densityLabel;
        private System.Windows.Forms.Label weightOverrunLabel;
        private System.Windows.Forms.Label weightLabel1;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.TextBox volumeNoteBox;
        private System.Windows.Forms.TextBox weightNoteBox;
        private System.Windows.Forms.Button volumeCalcButton;
        private System.Windows.Forms.GroupBox cupGroup;
        private System.Windows.Forms.Button cupCalcButton;
        private System.Windows.Forms.TextBox cupNoteBox;
        private System.Windows.Forms.Label cupOverrunLabel;
        private System.Windows.Forms.Label cupLabel1;
        private System.Windows.Forms.TextBox cupWeightBox;
        private System.Windows.Forms.Label cupLabel2;
        private System.Windows.Forms.TextBox cupVolumeBox;
        private System.Windows.Forms.Label cupLabel3;
        private System.Windows.Forms.GroupBox batchGroup;
        private System.Windows.Forms.Button batchCalcButton;
        private System.Windows.Forms.Label batchOverrunLabel;
        private System.Windows.Forms.Label batchLabel1;
        private System.Windows.Forms.TextBox batchIceCreamVolumeBox;
        private System.Windows.Forms.Label batchLabel2;
        private System.Windows.Forms.TextBox batchNoteBox;
        private System.Windows.Forms.TextBox batchMixVolumeBox;
        private System.Windows.Forms.Label batchLabel3;
        private System.Windows.Forms.ComboBox batchMixUnitBox;
        private System.Windows.Forms.ComboBox batchIceCreamUnitBox;
        private System.Windows.Forms.Button weightCalcButton;
        private System.Windows.Forms.Label maxOverrunLabel;
        private System.Windows.Forms.Label overrunCaptionLabel;
        private System.Windows.Forms.TextBox overrunBox;
        private System.Windows.Forms.GroupBox overrunGroup;
        private System.Windows.Forms.Label mixVolumeLabel;
        private System.Windows.Forms.Label iceCreamVolumeLabel;

        public OverrunForm(Recipe2 r)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            Translator.TranslateControl(this);

            recipe = r;
            recipeInfo = r.Calc(true, 4);

            // Changing SelectedIndex from its initial -1 raises SelectedIndexChanged, so each of
            // these lines already runs Recalculate; that is why recipeInfo is assigned above them.
            iceCreamWeightUnitBox.SelectedIndex = 0;
            containerVolumeUnitBox.SelectedIndex = 0;
            batchMixUnitBox.SelectedIndex = 0;
            batchIceCreamUnitBox.SelectedIndex = 0;

            densityLabel.Text = LocalizedLabels.EstimatedDensity + " " 
                + recipeInfo.Mix.Density.ToString("N3",CultureInfo.InvariantCulture) + " kg/L";

            // Mix.Volume is scaled by the Value of the volume unit selected in Form1 and labelled
            // with that entry's Key.
            mixVolumeLabel.Text = LocalizedLabels.MixVolume + " " 
                + ( recipeInfo.Mix.Volume * Form1.VolumeUnits[Form1.VolumeIdx].Value ).ToString("N2",CultureInfo.InvariantCulture)
                + " " + Form1.VolumeUnits[Form1.VolumeIdx].Key;

            // Applies the current overrun percentage: with Form1.Overrun at 50 the factor is 1 +
            // 0.01 × 50 = 1.5, so 2.00 of mix shows as 3.00.
            iceCreamVolumeLabel.Text = LocalizedLabels.IceCreamVolume + " " 
                + ( recipeInfo.Mix.Volume*(1.0+0.01*Form1.Overrun) * Form1.VolumeUnits[Form1.VolumeIdx].Value)
				.ToString("N2",CultureInfo.InvariantCulture)
                + " " + Form1.VolumeUnits[Form1.VolumeIdx].Key;

            // Sums the fat, total solids and MSNF values, doubles the sum and turns it into a
            // percentage, e.g. 0.10 + 0.35 + 0.10 = 0.55 gives 0.55 × 2 × 100 = 110.0%.
            double maxoverrun = (recipeInfo.Mix.TotalFat.Val + recipeInfo.Mix.TotalSolids.Val + recipeInfo.Mix.MSNF.Val) * 2 * 100;

            maxOverrunLabel.Text = LocalizedLabels.EstimatedMaxOverrun + " " + maxoverrun.ToString("N1",CultureInfo.InvariantCulture) + "%";

            // Shown rounded to a whole number; overrunBox_Validated writes the parsed value back
            // to Form1.Overrun.
            overrunBox.Text = Form1.Overrun.ToString("F0",CultureInfo.InvariantCulture);
        }


        /// <summary>
        /// Opens the dialog modally for a recipe and disposes it, with its controls, once the user
        /// closes it.
        /// </summary>
        public static void Apply(Recipe2 r)
        {
            using (OverrunForm f = new OverrunForm(r))
                f.ShowDialog();
        }

        #region Basic UI Events

        /// <summary>
        /// Shared by all four unit dropdowns; a unit change alters the conversions inside
        /// Recalculate, so every result is redone.
        /// </summary>
        private void unitBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Recalculate();
        }

        private void OverrunForm_Load(object sender, EventArgs e)
        {
            Recalculate();
        }

        /// <summary>
        /// The calculate buttons only force Recalculate: button3, button4, button5 and button2
        /// belong to the volume, cup, weight and batch sections, but each one updates all four
        /// results.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Recalculate();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Recalculate();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Recalculate();
        }

        /// <summary>
        /// Shared by the eight measurement boxes: cancelling keeps focus in the box, so Validated,
        /// and with it Recalculate, runs only when ICEAPI.GetWeight parses the whole text to zero
        /// or more.
        /// </summary>
        private void numberBox_Validating(object sender, CancelEventArgs e)
        {
			var tb = sender as TextBox;
			if (tb != null)
			{
				double d; 
				if (!ICEAPI.GetWeight(tb.Text, out d))
				{
					e.Cancel = true;
					return; //can't parse whole text
				}
				if (d < 0) { e.Cancel = true; return; } //negative			
			}
        }

        private void numberBox_Validated(object sender, EventArgs e)
        {
            Recalculate();
        }

        private void overrunBox_Validating(object sender, CancelEventArgs e)
        {
			ICEAPI.ValidateWeightInput(sender,e);
        }

        /// <summary>
        /// Form1.Overrun is static, so the new value outlasts this dialog; here only the ice-cream
        /// volume label depends on it, using the same formula as the constructor.
        /// </summary>
        private void overrunBox_Validated(object sender, EventArgs e)
        {
            Form1.Overrun = ICEAPI.GetWeight(overrunBox.Text);
            iceCreamVolumeLabel.Text = LocalizedLabels.IceCreamVolume + " " 
				+ (recipeInfo.Mix.Volume * (1.0 + 0.01 * Form1.Overrun) * Form1.VolumeUnits[Form1.VolumeIdx].Value).ToString("N2", CultureInfo.InvariantCulture)
                	+ " " + Form1.VolumeUnits[Form1.VolumeIdx].Key;
        }

        #endregion Basic UI Events

        /// <summary>
        /// Recomputes the four overrun estimates from the boxes' current text; each divides by a
        /// mix volume or an ice-cream weight, so a zero there gives Infinity or NaN in the label
        /// rather than an exception.
        /// </summary>
        void Recalculate()
        {
            double c0 = ICEAPI.GetWeight(iceCreamVolumeBox.Text);
            double l_milk = ICEAPI.GetWeight(mixVolumeBox.Text);
            // Both volumes are in one unit, so no conversion is needed: mix 1.0 and ice cream 1.5
            // give (1.5 − 1.0) / 1.0 × 100 = 50.00%.
            double L = ((c0-l_milk) / l_milk) * 100;

            volumeOverrunLabel.Text = L.ToString("F2",CultureInfo.InvariantCulture)+"%";
            double wMix = ICEAPI.GetWeight(batchMixVolumeBox.Text);
            double cMix = ICEAPI.GetWeight(batchIceCreamVolumeBox.Text);
            // Each batch value is converted with its own dropdown, so the two may use different
            // units: 1 and 1.5 at index 0 become 1000 and 1500 mL, giving 50.00%.
            wMix = VolumeToMilliliters(wMix, batchMixUnitBox.SelectedIndex);
            cMix = VolumeToMilliliters(cMix, batchIceCreamUnitBox.SelectedIndex);
            L = ((cMix-wMix) / wMix) * 100;
            batchOverrunLabel.Text = L.ToString("F2",CultureInfo.InvariantCulture)+"%";
            
            double ow = ICEAPI.GetWeight(cupVolumeBox.Text);
            double cw = ICEAPI.GetWeight(cupWeightBox.Text);
            double denc = recipeInfo.Mix.Density;
            // Cup volume times mix density gives the weight that volume of mix would have, and
            // dividing by the measured cup weight gives the expansion ratio. No unit conversion is
            // applied. Example: 200 × 1.1 / 110 = 2, shown as 2 × 100 − 100 = 100.00%.
            L = ow * denc /( cw);
            cupOverrunLabel.Text = (L*100-100).ToString("F2",CultureInfo.InvariantCulture) + "%";
            
            c0 = ICEAPI.GetWeight(iceCreamWeightBox.Text);
            double wd = ICEAPI.GetWeight(containerVolumeBox.Text);
   			// Millilitres times 0.001 gives litres, to match the kg/L density.
   			wd = VolumeToMilliliters(wd,containerVolumeUnitBox.SelectedIndex) * 0.001;

            c0 = WeightToGrams(c0,iceCreamWeightUnitBox.SelectedIndex);

            // Density × 1000 turns kg/L into g/L, so the numerator is the grams of mix that would
            // fill the container: 1 L at density 1.1 is 1100 g, and 550 g of ice cream gives L =
            // 2, shown as 100.00%.
            L = (denc*1000 * wd) / (c0);
            weightOverrunLabel.Text = (L*100-100).ToString("F2",CultureInfo.InvariantCulture) + "%";
        }

        /// <summary>
        /// Index 0 is scaled by 1000 and index 1 by the US gallon in millilitres; any other index,
        /// including -1 when nothing is selected, returns the value unchanged.
        /// </summary>
        double VolumeToMilliliters(double weight, int unit)
        {
            if (unit == 0)
                return weight * 1000;
            if (unit == 1)
                return weight * 3785.41178; //G
            return weight;
        }

        /// <summary>
        /// Index 0 is already grams and index 1 is pounds at 453.59237 g each; any other index
        /// returns the value unchanged.
        /// </summary>
        double WeightToGrams(double weight, int unit)
        {
            if (unit == 0)
                return weight;
            if (unit == 1)
                return weight * 453.59237; //lb
            return weight;
        }
		

        private void button2_Click(object sender, EventArgs e)
        {
            Recalculate();
        }

        
        #region Designer
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds and wires the controls, taking their layout and text from the form's resources
        /// under the names given. The eight measurement boxes share the numberBox
        /// Validating/Validated pair, and the four unit dropdowns share
        /// unitBox_SelectedIndexChanged. closeButton is both AcceptButton and CancelButton with
        /// DialogResult.Cancel, so Enter and Escape close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverrunForm));
            volumeGroup = new System.Windows.Forms.GroupBox();
            volumeCalcButton = new System.Windows.Forms.Button();
            volumeNoteBox = new System.Windows.Forms.TextBox();
            volumeOverrunLabel = new System.Windows.Forms.Label();
            volumeLabel1 = new System.Windows.Forms.Label();
            mixVolumeBox = new System.Windows.Forms.TextBox();
            volumeLabel2 = new System.Windows.Forms.Label();
            iceCreamVolumeBox = new System.Windows.Forms.TextBox();
            volumeLabel3 = new System.Windows.Forms.Label();
            weightGroup = new System.Windows.Forms.GroupBox();
            weightCalcButton = new System.Windows.Forms.Button();
            weightNoteBox = new System.Windows.Forms.TextBox();
            weightOverrunLabel = new System.Windows.Forms.Label();
            weightLabel1 = new System.Windows.Forms.Label();
            containerVolumeUnitBox = new System.Windows.Forms.ComboBox();
            iceCreamWeightUnitBox = new System.Windows.Forms.ComboBox();
            containerVolumeBox = new System.Windows.Forms.TextBox();
            weightLabel2 = new System.Windows.Forms.Label();
            iceCreamWeightBox = new System.Windows.Forms.TextBox();
            weightLabel3 = new System.Windows.Forms.Label();
            densityLabel = new System.Windows.Forms.Label();
            closeButton = new System.Windows.Forms.Button();
            cupGroup = new System.Windows.Forms.GroupBox();
            cupCalcButton = new System.Windows.Forms.Button();
            cupNoteBox = new System.Windows.Forms.TextBox();
            cupOverrunLabel = new System.Windows.Forms.Label();
            cupLabel1 = new System.Windows.Forms.Label();
            cupWeightBox = new System.Windows.Forms.TextBox();
            cupLabel2 = new System.Windows.Forms.Label();
            cupVolumeBox = new System.Windows.Forms.TextBox();
            cupLabel3 = new System.Windows.Forms.Label();
            batchGroup = new System.Windows.Forms.GroupBox();
            batchCalcButton = new System.Windows.Forms.Button();
            batchOverrunLabel = new System.Windows.Forms.Label();
            batchLabel1 = new System.Windows.Forms.Label();
            batchMixUnitBox = new System.Windows.Forms.ComboBox();
            batchIceCreamVolumeBox = new System.Windows.Forms.TextBox();
            batchLabel2 = new System.Windows.Forms.Label();
            batchNoteBox = new System.Windows.Forms.TextBox();
            batchIceCreamUnitBox = new System.Windows.Forms.ComboBox();
            batchMixVolumeBox = new System.Windows.Forms.TextBox();
            batchLabel3 = new System.Windows.Forms.Label();
            maxOverrunLabel = new System.Windows.Forms.Label();
            overrunCaptionLabel = new System.Windows.Forms.Label();
            overrunBox = new System.Windows.Forms.TextBox();
            overrunGroup = new System.Windows.Forms.GroupBox();
            mixVolumeLabel = new System.Windows.Forms.Label();
            iceCreamVolumeLabel = new System.Windows.Forms.Label();
            volumeGroup.SuspendLayout();
            weightGroup.SuspendLayout();
            cupGroup.SuspendLayout();
            batchGroup.SuspendLayout();
            overrunGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // volumeGroup
            // 
            volumeGroup.Controls.Add(this.volumeCalcButton);
            volumeGroup.Controls.Add(this.volumeNoteBox);
            volumeGroup.Controls.Add(this.volumeOverrunLabel);
            volumeGroup.Controls.Add(this.volumeLabel1);
            volumeGroup.Controls.Add(this.mixVolumeBox);
            volumeGroup.Controls.Add(this.volumeLabel2);
            volumeGroup.Controls.Add(this.iceCreamVolumeBox);
            volumeGroup.Controls.Add(this.volumeLabel3);
            resources.ApplyResources(volumeGroup, "ccb");
            volumeGroup.Name = "ccb";
            volumeGroup.TabStop = false;
            // 
            // volumeCalcButton
            // 
            resources.ApplyResources(volumeCalcButton, "ccu");
            volumeCalcButton.Name = "ccu";
            volumeCalcButton.UseVisualStyleBackColor = true;
            volumeCalcButton.Click += new System.EventHandler(this.button3_Click);
            // 
            // volumeNoteBox
            // 
            volumeNoteBox.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(volumeNoteBox, "ccs");
            volumeNoteBox.Name = "ccs";
            // 
            // volumeOverrunLabel
            // 
            resources.ApplyResources(volumeOverrunLabel, "ccj");
            volumeOverrunLabel.Name = "ccj";
            // 
            // volumeLabel1
            // 
            resources.ApplyResources(volumeLabel1, "cck");
            volumeLabel1.Name = "cck";
            // 
            // mixVolumeBox
            // 
            resources.ApplyResources(mixVolumeBox, "ccl");
            mixVolumeBox.Name = "ccl";
            mixVolumeBox.Validating += new System.ComponentModel.CancelEventHandler(this.numberBox_Validating);
            mixVolumeBox.Validated += new System.EventHandler(this.numberBox_Validated);
            // 
            // volumeLabel2
            // 
            resources.ApplyResources(volumeLabel2, "ccm");
            volumeLabel2.Name = "ccm";
            // 
            // iceCreamVolumeBox
            // 
            resources.ApplyResources(iceCreamVolumeBox, "ccn");
            iceCreamVolumeBox.Name = "ccn";
            iceCreamVolumeBox.Validating += new System.ComponentModel.CancelEventHandler(this.numberBox_Validating);
            iceCreamVolumeBox.Validated += new System.EventHandler(this.numberBox_Validated);
            // 
            // volumeLabel3
            // 
            resources.ApplyResources(volumeLabel3, "cco");
            volumeLabel3.Name = "cco";
            // 
            // weightGroup
            // 
            weightGroup.Controls.Add(this.weightCalcButton);
            weightGroup.Controls.Add(this.weightNoteBox);
            weightGroup.Controls.Add(this.weightOverrunLabel);
            weightGroup.Controls.Add(this.weightLabel1);
            weightGroup.Controls.Add(this.containerVolumeUnitBox);
            weightGroup.Controls.Add(this.iceCreamWeightUnitBox);
            weightGroup.Controls.Add(this.containerVolumeBox);
            weightGroup.Controls.Add(this.weightLabel2);
            weightGroup.Controls.Add(this.iceCreamWeightBox);
            weightGroup.Controls.Add(this.weightLabel3);
            resources.ApplyResources(weightGroup, "ccc");
            weightGroup.Name = "ccc";
            weightGroup.TabStop = false;
            // 
            // weightCalcButton
            // 
            resources.ApplyResources(weightCalcButton, "cdh");
            weightCalcButton.Name = "cdh";
            weightCalcButton.UseVisualStyleBackColor = true;
            weightCalcButton.Click += new System.EventHandler(this.button5_Click);
            // 
            // weightNoteBox
            // 
            this.weightNoteBox.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.weightNoteBox, "cct");
            this.weightNoteBox.Name = "cct";
            // 
            // weightOverrunLabel
            // 
            resources.ApplyResources(weightOverrunLabel, "ccq");
            weightOverrunLabel.Name = "ccq";
            // 
            // weightLabel1
            // 
            resources.ApplyResources(weightLabel1, "E");
            weightLabel1.Name = "E";
            // 
            // containerVolumeUnitBox
            // 
            containerVolumeUnitBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            containerVolumeUnitBox.FormattingEnabled = true;
            containerVolumeUnitBox.Items.AddRange(new object[] {
            resources.GetString("ccd.Items"),
            resources.GetString("ccd.Items1")});
            resources.ApplyResources(containerVolumeUnitBox, "ccd");
            containerVolumeUnitBox.Name = "ccd";
            containerVolumeUnitBox.SelectedIndexChanged += new System.EventHandler(this.unitBox_SelectedIndexChanged);
            // 
            // iceCreamWeightUnitBox
            // 
            iceCreamWeightUnitBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            iceCreamWeightUnitBox.FormattingEnabled = true;
            iceCreamWeightUnitBox.Items.AddRange(new object[] {
            resources.GetString("cce.Items"),
            resources.GetString("cce.Items1")});
            resources.ApplyResources(iceCreamWeightUnitBox, "cce");
            iceCreamWeightUnitBox.Name = "cce";
            iceCreamWeightUnitBox.SelectedIndexChanged += new System.EventHandler(this.unitBox_SelectedIndexChanged);
            // 
            // containerVolumeBox
            // 
            resources.ApplyResources(containerVolumeBox, "ccf");
            containerVolumeBox.Name = "ccf";
            containerVolumeBox.Validating += new System.ComponentModel.CancelEventHandler(this.numberBox_Validating);
            containerVolumeBox.Validated += new System.EventHandler(this.numberBox_Validated);
            // 
            // weightLabel2
            // 
            resources.ApplyResources(weightLabel2, "ccg");
            weightLabel2.Name = "ccg";
            // 
            // iceCreamWeightBox
            // 
            resources.ApplyResources(iceCreamWeightBox, "cch");
            iceCreamWeightBox.Name = "cch";
            iceCreamWeightBox.Validating += new System.ComponentModel.CancelEventHandler(this.numberBox_Validating);
            iceCreamWeightBox.Validated += new System.EventHandler(this.numberBox_Validated);
            // 
            // weightLabel3
            // 
            resources.ApplyResources(weightLabel3, "cci");
            weightLabel3.Name = "cci";
            // 
            // densityLabel
            // 
            resources.ApplyResources(densityLabel, "ccp");
            densityLabel.Name = "ccp";
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.closeButton, "ccr");
            this.closeButton.Name = "ccr";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // cupGroup
            // 
            cupGroup.Controls.Add(this.cupCalcButton);
            cupGroup.Controls.Add(this.cupNoteBox);
            cupGroup.Controls.Add(this.cupOverrunLabel);
            cupGroup.Controls.Add(this.cupLabel1);
            cupGroup.Controls.Add(this.cupWeightBox);
            cupGroup.Controls.Add(this.cupLabel2);
            cupGroup.Controls.Add(this.cupVolumeBox);
            cupGroup.Controls.Add(this.cupLabel3);
            resources.ApplyResources(cupGroup, "ccv");
            cupGroup.Name = "ccv";
            cupGroup.TabStop = false;
            // 
            // cupCalcButton
            // 
            resources.ApplyResources(cupCalcButton, "ccw");
            cupCalcButton.Name = "ccw";
            cupCalcButton.UseVisualStyleBackColor = true;
            cupCalcButton.Click += new System.EventHandler(this.button4_Click);
            // 
            // cupNoteBox
            // 
            cupNoteBox.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.cupNoteBox, "ccx");
            this.cupNoteBox.Name = "ccx";
            // 
            // cupOverrunLabel
            // 
            resources.ApplyResources(this.cupOverrunLabel, "e");
            this.cupOverrunLabel.Name = "e";
            // 
            // cupLabel1
            // 
            resources.ApplyResources(cupLabel1, "F");
            cupLabel1.Name = "F";
            // 
            // cupWeightBox
            // 
            resources.ApplyResources(cupWeightBox, "ccy");
            cupWeightBox.Name = "ccy";
            cupWeightBox.Validating += new System.ComponentModel.CancelEventHandler(this.numberBox_Validating);
            cupWeightBox.Validated += new System.EventHandler(this.numberBox_Validated);
            // 
            // cupLabel2
            // 
            resources.ApplyResources(cupLabel2, "f");
            cupLabel2.Name = "f";
            // 
            // cupVolumeBox
            // 
            resources.ApplyResources(cupVolumeBox, "ccz");
            cupVolumeBox.Name = "ccz";
            cupVolumeBox.Validating += new System.ComponentModel.CancelEventHandler(this.numberBox_Validating);
            cupVolumeBox.Validated += new System.EventHandler(this.numberBox_Validated);
            // 
            // cupLabel3
            // 
            resources.ApplyResources(cupLabel3, "G");
            cupLabel3.Name = "G";
            // 
            // batchGroup
            // 
            batchGroup.Controls.Add(this.batchCalcButton);
            batchGroup.Controls.Add(this.batchOverrunLabel);
            batchGroup.Controls.Add(this.batchLabel1);
            batchGroup.Controls.Add(this.batchMixUnitBox);
            batchGroup.Controls.Add(this.batchIceCreamVolumeBox);
            batchGroup.Controls.Add(this.batchLabel2);
            batchGroup.Controls.Add(this.batchNoteBox);
            batchGroup.Controls.Add(this.batchIceCreamUnitBox);
            batchGroup.Controls.Add(this.batchMixVolumeBox);
            batchGroup.Controls.Add(this.batchLabel3);
            resources.ApplyResources(batchGroup, "cda");
            batchGroup.Name = "cda";
            batchGroup.TabStop = false;
            // 
            // batchCalcButton
            // 
            resources.ApplyResources(this.batchCalcButton, "cdb");
            this.batchCalcButton.Name = "cdb";
            this.batchCalcButton.UseVisualStyleBackColor = true;
            this.batchCalcButton.Click += new System.EventHandler(this.button2_Click);
            // 
            // batchOverrunLabel
            // 
            resources.ApplyResources(this.batchOverrunLabel, "g");
            this.batchOverrunLabel.Name = "g";
            // 
            // batchLabel1
            // 
            resources.ApplyResources(this.batchLabel1, "H");
            this.batchLabel1.Name = "H";
            // 
            // batchMixUnitBox
            // 
            this.batchMixUnitBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.batchMixUnitBox.FormattingEnabled = true;
            this.batchMixUnitBox.Items.AddRange(new object[] {
            resources.GetString("cdf.Items"),
            resources.GetString("cdf.Items1")});
            resources.ApplyResources(this.batchMixUnitBox, "cdf");
            this.batchMixUnitBox.Name = "cdf";
            this.batchMixUnitBox.SelectedIndexChanged += new System.EventHandler(this.unitBox_SelectedIndexChanged);
            // 
            // batchIceCreamVolumeBox
            // 
            resources.ApplyResources(this.batchIceCreamVolumeBox, "cdc");
            this.batchIceCreamVolumeBox.Name = "cdc";
            this.batchIceCreamVolumeBox.Validating += new System.ComponentModel.CancelEventHandler(this.numberBox_Validating);
            this.batchIceCreamVolumeBox.Validated += new System.EventHandler(this.numberBox_Validated);
            // 
            // batchLabel2
            // 
            resources.ApplyResources(this.batchLabel2, "h");
            this.batchLabel2.Name = "h";
            // 
            // batchNoteBox
            // 
            this.batchNoteBox.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.batchNoteBox, "cdd");
            this.batchNoteBox.Name = "cdd";
            // 
            // batchIceCreamUnitBox
            // 
            this.batchIceCreamUnitBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.batchIceCreamUnitBox.FormattingEnabled = true;
            this.batchIceCreamUnitBox.Items.AddRange(new object[] {
            resources.GetString("cdg.Items"),
            resources.GetString("cdg.Items1")});
            resources.ApplyResources(this.batchIceCreamUnitBox, "cdg");
            this.batchIceCreamUnitBox.Name = "cdg";
            this.batchIceCreamUnitBox.SelectedIndexChanged += new System.EventHandler(this.unitBox_SelectedIndexChanged);
            // 
            // batchMixVolumeBox
            // 
            resources.ApplyResources(this.batchMixVolumeBox, "cde");
            this.batchMixVolumeBox.Name = "cde";
            this.batchMixVolumeBox.Validating += new System.ComponentModel.CancelEventHandler(this.numberBox_Validating);
            this.batchMixVolumeBox.Validated += new System.EventHandler(this.numberBox_Validated);
            // 
            // batchLabel3
            // 
            resources.ApplyResources(this.batchLabel3, "I");
            this.batchLabel3.Name = "I";
            // 
            // maxOverrunLabel
            // 
            resources.ApplyResources(maxOverrunLabel, "i");
            maxOverrunLabel.Name = "i";
            // 
            // overrunCaptionLabel
            // 
            resources.ApplyResources(overrunCaptionLabel, "J");
            overrunCaptionLabel.Name = "J";
            // 
            // overrunBox
            // 
            resources.ApplyResources(overrunBox, "cdi");
            overrunBox.Name = "cdi";
            overrunBox.Validating += new System.ComponentModel.CancelEventHandler(overrunBox_Validating);
            overrunBox.Validated += new System.EventHandler(overrunBox_Validated);
            // 
            // overrunGroup
            // 
            overrunGroup.Controls.Add(iceCreamVolumeLabel);
            overrunGroup.Controls.Add(overrunBox);
            overrunGroup.Controls.Add(overrunCaptionLabel);
            resources.ApplyResources(overrunGroup, "cdj");
            overrunGroup.Name = "cdj";
            overrunGroup.TabStop = false;
            // 
            // mixVolumeLabel
            // 
            resources.ApplyResources(mixVolumeLabel, "j");
            mixVolumeLabel.Name = "j";
            // 
            // iceCreamVolumeLabel
            // 
            resources.ApplyResources(iceCreamVolumeLabel, "K");
            iceCreamVolumeLabel.Name = "K";
            // 
            // OverrunForm
            // 
            this.AcceptButton = this.closeButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.Controls.Add(mixVolumeLabel);
            this.Controls.Add(overrunGroup);
            this.Controls.Add(maxOverrunLabel);
            this.Controls.Add(batchGroup);
            this.Controls.Add(cupGroup);
            this.Controls.Add(densityLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(weightGroup);
            this.Controls.Add(volumeGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OverrunForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OverrunForm_Load);
            volumeGroup.ResumeLayout(false);
            volumeGroup.PerformLayout();
            weightGroup.ResumeLayout(false);
            weightGroup.PerformLayout();
            cupGroup.ResumeLayout(false);
            cupGroup.PerformLayout();
            batchGroup.ResumeLayout(false);
            batchGroup.PerformLayout();
            overrunGroup.ResumeLayout(false);
            overrunGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer
    }
}
