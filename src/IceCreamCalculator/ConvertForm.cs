/*
 * Converts an amount of an ingredient into grams. The amount can be given as spoons of some unit
 * plus a fraction, as milliliters, or as ounces. Each case is computed by VolumeConverter from
 * either a preset substance or a grams-per-milliliter value passed by the caller. The static
 * Convert opens the dialog modally and returns Grams only when the user confirms. Every change to
 * a combo, text box or tab goes through Update, which recomputes Grams from the selected tab. The
 * egg weight is shared through static fields: the egg tab writes VolumeConverter.EggWeight, and OK
 * copies that value back to Form1.EggWeight.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    /// <summary>
    /// Form to convert volume measurements to grams.
    /// </summary>
    public class ConvertForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Result of the latest Update, read by Convert after the dialog closes with OK.
        /// </summary>
        public double Grams;
        /// <summary>
        /// A value above zero means the caller supplied a density, and a matching custom entry is
        /// appended to comboSubstance.
        /// </summary>
        private double gramsPerMilliliter;
        /// <summary>
        /// While true, Update returns at once, so the selection handlers fired by the constructor
        /// do not compute with half-set combos.
        /// </summary>
        private bool UpdatingInit;

        private System.ComponentModel.IContainer components;
        private ComboBox comboUnit;
        private Label labelUnit;
        private Label labelAmount;
        private Button buttonOK;
        private Button buttonCancel;
        private Label labelSubstance;
        private ComboBox comboSubstance;
        private ComboBox comboFraction;
        private ComboBox comboWhole;
        private Label labelAnswer;
        private TabControl tabs;
        private TabPage tabSpoons;
        private TabPage tabOunces;
        private TabPage tabMl;
        private Label labelMl;
        private TextBox textMl;
        private Label labelOunces;
        private TextBox textOunces;
        private TabPage tabEgg;
        private Label labelEggWeight;
        private Label labelEggUnit;
        private TextBox textEggWeight;

        public ConvertForm(string ing, double weight, double gpml)
        {
            InitializeComponent();
            Translator.TranslateControl(this);

            gramsPerMilliliter = gpml;

            textEggWeight.Text = Form1.EggWeight.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            VolumeConverter.EggWeight = Form1.EggWeight;

            // Set before any SelectedIndex change, because each of those changes fires a handler
            // that calls Update.
            UpdatingInit = true;
            this.Text = LocalizedLabels.Convert + StringTable.GetText362() + ing + StringTable.GetText363() + weight.ToString(StringTable.GetText101()) + StringTable.GetText364();

            if (gpml > 0.0)
            {
                // The appended entry becomes the last item; Update treats a selection of that last
                // item as the CUSTOM substance.
                int index = comboSubstance.Items.Add(StringTable.GetText365() + ing + StringTable.GetText366());
                comboSubstance.SelectedIndex = index;
            }
            else
            {
                comboSubstance.SelectedIndex = 0;
            }
            // Index equals the number of whole units, so the default amount is one whole unit of
            // unit 0 with fraction 0.
            comboWhole.SelectedIndex = 1;
            comboFraction.SelectedIndex = 0;
            comboUnit.SelectedIndex = 0;

            // The name is upper-cased with invariant culture before the substring checks below,
            // and the first matching check decides the substance.
            string ings = ing.ToUpperInvariant();   // search uppercase

            // Substances are guessed from the name only when no density was passed in.
            if (gpml <= 0.0)
            {
                if (ings.Contains(StringTable.GetText367()))
                    comboSubstance.SelectedIndex = 7;

                else if (ings.Contains(StringTable.GetText368()))
                    comboSubstance.SelectedIndex = 2;

                else if (ings.Contains(StringTable.GetText369()))
                    comboSubstance.SelectedIndex = 3;

                else if (ings.Contains(StringTable.GetText370()))
                    comboSubstance.SelectedIndex = 1;

                else if (ings.Contains(StringTable.GetText371()))
                    comboSubstance.SelectedIndex = 1;

                else if (ings.Contains(StringTable.GetText372()))
                    comboSubstance.SelectedIndex = 4;

                else if (ings.Contains(StringTable.GetText373()))
                    comboSubstance.SelectedIndex = 5;

                else if (ings.Contains(StringTable.GetText374()))
                    comboSubstance.SelectedIndex = 6;

                else if (ings.Contains(StringTable.GetText375()))
                {
                    comboSubstance.SelectedIndex = 8;
                    // This branch also switches the unit to index 7, which the other code here
                    // treats as egg.
                    comboUnit.SelectedIndex = 7;
                }
                else if (ings.Contains(StringTable.GetText376()))
                    comboSubstance.SelectedIndex = 9;

                else if (ings.Contains(StringTable.GetText377()))
                    comboSubstance.SelectedIndex = 9;
            }
            UpdatingInit = false;

            // One calculation with the final selections, now that UpdatingInit is cleared.
            Update();
        }

        /// <summary>
        /// Brute-force search over the listed units, 21 whole counts and 7 fractions for the amount
        /// whose converted weight is closest to grams. It then selects that amount in the combos,
        /// and those selections fire Update.
        /// </summary>
        void LookupBestMeasure(double grams)
        {
            if (grams <= 0.0)
                return;
            double[] fractionValues = new double[] { 0, 0.125, 0.25, 0.3333333333333333, 0.5, 0.6666666666666666, 0.75 };    // any more than that and change to next whole

            int unitSelected = 0;
            int fractionSelected = 0;
            int wholeSelected = 0;

            // Amount zero converts to a difference of exactly grams, so a candidate must be
            // strictly closer than that to win; ties keep the earlier unit and smaller count.
            double diffMin = grams;

            List<int> units = new List<int>() { 0, 1, 4 };   // teaspoon, tablespoon, milliliter
            // unless it's an egg...
            if (comboUnit.SelectedIndex == 7)
                units = new List<int>() { 7 };   // egg

            // check all units, tablespoon, teaspoon, milliliter (and egg if applicable)
            foreach(int u in units)
            {
                // check whole spoons from 0 to 20 +  a fraction
                for (int iWholeSpoon = 0; iWholeSpoon < comboWhole.Items.Count; iWholeSpoon++)
                {
                    for (int iFractionSpoon = 0; iFractionSpoon < comboFraction.Items.Count; iFractionSpoon++)
                    {
                        // For example, whole index 2 with fraction index 3 gives 2.333 units.
                        double totalFractionalSpoons = (iWholeSpoon + fractionValues[iFractionSpoon]);

                        VolumeConverter.VSubstance s = VolumeConverter.VSubstance.CUSTOM;
                        // With a caller density this always uses CUSTOM, whatever substance is
                        // selected.
                        if (gramsPerMilliliter <= 0.0)
                            s = (VolumeConverter.VSubstance)comboSubstance.SelectedIndex;
                        double converted = VolumeConverter.Convert(s, (VolumeConverter.VUnit)u,
                            totalFractionalSpoons, gramsPerMilliliter);

                        // comparing results
                        double diff = Math.Abs(grams - converted);

                        if (diff < diffMin)
                        {
                            unitSelected = u;
                            diffMin = diff;
                            wholeSelected = iWholeSpoon;
                            fractionSelected = iFractionSpoon;
                        }
                    }
                }
            }

            comboUnit.SelectedIndex = unitSelected;
            comboWhole.SelectedIndex = wholeSelected;
            comboFraction.SelectedIndex = fractionSelected;
        }

        /// <summary>
        /// Hides Control.Update, so calls to Update() inside this class land here. The egg tab,
        /// index 3, has no branch and leaves Grams and the label as they were.
        /// </summary>
        void Update()
        {
            if (UpdatingInit)
                return;
            if (tabs.SelectedIndex == 1)
            {
                double d = ParseDouble(textMl.Text);
                VolumeConverter.VSubstance s = VolumeConverter.VSubstance.CUSTOM;
                // CUSTOM applies only when a density was given and the appended last item is
                // selected; otherwise the combo index is cast to VSubstance, so item order must
                // follow the enum order.
                if (gramsPerMilliliter <= 0.0 || comboSubstance.SelectedIndex < comboSubstance.Items.Count - 1)
                    s = (VolumeConverter.VSubstance)comboSubstance.SelectedIndex;
                Grams = VolumeConverter.Convert(s, VolumeConverter.VUnit.ML, d, gramsPerMilliliter);
                labelAnswer.Text = Grams.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture) + StringTable.GetText50();

            }
            else if (tabs.SelectedIndex == 2)
            {
                double d = ParseDouble(textOunces.Text);
                // Grams per avoirdupois ounce.
                Grams = d * 28.3495231;
                labelAnswer.Text = Grams.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture) + StringTable.GetText50();
            }
            else if (tabs.SelectedIndex == 0)
            {
                double[] fractionValues = new double[] { 0, 0.125, 0.25, 0.3333333333333333, 0.5, 0.6666666666666666, 0.75 };    // any more than that and change to next whole
                double whole = comboWhole.SelectedIndex;
                // comboFraction must hold exactly as many items as fractionValues, since its index
                // reads this array.
                double fraction = fractionValues[comboFraction.SelectedIndex];
                double wholeMeasure = whole + fraction;      // 3.25
                VolumeConverter.VSubstance s = VolumeConverter.VSubstance.CUSTOM;
                if (gramsPerMilliliter <= 0.0 || comboSubstance.SelectedIndex < comboSubstance.Items.Count - 1)
                    s = (VolumeConverter.VSubstance)comboSubstance.SelectedIndex;
                Grams = VolumeConverter.Convert(s, (VolumeConverter.VUnit)comboUnit.SelectedIndex,
                    wholeMeasure, gramsPerMilliliter);
                labelAnswer.Text = Grams.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture) + StringTable.GetText50();
            }
        }


        public static bool Convert(string ing, double weight, double gpml, out double grams)
        {
            // Stays 0.0 and the method returns false when the dialog closes any way other than OK.
            grams = 0.0;
            using (ConvertForm cf = new ConvertForm(ing, weight, gpml))
            {
                if (cf.ShowDialog() == DialogResult.OK)
                {
                    grams = cf.Grams;
                    return true;
                }
            }
            return false;
        }

        private void OnValueChanged(object sender, System.EventArgs e)
        {
            Update();
        }

        private void OnTextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = sender as TextBox;
            if (t != null)
            {
                double d;
                // Text that does not parse with invariant culture cancels the focus change, so
                // Validated and its Update run only for valid numbers.
                if (!Parse(t.Text, out d))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        private void OnTextBoxValidated(object sender, System.EventArgs e)
        {
            Update();
        }
        /// <summary>
        /// Returns 0 for unparseable or partial text, so typing in the milliliter or ounce boxes
        /// shows 0 g until the text becomes a number.
        /// </summary>
        private double ParseDouble(string str)
        {
            double d = 0.0;
            double.TryParse(str, System.Globalization.NumberStyles.Float, 
                System.Globalization.CultureInfo.InvariantCulture, out d);
            return d;
        }

        private bool Parse(string text, out double d1)
        {
            d1 = 0.0;

            if (double.TryParse(text, System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture, out d1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void textOunces_Validated(object sender, System.EventArgs e)
        {
            Update();
        }

        private void textMl_TextChanged(object sender, System.EventArgs e)
        {
            Update();
        }

        private void textOunces_TextChanged(object sender, System.EventArgs e)
        {
            Update();
        }

        private void tabs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Update();
        }

        private void textEggWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = sender as TextBox;
            if (t != null)
            {
                double d;
                if (!Parse(t.Text, out d))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void textOunces_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = sender as TextBox;
            if (t != null)
            {
                double d;
                if (!Parse(t.Text, out d))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void SaveEggWeight(object sender, EventArgs e)
        {
            // Runs only after textEggWeight_Validating has accepted the text.
            VolumeConverter.EggWeight = ICEAPI.GetWeight(textEggWeight.Text);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Cancel skips this copy, so Form1.EggWeight keeps its earlier value.
            Form1.EggWeight = VolumeConverter.EggWeight;

        }

        private void comboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking the egg unit forces the egg substance. That change fires OnValueChanged, so
            // Update can run twice here.
            if (comboUnit.SelectedIndex == 7)
                comboSubstance.SelectedIndex = 8;   // egg

            Update();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab order Spoons, Ml, Ounces, Egg matches the indexes 0 to 3 that Update branches
        /// on. comboWhole holds 21 entries, the counts 0 to 20, and comboFraction holds 7 entries
        /// to match fractionValues.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertForm));
            this.comboUnit = new System.Windows.Forms.ComboBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelAmount = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelSubstance = new System.Windows.Forms.Label();
            this.comboSubstance = new System.Windows.Forms.ComboBox();
            this.comboFraction = new System.Windows.Forms.ComboBox();
            this.comboWhole = new System.Windows.Forms.ComboBox();
            this.labelAnswer = new System.Windows.Forms.Label();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabSpoons = new System.Windows.Forms.TabPage();
            this.tabMl = new System.Windows.Forms.TabPage();
            this.labelMl = new System.Windows.Forms.Label();
            this.textMl = new System.Windows.Forms.TextBox();
            this.tabOunces = new System.Windows.Forms.TabPage();
            this.labelOunces = new System.Windows.Forms.Label();
            this.textOunces = new System.Windows.Forms.TextBox();
            this.tabEgg = new System.Windows.Forms.TabPage();
            this.labelEggWeight = new System.Windows.Forms.Label();
            this.labelEggUnit = new System.Windows.Forms.Label();
            this.textEggWeight = new System.Windows.Forms.TextBox();
            this.tabs.SuspendLayout();
            this.tabSpoons.SuspendLayout();
            this.tabMl.SuspendLayout();
            this.tabOunces.SuspendLayout();
            this.tabEgg.SuspendLayout();
            this.SuspendLayout();
            this.comboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUnit.FormattingEnabled = true;
            this.comboUnit.Items.AddRange(new object[] {
                resources.GetString(StringTable.GetText243()),
                resources.GetString(StringTable.GetText244()),
                resources.GetString(StringTable.GetText245()),
                resources.GetString(StringTable.GetText246()),
                resources.GetString(StringTable.GetText247()),
                resources.GetString(StringTable.GetText248()),
                resources.GetString(StringTable.GetText249()),
                resources.GetString(StringTable.GetText378()),
                resources.GetString(StringTable.GetText379()),
                resources.GetString(StringTable.GetText380()),
                resources.GetString(StringTable.GetText381()),
                resources.GetString(StringTable.GetText382()),
                resources.GetString(StringTable.GetText383()),
                resources.GetString(StringTable.GetText384()),
                resources.GetString(StringTable.GetText385())});
            resources.ApplyResources(this.comboUnit, StringTable.GetText250());
            this.comboUnit.Name = StringTable.GetText250();
            this.comboUnit.SelectedIndexChanged += new System.EventHandler(this.comboUnit_SelectedIndexChanged);
            resources.ApplyResources(this.labelUnit, StringTable.GetText22());
            this.labelUnit.Name = StringTable.GetText22();
            resources.ApplyResources(this.labelAmount, StringTable.GetText29());
            this.labelAmount.Name = StringTable.GetText29();
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, StringTable.GetText15());
            this.buttonOK.Name = StringTable.GetText15();
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, StringTable.GetText14());
            this.buttonCancel.Name = StringTable.GetText14();
            this.buttonCancel.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.labelSubstance, StringTable.GetText31());
            this.labelSubstance.Name = StringTable.GetText31();
            this.comboSubstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSubstance.FormattingEnabled = true;
            this.comboSubstance.Items.AddRange(new object[] {
                resources.GetString(StringTable.GetText386()),
                resources.GetString(StringTable.GetText387()),
                resources.GetString(StringTable.GetText388()),
                resources.GetString(StringTable.GetText389()),
                resources.GetString(StringTable.GetText390()),
                resources.GetString(StringTable.GetText391()),
                resources.GetString(StringTable.GetText392()),
                resources.GetString(StringTable.GetText393()),
                resources.GetString(StringTable.GetText394()),
                resources.GetString(StringTable.GetText395())});
            resources.ApplyResources(this.comboSubstance, StringTable.GetText396());
            this.comboSubstance.Name = StringTable.GetText396();
            this.comboSubstance.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            this.comboFraction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFraction.FormattingEnabled = true;
            this.comboFraction.Items.AddRange(new object[] {
                resources.GetString(StringTable.GetText251()),
                resources.GetString(StringTable.GetText252()),
                resources.GetString(StringTable.GetText253()),
                resources.GetString(StringTable.GetText254()),
                resources.GetString(StringTable.GetText255()),
                resources.GetString(StringTable.GetText256()),
                resources.GetString(StringTable.GetText257())});
            resources.ApplyResources(this.comboFraction, StringTable.GetText258());
            this.comboFraction.Name = StringTable.GetText258();
            this.comboFraction.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            this.comboWhole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWhole.FormattingEnabled = true;
            this.comboWhole.Items.AddRange(new object[] {
                resources.GetString(StringTable.GetText221()),
                resources.GetString(StringTable.GetText222()),
                resources.GetString(StringTable.GetText223()),
                resources.GetString(StringTable.GetText224()),
                resources.GetString(StringTable.GetText225()),
                resources.GetString(StringTable.GetText226()),
                resources.GetString(StringTable.GetText227()),
                resources.GetString(StringTable.GetText228()),
                resources.GetString(StringTable.GetText229()),
                resources.GetString(StringTable.GetText230()),
                resources.GetString(StringTable.GetText231()),
                resources.GetString(StringTable.GetText232()),
                resources.GetString(StringTable.GetText233()),
                resources.GetString(StringTable.GetText234()),
                resources.GetString(StringTable.GetText235()),
                resources.GetString(StringTable.GetText236()),
                resources.GetString(StringTable.GetText237()),
                resources.GetString(StringTable.GetText238()),
                resources.GetString(StringTable.GetText239()),
                resources.GetString(StringTable.GetText240()),
                resources.GetString(StringTable.GetText241())});
            resources.ApplyResources(this.comboWhole, StringTable.GetText242());
            this.comboWhole.Name = StringTable.GetText242();
            this.comboWhole.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            resources.ApplyResources(this.labelAnswer, StringTable.GetText126());
            this.labelAnswer.ForeColor = System.Drawing.Color.Black;
            this.labelAnswer.Name = StringTable.GetText126();
            this.tabs.Controls.Add(this.tabSpoons);
            this.tabs.Controls.Add(this.tabMl);
            this.tabs.Controls.Add(this.tabOunces);
            this.tabs.Controls.Add(this.tabEgg);
            resources.ApplyResources(this.tabs, StringTable.GetText397());
            this.tabs.Name = StringTable.GetText397();
            this.tabs.SelectedIndex = 0;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            this.tabSpoons.Controls.Add(this.comboWhole);
            this.tabSpoons.Controls.Add(this.comboUnit);
            this.tabSpoons.Controls.Add(this.labelUnit);
            this.tabSpoons.Controls.Add(this.labelAmount);
            this.tabSpoons.Controls.Add(this.comboFraction);
            resources.ApplyResources(this.tabSpoons, StringTable.GetText398());
            this.tabSpoons.Name = StringTable.GetText398();
            this.tabSpoons.UseVisualStyleBackColor = true;
            this.tabMl.Controls.Add(this.labelMl);
            this.tabMl.Controls.Add(this.textMl);
            resources.ApplyResources(this.tabMl, StringTable.GetText399());
            this.tabMl.Name = StringTable.GetText399();
            this.tabMl.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.labelMl, StringTable.GetText33());
            this.labelMl.Name = StringTable.GetText33();
            resources.ApplyResources(this.textMl, StringTable.GetText400());
            this.textMl.Name = StringTable.GetText400();
            this.textMl.TextChanged += new System.EventHandler(this.textMl_TextChanged);
            this.textMl.Validating += new System.ComponentModel.CancelEventHandler(this.OnTextBoxValidating);
            this.textMl.Validated += new System.EventHandler(this.OnTextBoxValidated);
            this.tabOunces.Controls.Add(this.labelOunces);
            this.tabOunces.Controls.Add(this.textOunces);
            resources.ApplyResources(this.tabOunces, StringTable.GetText401());
            this.tabOunces.Name = StringTable.GetText401();
            this.tabOunces.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.labelOunces, StringTable.GetText139());
            this.labelOunces.Name = StringTable.GetText139();
            resources.ApplyResources(this.textOunces, StringTable.GetText402());
            this.textOunces.Name = StringTable.GetText402();
            this.textOunces.TextChanged += new System.EventHandler(this.textOunces_TextChanged);
            this.textOunces.Validating += new System.ComponentModel.CancelEventHandler(this.textOunces_Validating);
            this.textOunces.Validated += new System.EventHandler(this.textOunces_Validated);
            this.tabEgg.Controls.Add(this.labelEggWeight);
            this.tabEgg.Controls.Add(this.labelEggUnit);
            this.tabEgg.Controls.Add(this.textEggWeight);
            resources.ApplyResources(this.tabEgg, StringTable.GetText403());
            this.tabEgg.Name = StringTable.GetText403();
            this.tabEgg.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.labelEggWeight, StringTable.GetText156());
            this.labelEggWeight.Name = StringTable.GetText156();
            resources.ApplyResources(this.labelEggUnit, StringTable.GetText144());
            this.labelEggUnit.Name = StringTable.GetText144();
            resources.ApplyResources(this.textEggWeight, StringTable.GetText404());
            this.textEggWeight.Name = StringTable.GetText404();
            this.textEggWeight.Validating += new System.ComponentModel.CancelEventHandler(this.textEggWeight_Validating);
            this.textEggWeight.Validated += new System.EventHandler(this.SaveEggWeight);
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.labelAnswer);
            this.Controls.Add(this.labelSubstance);
            this.Controls.Add(this.comboSubstance);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText405();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tabs.ResumeLayout(false);
            this.tabSpoons.ResumeLayout(false);
            this.tabSpoons.PerformLayout();
            this.tabMl.ResumeLayout(false);
            this.tabMl.PerformLayout();
            this.tabOunces.ResumeLayout(false);
            this.tabOunces.PerformLayout();
            this.tabEgg.ResumeLayout(false);
            this.tabEgg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
