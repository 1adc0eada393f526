/*
 * Provides a modal dialog that models evaporating water from an ingredient and returns the
 * concentrated result as a new ingredient. The user edits one of four linked fields: start weight,
 * final weight, evaporation percent or water kept. Each Validated handler recomputes the other
 * fields from the ingredient's water fraction. Final weight is kept between the solids weight and
 * the start weight. On OK, a one-ingredient recipe with the chosen evaporation is calculated, and
 * its mix becomes Result. It can be rescaled to the final weight and stored through ICEAPI.
 */
namespace IceCreamCalculator
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using Localization;

    public class EvapIngredientForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox tbIngredientWeight;
        private Label label2;
        private Label label4;
        private Label label8;
        private TextBox tbFinalWeight;
        private Label label11;
        private Label label11Unit;
        private TextBox tbTargetWaterPercent;
        private Ingredient2 ingredient;

        /// <summary>
        /// Set only by the OK click handler; Apply reads it and usefinal after ShowDialog returns
        /// OK.
        /// </summary>
        public Ingredient2 Result;
        public bool usefinal;

        private Label label12;
        private TextBox convertedDairyName;
        private Label label3;
        private CheckBox AddToDataBaseCheckBox;
        private Button OKButton;
        private Button CancelButton;
        private Label label6;
        private TextBox WaterWeightKeeped;
        private Label label7;
        private TextBox KeptMilkRestWeight;
        private Label label10;
        private Label label10Unit;
        private CheckBox finalsweight;

        /// <summary>
        /// Translation runs after InitializeComponent because the controls it walks must already
        /// exist.
        /// </summary>
        public EvapIngredientForm(Ingredient2 i)
        {
            this.InitializeComponent();
            Translator.TranslateControl(this);
            this.ingredient = i;
        }

        /// <summary>
        /// Returns null, with usefinal false, when the dialog is cancelled or closed.
        /// </summary>
        public static Ingredient2 Apply(Ingredient2 i, out bool usefinal)
        {
            usefinal = false;
            using (EvapIngredientForm de = new EvapIngredientForm(i))
            {
                if (de.ShowDialog() == DialogResult.OK)
                {
                    usefinal = de.usefinal;
                    return de.Result;
                }
            }
            return null;
        }

        private void EvapIngredientForm_Load(object sender, EventArgs e)
        {
            // Both weights start at the ingredient's weight, so the evaporation percent starts at
            // 0.
            this.tbIngredientWeight.Text = this.ingredient.WeightStr;
            this.tbFinalWeight.Text = this.ingredient.WeightStr;
            this.label4.Text = this.ingredient.Name;
            this.UpdateFromK2();
        }

        /// <summary>
        /// Water.Val is used as a fraction of weight. With iW=100, Water.Val=0.88 and fW=60:
        /// evaporation 40, solids 12, water kept 88−40=48, and final water 100·48/60=80%.
        /// </summary>
        private void UpdateFromK2()
        {
            double iW = ICEAPI.GetWeight(this.tbIngredientWeight.Text);
            double fW = ICEAPI.GetWeight(this.tbFinalWeight.Text);
            // Final weight may not exceed the start weight, because evaporation cannot add mass.
            if (fW > iW)
            {
                fW = iW;
                this.tbFinalWeight.Text = fW.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            }

            double ePC = 100.0 * (1.0 - fW / iW);
            this.tbTargetWaterPercent.Text = ePC.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);

            this.KeptMilkRestWeight.Text = ((iW - ingredient.Water.Val * iW)).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            this.WaterWeightKeeped.Text = ((ingredient.Water.Val * iW) - (iW - fW)).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            this.label10.Text = StringTable.GetText739() + (100.0 * ((ingredient.Water.Val * iW) - (iW - fW)) / fW).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.GetText740();
            this.UpdateName();
        }

        private void tbIngredientWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ICEAPI.ValidateWeightInput(sender, e);
        }

        /// <summary>
        /// Also wired to tbFinalWeight, so both weight boxes use this handler. It raises final
        /// weight to at least the solids weight (iW·(1−Water.Val)), and UpdateFromK2 then caps it
        /// at iW.
        /// </summary>
        private void tbIngredientWeight_Validated(object sender, EventArgs e)
        {
            double iW = ICEAPI.GetWeight(this.tbIngredientWeight.Text);
            double fW = ICEAPI.GetWeight(this.tbFinalWeight.Text);
            double waterSoll = ingredient.Water.Val * iW;
            double sob = iW - waterSoll;
            if (fW < sob)
            {
                this.tbFinalWeight.Text = sob.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            }
            this.UpdateFromK2();
        }

        /// <summary>
        /// Wired to the evaporation-percent box. It derives final weight as iW·(1−percent/100). For
        /// example, 95% of 100 with Water.Val=0.88 gives 5. That is below the solids weight of 12,
        /// so 12 is used, and UpdateFromK2 rewrites the percent to 88.
        /// </summary>
        private void tbFinalWeight_Validated(object sender, EventArgs e)
        {
            double iW = ICEAPI.GetWeight(this.tbIngredientWeight.Text);
            double ePC = ICEAPI.GetWeight(this.tbTargetWaterPercent.Text) * 0.01;

            double waterSoll = ingredient.Water.Val * iW;
            double sob = iW - waterSoll;
            double fW = iW * (1.0 - ePC);

            if (fW < sob)
            {
                this.tbFinalWeight.Text = sob.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                this.UpdateFromK2();
            }
            else
            {
                // The solids box is not refreshed here because it depends only on iW, which this
                // path does not change.
                this.tbFinalWeight.Text = fW.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                this.WaterWeightKeeped.Text = ((ingredient.Water.Val * iW) - (iW - fW)).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                this.label10.Text = StringTable.GetText739() + (100.0 * ((ingredient.Water.Val * iW) - (iW - fW)) / fW).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.GetText740();
                this.UpdateName();
            }
        }

        /// <summary>
        /// The default name is the source name plus a suffix with the current evaporation percent;
        /// the user may edit it before OK.
        /// </summary>
        private void UpdateName()
        {
            double EP = ICEAPI.GetWeight(this.tbTargetWaterPercent.Text);
            this.convertedDairyName.Text = ingredient.Name + StringTable.GetText741() + EP.ToString(StringTable.GetText742(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// OK click handler. It runs before the dialog closes with OK, because the button's
        /// DialogResult is OK.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Recipe2 r = new Recipe2();
            Ingredient2 i100 = new Ingredient2(ingredient);
            // The copy is put at weight 100 so that the recipe mix works per 100 units; it is
            // rescaled below.
            i100.Weight = 100.0;
            r.ingredients.Add(i100);

            double EP = ICEAPI.GetWeight(this.tbTargetWaterPercent.Text) * 0.01;
            r.Evaportation = EP;
            RecipeInfo2 ri = r.Calc(true, 4);
            usefinal = this.finalsweight.Checked;

            string converdairyname = this.convertedDairyName.Text;

            Result = new Ingredient2(ri.Mix);
            Result.guid = StringTable.GetText3();

            Result.DBID = -1;
            Result.Category = ingredient.Category;
            // PAC, POD and HF from the mix are scaled by a tenth so they match the ingredient's
            // own units.
            Result.PAC.Val *= 0.1;
            Result.POD.Val *= 0.1;
            Result.HF.Val *= 0.1;
            // When checked, the result takes the final weight typed by the user; otherwise
            // ScaleWithFinal decides its weight.
            if (this.finalsweight.Checked)
            {
                Result.Weight = ICEAPI.GetWeight(tbFinalWeight.Text);
            }
            else
            {
                Result.ScaleWithFinal();
            }

            Result.Name = converdairyname;

            Result.Comment = StringTable.GetText3();
            if (AddToDataBaseCheckBox.Checked)
            {
                // A fresh GUID replaces the placeholder only when the result is stored through
                // ICEAPI.AddIngredient.
                Result.guid = System.Guid.NewGuid().ToString();
                ICEAPI.AddIngredient(Result);
            }
        }

        /// <summary>
        /// Setting Cancel keeps focus in the box and stops Validated from running. Text that does
        /// not parse, or a value outside 0–100, is therefore never used for recomputation.
        /// </summary>
        private void Numeric_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                double d;
                if (!ICEAPI.GetWeight(tb.Text, out d))
                {
                    e.Cancel = true;
                    return;
                }
                if (d < 0.0 || d > 100.0)
                {
                    e.Cancel = true;
                }
            }
        }

        private void Numeric_Save(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ICEAPI.ValidateWeightInput(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Caps the water kept at the ingredient's total water. Final weight becomes solids plus
        /// water kept: 12+48=60 in the example above.
        /// </summary>
        private void WaterWeightKeeped_Validated(object sender, EventArgs e)
        {
            double iW = ICEAPI.GetWeight(this.tbIngredientWeight.Text);
            double kweight = ICEAPI.GetWeight(this.WaterWeightKeeped.Text);
            double waterSoll = ingredient.Water.Val * iW;
            if(kweight > waterSoll)
            {
                kweight = waterSoll;
                this.WaterWeightKeeped.Text = kweight.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            }
            double nfw = iW - waterSoll + kweight;
            this.tbFinalWeight.Text = nfw.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            this.UpdateFromK2();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Validating and Validated handlers are shared between boxes here. tbFinalWeight uses the
        /// tbIngredientWeight pair. The percent box uses Numeric_Validating and
        /// tbFinalWeight_Validated.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvapIngredientForm));
            this.label1 = new System.Windows.Forms.Label();
            this.tbIngredientWeight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbFinalWeight = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label11Unit = new System.Windows.Forms.Label();
            this.tbTargetWaterPercent = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.convertedDairyName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.AddToDataBaseCheckBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.WaterWeightKeeped = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.KeptMilkRestWeight = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label10Unit = new System.Windows.Forms.Label();
            this.finalsweight = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbIngredientWeight
            // 
            resources.ApplyResources(this.tbIngredientWeight, "tbIngredientWeight");
            this.tbIngredientWeight.Name = "tbIngredientWeight";
            this.tbIngredientWeight.Validating += new System.ComponentModel.CancelEventHandler(this.tbIngredientWeight_Validating);
            this.tbIngredientWeight.Validated += new System.EventHandler(this.tbIngredientWeight_Validated);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tbFinalWeight
            // 
            resources.ApplyResources(this.tbFinalWeight, "tbFinalWeight");
            this.tbFinalWeight.Name = "tbFinalWeight";
            this.tbFinalWeight.Validating += new System.ComponentModel.CancelEventHandler(this.tbIngredientWeight_Validating);
            this.tbFinalWeight.Validated += new System.EventHandler(this.tbIngredientWeight_Validated);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label11Unit
            // 
            resources.ApplyResources(this.label11Unit, "label11Unit");
            this.label11Unit.Name = "label11Unit";
            // 
            // tbTargetWaterPercent
            // 
            resources.ApplyResources(this.tbTargetWaterPercent, "tbTargetWaterPercent");
            this.tbTargetWaterPercent.Name = "tbTargetWaterPercent";
            this.tbTargetWaterPercent.Validating += new System.ComponentModel.CancelEventHandler(this.Numeric_Validating);
            this.tbTargetWaterPercent.Validated += new System.EventHandler(this.tbFinalWeight_Validated);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // convertedDairyName
            // 
            resources.ApplyResources(this.convertedDairyName, "convertedDairyName");
            this.convertedDairyName.Name = "convertedDairyName";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // AddToDataBaseCheckBox
            // 
            resources.ApplyResources(this.AddToDataBaseCheckBox, "AddToDataBaseCheckBox");
            this.AddToDataBaseCheckBox.Name = "AddToDataBaseCheckBox";
            this.AddToDataBaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelButton, "CancelButton");
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // WaterWeightKeeped
            // 
            resources.ApplyResources(this.WaterWeightKeeped, "WaterWeightKeeped");
            this.WaterWeightKeeped.Name = "WaterWeightKeeped";
            this.WaterWeightKeeped.Validating += new System.ComponentModel.CancelEventHandler(this.Numeric_Save);
            this.WaterWeightKeeped.Validated += new System.EventHandler(this.WaterWeightKeeped_Validated);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // KeptMilkRestWeight
            // 
            resources.ApplyResources(this.KeptMilkRestWeight, "KeptMilkRestWeight");
            this.KeptMilkRestWeight.Name = "KeptMilkRestWeight";
            this.KeptMilkRestWeight.ReadOnly = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label10Unit
            // 
            resources.ApplyResources(this.label10Unit, "label10Unit");
            this.label10Unit.Name = "label10Unit";
            // 
            // finalsweight
            // 
            resources.ApplyResources(this.finalsweight, "finalsweight");
            this.finalsweight.Name = "finalsweight";
            this.finalsweight.UseVisualStyleBackColor = true;
            // 
            // EvapIngredientForm
            // 
            this.AcceptButton = this.OKButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.Controls.Add(this.finalsweight);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.WaterWeightKeeped);
            this.Controls.Add(this.label10Unit);
            this.Controls.Add(this.KeptMilkRestWeight);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.AddToDataBaseCheckBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.convertedDairyName);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbTargetWaterPercent);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbFinalWeight);
            this.Controls.Add(this.label11Unit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbIngredientWeight);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EvapIngredientForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.EvapIngredientForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
