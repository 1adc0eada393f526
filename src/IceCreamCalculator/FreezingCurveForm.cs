/*
 * Shows a modal chart of a recipe's freezing behaviour, plus an optional comparison recipe. Each
 * curve from RecipeInfo2 is inverted and sampled into a chart series, and a list box shows the raw
 * table. The constructor fills the serving-temperature boxes from Form1's shared settings and then
 * calls Plot. When a serving temperature is edited and validated, the new value is written back to
 * Form1 and Plot runs again. Export writes the main freezing curve to a text file. Print copies
 * the chart's screen pixels into a bitmap for the print preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace IceCreamCalculator
{
    public class FreezingCurveForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Kept so the Validated handlers and ExportButton_Click can recompute after the
        /// constructor has finished.
        /// </summary>
        private IceCreamCalculator.Recipe2 recipe;

        /// <summary>
        /// May be null. In that case Plot removes the two comparison series and draws no comparison
        /// curves.
        /// </summary>
        private IceCreamCalculator.RecipeInfo2 compareInfo;

        /// <summary>
        /// Filled by PrintButton_Click and read by PrintDocument_PrintPage, so a capture must come
        /// before the preview renders a page.
        /// </summary>
        private System.Drawing.Bitmap printImage;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.DataVisualization.Charting.Chart chart;

        private System.Windows.Forms.ListBox valuesListBox;

        private System.Windows.Forms.Button exportButton;

        private System.Windows.Forms.Button printButton;

        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;

        private System.Drawing.Printing.PrintDocument printDocument;

        private System.Windows.Forms.Panel sidePanel;

        private System.Windows.Forms.Panel checkBoxPanel;

        private System.Windows.Forms.CheckBox checkBox2;

        private System.Windows.Forms.CheckBox checkBox4;

        private System.Windows.Forms.CheckBox checkBox1;

        private System.Windows.Forms.CheckBox checkBox3;

        private System.Windows.Forms.CheckBox checkBox5;

        private System.Windows.Forms.CheckBox checkBox6;

        private System.Windows.Forms.Panel servingTempPanel;

        private System.Windows.Forms.TextBox iceCreamTempTextBox;

        private System.Windows.Forms.Label iceCreamTempLabel;

        private System.Windows.Forms.TextBox gelatoTempTextBox;

        private System.Windows.Forms.Label gelatoTempLabel;

        public FreezingCurveForm(IceCreamCalculator.Recipe2 r, IceCreamCalculator.RecipeInfo2 compare)
        {
            // Controls must exist before translation and before the text boxes and chart are
            // touched.
            this.InitializeComponent();
            Translator.TranslateControl(this);
            // Uses the invariant culture, so the box always shows a dot decimal separator whatever
            // the user's locale.
            this.iceCreamTempTextBox.Text = Form1.ServingTempIceCream.ToString("N1", CultureInfo.InvariantCulture);
            this.gelatoTempTextBox.Text = Form1.ServingTempGelato.ToString("N1", CultureInfo.InvariantCulture);
            this.Plot(r, compare);
            // The fields are assigned only after the first Plot. Plot works from its parameters,
            // so it does not need them.
            this.recipe = r;
            this.compareInfo = compare;
        }

        /// <summary>
        /// Rebuilds every series and the list box from scratch, so it can be called again after a
        /// serving temperature changes.
        /// </summary>
        private void Plot(IceCreamCalculator.Recipe2 source, IceCreamCalculator.RecipeInfo2 compare)
        {
            if (!Form1.Celsius)
            {
                this.chart.ChartAreas[0].AxisY.Title = "(°F)";
            }
            // Calc runs on a new Recipe2 built from source rather than on the caller's object.
            Recipe2 recipe2 = new Recipe2(source);
            this.chart.Series["Hardness"].Points.Clear();
            this.chart.Series["Frozen_Water"].Points.Clear();
            // The comparison series may already have been removed by an earlier call with a null
            // compare, so they are cleared only if still present.
            if (this.chart.Series.IndexOf("Compare_Frozen_Water") >= 0)
            {
                this.chart.Series["Compare_Frozen_Water"].Points.Clear();
            }
            if (this.chart.Series.IndexOf("Compare_Hardness") >= 0)
            {
                this.chart.Series["Compare_Hardness"].Points.Clear();
            }
            this.chart.Series["Pseudo_Frozen_Water"].Points.Clear();
            this.chart.Series["Frozen_Water_No_Emulsifier"].Points.Clear();
            this.chart.Series["Frozen_Water_Ice_Cream"].Points.Clear();
            this.chart.Series["Gelato_Frozen_Water"].Points.Clear();
            this.chart.Series["Hardness"].LegendText = LocalizedLabels.Hardness;
            this.chart.Series["Frozen_Water"].LegendText = LocalizedLabels.FrozenWater;
            this.chart.Series["Frozen_Water_Ice_Cream"].LegendText = LocalizedLabels.IceCream;
            this.chart.Series["Gelato_Frozen_Water"].LegendText = LocalizedLabels.Gelato;
            // The Fahrenheit limits are the Celsius ones converted. For example, -30 °C gives -30
            // × 1.8 + 32 = -22 °F, and 0 °C gives 32 °F.
            this.chart.ChartAreas[0].AxisY.Minimum = (double)(Form1.Celsius ? -30 : -22);
            this.chart.ChartAreas[0].AxisY.Maximum = (double)(Form1.Celsius ? 0 : 32);
            this.chart.ChartAreas[0].AxisY2.Minimum = (double)(Form1.Celsius ? -30 : -22);
            this.chart.ChartAreas[0].AxisY2.Maximum = (double)(Form1.Celsius ? 0 : 32);
            RecipeInfo2 recipeInfo2 = recipe2.Calc(true, 4);
            // Each point uses the text-box serving value as X and the computed serving
            // temperature, in display units, as Y.
            this.chart.Series["Frozen_Water_Ice_Cream"].Points.AddXY(Form1.ServingTempIceCream, this.ToDisplayTemp(recipeInfo2.ServingTemp));
            this.chart.Series["Frozen_Water_Ice_Cream"].Label = string.Concat(new string[] { LocalizedLabels.IceCream, " ", ICEAPI.CtoFstr(recipeInfo2.ServingTemp) });
            this.chart.Series["Gelato_Frozen_Water"].Points.AddXY(Form1.ServingTempGelato, this.ToDisplayTemp(recipeInfo2.ServingTempGelato));
            this.chart.Series["Gelato_Frozen_Water"].Label = string.Concat(new string[] { LocalizedLabels.Gelato, " ", ICEAPI.CtoFstr(recipeInfo2.ServingTempGelato) });
            DoubleMap doubleMap = null;
            int num = 0;
            int num1 = 0;
            if (compare == null)
            {
                if (this.chart.Series.IndexOf("Compare_Frozen_Water") >= 0)
                {
                    this.chart.Series.Remove(this.chart.Series["Compare_Frozen_Water"]);
                }
                if (this.chart.Series.IndexOf("Compare_Hardness") >= 0)
                {
                    this.chart.Series.Remove(this.chart.Series["Compare_Hardness"]);
                }
            }
            else
            {
                // The curves map temperature to percentage, as the list box's Get(temp) calls
                // show. Inverting them lets each curve be sampled by percentage: 0, 2, … 88,
                // giving 45 points drawn against the Brix axis.
                doubleMap = compare.FreezingCurve.Invert();
                for (num = 0; num < 90; num += 2)
                {
                    this.chart.Series["Compare_Frozen_Water"].Points.AddXY((double)num, this.ToDisplayTemp(doubleMap.Get((double)num)));
                }
                doubleMap = compare.HardnessCurve.Invert();
                for (num1 = 0; num1 < 90; num1 += 2)
                {
                    this.chart.Series["Compare_Hardness"].Points.AddXY((double)num1, this.ToDisplayTemp(doubleMap.Get((double)num1)));
                }
            }
            doubleMap = recipeInfo2.FreezingCurve.Invert();
            for (num = 0; num < 90; num += 2)
            {
                this.chart.Series["Frozen_Water"].Points.AddXY((double)num, this.ToDisplayTemp(doubleMap.Get((double)num)));
            }
            doubleMap = recipeInfo2.HardnessCurve.Invert();
            for (num = 0; num < 90; num += 2)
            {
                this.chart.Series["Hardness"].Points.AddXY((double)num, this.ToDisplayTemp(doubleMap.Get((double)num)));
            }
            doubleMap = recipeInfo2.FreezingCurve2.Invert();
            for (num = 0; num < 90; num += 2)
            {
                this.chart.Series["Frozen_Water_No_Emulsifier"].Points.AddXY((double)num, this.ToDisplayTemp(doubleMap.Get((double)num)));
            }
            // FreezingCurve3 is not inverted. Each stored pair is plotted with its value on X and
            // its key, a temperature, on Y.
            foreach (KeyValuePair<double, double> item in recipeInfo2.FreezingCurve3.Items)
            {
                this.chart.Series["Pseudo_Frozen_Water"].Points.AddXY(item.Value, this.ToDisplayTemp(item.Key));
            }
            this.valuesListBox.Items.Clear();
            if (Form1.Celsius)
            {
                this.valuesListBox.Items.Add("°C");
            }
            else
            {
                this.valuesListBox.Items.Add("°F");
            }
            this.valuesListBox.Items.Add(" ");
            // Writes one row per whole degree Celsius, from the freezing point FP down to -35. If
            // FP is below -35, only the unit header and the blank line appear. The curve values
            // use the current culture's N1 format.
            for (double j = recipeInfo2.FP; j >= -35; j--)
            {
                this.valuesListBox.Items.Add(string.Concat(new string[] { this.ToDisplayTemp(j).ToString("N1"), ":     ", recipeInfo2.FreezingCurve.Get(j).ToString("N1"), "    ", recipeInfo2.HardnessCurve.Get(j).ToString("N1"), ":     ", recipeInfo2.FreezingCurve2.Get(j).ToString("N1"), ":     ", recipeInfo2.FreezingCurve3.Get(j).ToString("N1") }));
            }
        }

        /// <summary>
        /// Curve temperatures are in Celsius. When Form1.Celsius is false they are converted, so
        /// -18 becomes -18 × 1.8 + 32 = -0.4.
        /// </summary>
        private double ToDisplayTemp(double d)
        {
            if (!Form1.Celsius)
            {
                return d * 1.8 + 32;
            }
            return d;
        }

        /// <summary>
        /// Blocks until the dialog closes. The using block then disposes the form and its
        /// components.
        /// </summary>
        public static void Apply(IceCreamCalculator.Recipe2 r, IceCreamCalculator.RecipeInfo2 compare)
        {
            using (IceCreamCalculator.FreezingCurveForm freezingCurveForm = new IceCreamCalculator.FreezingCurveForm(r, compare))
            {
                freezingCurveForm.ShowDialog();
            }
        }

        private void ExportButton_Click(object sender, System.EventArgs e)
        {
            // Recalculates from the stored recipe instead of reusing chart data. Each line is
            // written as percentage:temperature in the current culture.
            DoubleMap doubleMap = this.recipe.Calc(true, 4).FreezingCurve.Invert();
            StringBuilder stringBuilder = new StringBuilder();
            foreach (KeyValuePair<double, double> item in doubleMap.Items)
            {
                stringBuilder.AppendLine(string.Concat(item.Key.ToString(), ":", item.Value.ToString()));
            }
            // The path is relative, so the file lands in the process's current directory and
            // overwrites any earlier export. Process.Start then opens it with the shell's default
            // handler.
            File.WriteAllText("FC.txt", stringBuilder.ToString());
            Process.Start("FC.txt");
        }

        private void PrintButton_Click(object sender, System.EventArgs e)
        {
            // The bitmap is sized to the whole client area but starts at the chart's screen
            // position. Whatever is visible on screen in that rectangle is what gets printed.
            Graphics graphic = this.chart.CreateGraphics();
            Size clientSize = base.ClientSize;
            this.printImage = new Bitmap(clientSize.Width, clientSize.Height, graphic);
            graphic = Graphics.FromImage(this.printImage);
            System.Drawing.Point screen = base.PointToScreen(this.chart.Location);
            graphic.CopyFromScreen(screen.X, screen.Y, 0, 0, clientSize);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.PrintPreviewControl.Zoom = 1;
            this.printPreviewDialog.ShowDialog();
        }

        private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the captured bitmap at the page origin without scaling, as a single page.
            e.Graphics.DrawImage(this.printImage, 0, 0);
        }

        private void IceCreamTempTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double num;
            // Cancelling keeps focus in the box until the text parses, so Validated and the shared
            // setting never see bad input.
            if (!ICEAPI.GetWeight(this.iceCreamTempTextBox.Text, out num))
            {
                e.Cancel = true;
            }
        }

        private void IceCreamTempTextBox_Validated(object sender, System.EventArgs e)
        {
            // Form1.ServingTempIceCream is static, so the new value stays in effect after this
            // dialog closes, and the chart is then redrawn.
            Form1.ServingTempIceCream = ICEAPI.GetWeight(this.iceCreamTempTextBox.Text);
            this.Plot(this.recipe, this.compareInfo);
        }

        private void GelatoTempTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double num;
            if (!ICEAPI.GetWeight(this.gelatoTempTextBox.Text, out num))
            {
                e.Cancel = true;
            }
        }

        private void GelatoTempTextBox_Validated(object sender, System.EventArgs e)
        {
            // Same flow as the ice-cream box, but for Form1.ServingTempGelato.
            Form1.ServingTempGelato = ICEAPI.GetWeight(this.gelatoTempTextBox.Text);
            this.Plot(this.recipe, this.compareInfo);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when disposing is true.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The series names set here must match the strings Plot looks up by name. The legend texts
        /// for four of them are overwritten in Plot with localized labels. The Y axes start in
        /// Celsius, and Plot adjusts them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(IceCreamCalculator.FreezingCurveForm));
            System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.valuesListBox = new System.Windows.Forms.ListBox();
            this.exportButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.sidePanel = new System.Windows.Forms.Panel();
            this.servingTempPanel = new System.Windows.Forms.Panel();
            this.gelatoTempTextBox = new System.Windows.Forms.TextBox();
            this.gelatoTempLabel = new System.Windows.Forms.Label();
            this.iceCreamTempTextBox = new System.Windows.Forms.TextBox();
            this.iceCreamTempLabel = new System.Windows.Forms.Label();
            this.checkBoxPanel = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.sidePanel.SuspendLayout();
            this.servingTempPanel.SuspendLayout();
            this.checkBoxPanel.SuspendLayout();
            base.SuspendLayout();
            this.chart.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea.AxisX.Interval = 5;
            chartArea.AxisX.IsLabelAutoFit = false;
            chartArea.AxisX.LabelStyle.Format = "N1";
            chartArea.AxisX.LabelStyle.Interval = 5;
            chartArea.AxisX.MajorGrid.Interval = 5;
            chartArea.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea.AxisX.MajorTickMark.Interval = 5;
            chartArea.AxisX.Maximum = 100;
            chartArea.AxisX.Minimum = 0;
            chartArea.AxisX.Title = "Brix (%)";
            chartArea.AxisY.Interval = 1;
            chartArea.AxisY.IsLabelAutoFit = false;
            chartArea.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea.AxisY.Maximum = 0;
            chartArea.AxisY.Minimum = -30;
            chartArea.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea.AxisY.Title = "(°C)";
            chartArea.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea.AxisY2.Interval = 1;
            chartArea.AxisY2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea.AxisY2.Maximum = 0;
            chartArea.AxisY2.Minimum = -30;
            chartArea.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea);
            componentResourceManager.ApplyResources(this.chart, "Chart1");
            legend.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend.Name = "Legend1";
            this.chart.Legends.Add(legend);
            this.chart.Name = "Chart1";
            series.BorderWidth = 2;
            series.ChartArea = "ChartArea1";
            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series.Color = System.Drawing.Color.Red;
            series.Legend = "Legend1";
            series.LegendText = "Hardness*4000";
            series.Name = "Hardness";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Blue;
            series1.Legend = "Legend1";
            series1.LegendText = "Frozen Water";
            series1.Name = "Frozen_Water";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.FromArgb(255, 192, 128);
            series2.Legend = "Legend1";
            series2.LegendText = "Compare Frozen Water";
            series2.Name = "Compare_Frozen_Water";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.FromArgb(255, 128, 0);
            series3.Legend = "Legend1";
            series3.LegendText = "Compare Hardness*4000";
            series3.Name = "Compare_Hardness";
            series4.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.LimeGreen;
            series4.Legend = "Legend1";
            series4.LegendText = "Pseudo Frozen Water";
            series4.Name = "Pseudo_Frozen_Water";
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.DarkGreen;
            series5.Legend = "Legend1";
            series5.LegendText = "Ice Cream Frozen Water";
            series5.Name = "Frozen_Water_No_Emulsifier";
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series6.Color = System.Drawing.Color.Green;
            series6.Legend = "Legend1";
            series6.Name = "Frozen_Water_Ice_Cream";
            series6.ShadowOffset = 1;
            series6.YValuesPerPoint = 2;
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series7.Color = System.Drawing.Color.Red;
            series7.Legend = "Legend1";
            series7.Name = "Gelato_Frozen_Water";
            series7.ShadowOffset = 1;
            series7.YValuesPerPoint = 2;
            this.chart.Series.Add(series);
            this.chart.Series.Add(series1);
            this.chart.Series.Add(series2);
            this.chart.Series.Add(series3);
            this.chart.Series.Add(series4);
            this.chart.Series.Add(series5);
            this.chart.Series.Add(series6);
            this.chart.Series.Add(series7);
            this.valuesListBox.BackColor = System.Drawing.SystemColors.Info;
            componentResourceManager.ApplyResources(this.valuesListBox, "ListBox1");
            this.valuesListBox.FormattingEnabled = true;
            this.valuesListBox.Name = "ListBox1";
            componentResourceManager.ApplyResources(this.exportButton, "Button1");
            this.exportButton.Name = "Button1";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.ExportButton_Click);
            componentResourceManager.ApplyResources(this.printButton, "Button2");
            this.printButton.Name = "Button2";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
            componentResourceManager.ApplyResources(this.printPreviewDialog, "PrintPreviewDialog1");
            this.printPreviewDialog.Name = "PrintPreviewDialog1";
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
            this.sidePanel.Controls.Add(this.valuesListBox);
            this.sidePanel.Controls.Add(this.servingTempPanel);
            this.sidePanel.Controls.Add(this.checkBoxPanel);
            componentResourceManager.ApplyResources(this.sidePanel, "Panel1");
            this.sidePanel.Name = "Panel1";
            this.servingTempPanel.Controls.Add(this.gelatoTempTextBox);
            this.servingTempPanel.Controls.Add(this.gelatoTempLabel);
            this.servingTempPanel.Controls.Add(this.iceCreamTempTextBox);
            this.servingTempPanel.Controls.Add(this.iceCreamTempLabel);
            componentResourceManager.ApplyResources(this.servingTempPanel, "Panel4");
            this.servingTempPanel.Name = "Panel4";
            componentResourceManager.ApplyResources(this.gelatoTempTextBox, "TextBox2");
            this.gelatoTempTextBox.Name = "TextBox2";
            this.gelatoTempTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.GelatoTempTextBox_Validating);
            this.gelatoTempTextBox.Validated += new System.EventHandler(this.GelatoTempTextBox_Validated);
            componentResourceManager.ApplyResources(this.gelatoTempLabel, "Label2");
            this.gelatoTempLabel.Name = "Label2";
            componentResourceManager.ApplyResources(this.iceCreamTempTextBox, "TextBox1");
            this.iceCreamTempTextBox.Name = "TextBox1";
            this.iceCreamTempTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.IceCreamTempTextBox_Validating);
            this.iceCreamTempTextBox.Validated += new System.EventHandler(this.IceCreamTempTextBox_Validated);
            componentResourceManager.ApplyResources(this.iceCreamTempLabel, "Label1");
            this.iceCreamTempLabel.Name = "Label1";
            this.checkBoxPanel.Controls.Add(this.checkBox2);
            this.checkBoxPanel.Controls.Add(this.checkBox4);
            this.checkBoxPanel.Controls.Add(this.checkBox1);
            this.checkBoxPanel.Controls.Add(this.checkBox3);
            this.checkBoxPanel.Controls.Add(this.checkBox5);
            this.checkBoxPanel.Controls.Add(this.checkBox6);
            componentResourceManager.ApplyResources(this.checkBoxPanel, "Panel3");
            this.checkBoxPanel.Name = "Panel3";
            componentResourceManager.ApplyResources(this.checkBox2, "CheckBox2");
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Name = "CheckBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.checkBox4, "CheckBox4");
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Name = "CheckBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.checkBox1, "CheckBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "CheckBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.checkBox3, "CheckBox3");
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Name = "CheckBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.checkBox5, "CheckBox5");
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.Name = "CheckBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.checkBox6, "CheckBox6");
            this.checkBox6.Checked = true;
            this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox6.Name = "CheckBox6";
            this.checkBox6.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this, "$this");
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.printButton);
            base.Controls.Add(this.exportButton);
            base.Controls.Add(this.chart);
            base.Controls.Add(this.sidePanel);
            base.MinimizeBox = false;
            base.Name = "FreezingCurveForm";
            base.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.sidePanel.ResumeLayout(false);
            this.servingTempPanel.ResumeLayout(false);
            this.servingTempPanel.PerformLayout();
            this.checkBoxPanel.ResumeLayout(false);
            this.checkBoxPanel.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
