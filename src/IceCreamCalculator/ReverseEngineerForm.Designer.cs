using System;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator {
	partial class ReverseEngineerForm {
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReverseEngineerForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
			this.m_reversebtn = new System.Windows.Forms.Button();
			this.dataGridRecipe = new System.Windows.Forms.DataGridView();
			this.Lock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.IngredientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CurrentWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MinValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MaxValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CurrentPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NewWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NewPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Minus = new System.Windows.Forms.DataGridViewButtonColumn();
			this.Plus = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dataGridValues = new System.Windows.Forms.DataGridView();
			this.Nutrient = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LowValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HighValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CurrentValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.m_rembtn = new System.Windows.Forms.Button();
			this.m_optionsbtn = new System.Windows.Forms.Button();
			this.m_valuelabel = new System.Windows.Forms.Label();
			this.m_selectvaluesbtn = new System.Windows.Forms.Button();
			this.m_delvaluebtn = new System.Windows.Forms.Button();
			this.cboxProfile = new System.Windows.Forms.ComboBox();
			this.m_okbtn = new System.Windows.Forms.Button();
			this.m_cancelbtn = new System.Windows.Forms.Button();
			this.m_totalwgt = new System.Windows.Forms.Label();
			this.m_midvaluebtn = new System.Windows.Forms.Button();
			this.m_addvaluebtn = new System.Windows.Forms.Button();
			this.labelWeight = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.MinMaxButton = new System.Windows.Forms.Button();
			this.m_rangebtn = new System.Windows.Forms.Button();
			this.pnlChart = new System.Windows.Forms.Panel();
			this.m_resetbtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridRecipe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
			this.pnlChart.SuspendLayout();
			this.SuspendLayout();
			//
			// m_reversebtn
			//
			resources.ApplyResources(this.m_reversebtn, "m_reversebtn");
			this.m_reversebtn.Name = "m_reversebtn";
			this.m_reversebtn.UseVisualStyleBackColor = true;
			this.m_reversebtn.Click += new System.EventHandler(this.m_reversebtn_Click);
			//
			// dataGridRecipe
			//
			this.dataGridRecipe.AllowUserToAddRows = false;
			this.dataGridRecipe.AllowUserToDeleteRows = false;
			this.dataGridRecipe.AllowUserToResizeColumns = false;
			this.dataGridRecipe.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridRecipe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			resources.ApplyResources(this.dataGridRecipe, "dataGridRecipe");
			this.dataGridRecipe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Lock,
				this.IngredientName,
				this.CurrentWeight,
				this.MinValue,
				this.MaxValue,
				this.CurrentPer,
				this.NewWeight,
				this.NewPer,
				this.Minus,
				this.Plus
			});
			this.dataGridRecipe.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridRecipe.EnableHeadersVisualStyles = false;
			this.dataGridRecipe.MultiSelect = false;
			this.dataGridRecipe.Name = "dataGridRecipe";
			this.dataGridRecipe.RowHeadersVisible = false;
			this.dataGridRecipe.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.dataGridRecipe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridRecipe.ShowEditingIcon = false;
			this.dataGridRecipe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRecipe_CellClick);
			this.dataGridRecipe.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRecipe_CellValidated);
			this.dataGridRecipe.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridRecipe_CellValidating);
			//
			// Lock
			//
			resources.ApplyResources(this.Lock, "Lock");
			this.Lock.Name = "Lock";
			//
			// IngredientName
			//
			resources.ApplyResources(this.IngredientName, "Name");
			this.IngredientName.Name = "Name";
			this.IngredientName.ReadOnly = true;
			this.IngredientName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// CurrentWeight
			//
			resources.ApplyResources(this.CurrentWeight, "CurrentWeight");
			this.CurrentWeight.Name = "CurrentWeight";
			this.CurrentWeight.ReadOnly = true;
			this.CurrentWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// MinValue
			//
			resources.ApplyResources(this.MinValue, "MinValue");
			this.MinValue.Name = "MinValue";
			this.MinValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// MaxValue
			//
			resources.ApplyResources(this.MaxValue, "MaxValue");
			this.MaxValue.Name = "MaxValue";
			this.MaxValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// CurrentPer
			//
			resources.ApplyResources(this.CurrentPer, "CurrentPer");
			this.CurrentPer.Name = "CurrentPer";
			this.CurrentPer.ReadOnly = true;
			this.CurrentPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// NewWeight
			//
			resources.ApplyResources(this.NewWeight, "NewWeight");
			this.NewWeight.Name = "NewWeight";
			this.NewWeight.ReadOnly = true;
			this.NewWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// NewPer
			//
			this.NewPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NewPer.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.NewPer, "NewPer");
			this.NewPer.Name = "NewPer";
			this.NewPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// Minus
			//
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Minus.DefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(this.Minus, "Minus");
			this.Minus.Name = "Minus";
			this.Minus.Text = "-";
			this.Minus.UseColumnTextForButtonValue = true;
			//
			// Plus
			//
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			this.Plus.DefaultCellStyle = dataGridViewCellStyle4;
			resources.ApplyResources(this.Plus, "Plus");
			this.Plus.Name = "Plus";
			this.Plus.Text = "+";
			this.Plus.UseColumnTextForButtonValue = true;
			//
			// dataGridValues
			//
			this.dataGridValues.AllowUserToAddRows = false;
			this.dataGridValues.AllowUserToDeleteRows = false;
			this.dataGridValues.AllowUserToResizeColumns = false;
			this.dataGridValues.AllowUserToResizeRows = false;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridValues.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.Azure;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridValues.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			resources.ApplyResources(this.dataGridValues, "dataGridValues");
			this.dataGridValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Nutrient,
				this.LowValue,
				this.HighValue,
				this.CurrentValue
			});
			this.dataGridValues.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridValues.EnableHeadersVisualStyles = false;
			this.dataGridValues.MultiSelect = false;
			this.dataGridValues.Name = "dataGridValues";
			this.dataGridValues.RowHeadersVisible = false;
			this.dataGridValues.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.dataGridValues.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridValues.ShowEditingIcon = false;
			this.dataGridValues.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridValues_CellDoubleClick);
			this.dataGridValues.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridValues_CellPainting);
			this.dataGridValues.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridValues_CellValidated);
			this.dataGridValues.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridValues_CellValidating);
			//
			// Nutrient
			//
			this.Nutrient.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Nutrient, "Nutrient");
			this.Nutrient.Name = "Nutrient";
			this.Nutrient.ReadOnly = true;
			this.Nutrient.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// LowValue
			//
			resources.ApplyResources(this.LowValue, "LowValue");
			this.LowValue.Name = "LowValue";
			this.LowValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// HighValue
			//
			resources.ApplyResources(this.HighValue, "HighValue");
			this.HighValue.Name = "HighValue";
			//
			// CurrentValue
			//
			resources.ApplyResources(this.CurrentValue, "CurrentValue");
			this.CurrentValue.Name = "CurrentValue";
			this.CurrentValue.ReadOnly = true;
			this.CurrentValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// m_rembtn
			//
			resources.ApplyResources(this.m_rembtn, "m_rembtn");
			this.m_rembtn.Name = "m_rembtn";
			this.toolTip.SetToolTip(this.m_rembtn, resources.GetString("m_rembtn.ToolTip"));
			this.m_rembtn.UseVisualStyleBackColor = true;
			this.m_rembtn.Click += new System.EventHandler(this.m_rembtn_Click);
			//
			// m_optionsbtn
			//
			resources.ApplyResources(this.m_optionsbtn, "m_optionsbtn");
			this.m_optionsbtn.Name = "m_optionsbtn";
			this.toolTip.SetToolTip(this.m_optionsbtn, resources.GetString("m_optionsbtn.ToolTip"));
			this.m_optionsbtn.UseVisualStyleBackColor = true;
			this.m_optionsbtn.Click += new System.EventHandler(this.m_optionsbtn_Click);
			//
			// m_valuelabel
			//
			resources.ApplyResources(this.m_valuelabel, "m_valuelabel");
			this.m_valuelabel.Name = "m_valuelabel";
			//
			// m_selectvaluesbtn
			//
			this.m_selectvaluesbtn.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.m_selectvaluesbtn, "m_selectvaluesbtn");
			this.m_selectvaluesbtn.Name = "m_selectvaluesbtn";
			this.toolTip.SetToolTip(this.m_selectvaluesbtn, resources.GetString("m_selectvaluesbtn.ToolTip"));
			this.m_selectvaluesbtn.UseVisualStyleBackColor = true;
			this.m_selectvaluesbtn.Click += new System.EventHandler(this.m_selectvaluesbtn_Click);
			//
			// m_delvaluebtn
			//
			this.m_delvaluebtn.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.m_delvaluebtn, "m_delvaluebtn");
			this.m_delvaluebtn.Name = "m_delvaluebtn";
			this.toolTip.SetToolTip(this.m_delvaluebtn, resources.GetString("m_delvaluebtn.ToolTip"));
			this.m_delvaluebtn.UseVisualStyleBackColor = true;
			this.m_delvaluebtn.Click += new System.EventHandler(this.m_delvaluebtn_Click);
			//
			// cboxProfile
			//
			this.cboxProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxProfile.FormattingEnabled = true;
			resources.ApplyResources(this.cboxProfile, "cboxProfile");
			this.cboxProfile.Name = "cboxProfile";
			this.cboxProfile.SelectedIndexChanged += new System.EventHandler(this.cboxProfile_SelectedIndexChanged);
			//
			// m_okbtn
			//
			resources.ApplyResources(this.m_okbtn, "m_okbtn");
			this.m_okbtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.m_okbtn.Name = "m_okbtn";
			this.m_okbtn.UseVisualStyleBackColor = true;
			this.m_okbtn.Click += new System.EventHandler(this.m_okbtn_Click);
			//
			// m_cancelbtn
			//
			resources.ApplyResources(this.m_cancelbtn, "m_cancelbtn");
			this.m_cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_cancelbtn.Name = "m_cancelbtn";
			this.m_cancelbtn.UseVisualStyleBackColor = true;
			//
			// m_totalwgt
			//
			resources.ApplyResources(this.m_totalwgt, "m_totalwgt");
			this.m_totalwgt.ForeColor = System.Drawing.Color.Gray;
			this.m_totalwgt.Name = "m_totalwgt";
			this.toolTip.SetToolTip(this.m_totalwgt, resources.GetString("m_totalwgt.ToolTip"));
			//
			// m_midvaluebtn
			//
			this.m_midvaluebtn.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.m_midvaluebtn, "m_midvaluebtn");
			this.m_midvaluebtn.Name = "m_midvaluebtn";
			this.toolTip.SetToolTip(this.m_midvaluebtn, resources.GetString("m_midvaluebtn.ToolTip"));
			this.m_midvaluebtn.UseVisualStyleBackColor = true;
			this.m_midvaluebtn.Click += new System.EventHandler(this.m_midvaluebtn_Click);
			//
			// m_addvaluebtn
			//
			resources.ApplyResources(this.m_addvaluebtn, "m_addvaluebtn");
			this.m_addvaluebtn.Name = "m_addvaluebtn";
			this.toolTip.SetToolTip(this.m_addvaluebtn, resources.GetString("m_addvaluebtn.ToolTip"));
			this.m_addvaluebtn.UseVisualStyleBackColor = true;
			this.m_addvaluebtn.Click += new System.EventHandler(this.m_addvaluebtn_Click);
			//
			// labelWeight
			//
			resources.ApplyResources(this.labelWeight, "labelWeight");
			this.labelWeight.ForeColor = System.Drawing.Color.Gray;
			this.labelWeight.Name = "labelWeight";
			this.toolTip.SetToolTip(this.labelWeight, resources.GetString("labelWeight.ToolTip"));
			this.toolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip_Popup);
			//
			// button1
			//
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.toolTip.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			//
			// chart
			//
			this.chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			this.chart.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.chart.BorderlineColor = System.Drawing.Color.LightGray;
			this.chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea1.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
			chartArea1.Area3DStyle.WallWidth = 3;
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.Minimum = 0D;
			chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
			chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Near;
			chartArea1.BackColor = System.Drawing.Color.White;
			chartArea1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			chartArea1.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			chartArea1.Name = "ChartArea1";
			this.chart.ChartAreas.Add(chartArea1);
			resources.ApplyResources(this.chart, "chart");
			this.chart.Name = "chart";
			series1.ChartArea = "ChartArea1";
			series1.IsValueShownAsLabel = true;
			series1.IsVisibleInLegend = false;
			series1.LabelFormat = "N2";
			series1.Legend = "Legend1";
			series1.Name = "prodLabel";
			series2.ChartArea = "ChartArea1";
			series2.IsValueShownAsLabel = true;
			series2.LabelFormat = "N2";
			series2.Name = "compLabel";
			this.chart.Series.Add(series1);
			this.chart.Series.Add(series2);
			title1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			title1.DockedToChartArea = "ChartArea1";
			title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
			title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			title1.ForeColor = System.Drawing.Color.Red;
			title1.Name = "Title1";
			title1.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
			this.chart.Titles.Add(title1);
			this.toolTip.SetToolTip(this.chart, resources.GetString("chart.ToolTip"));
			this.chart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
			//
			// MinMaxButton
			//
			resources.ApplyResources(this.MinMaxButton, "MinMaxButton");
			this.MinMaxButton.Name = "MinMaxButton";
			this.toolTip.SetToolTip(this.MinMaxButton, resources.GetString("MinMaxButton.ToolTip"));
			this.MinMaxButton.UseVisualStyleBackColor = true;
			this.MinMaxButton.Click += new System.EventHandler(this.MinMaxButton_Click);
			//
			// m_rangebtn
			//
			resources.ApplyResources(this.m_rangebtn, StringTable.GetText575());
			this.m_rangebtn.Name = StringTable.GetText575();
			this.toolTip.SetToolTip(this.m_rangebtn, resources.GetString(StringTable.GetText1004()));
			this.m_rangebtn.UseVisualStyleBackColor = true;
			this.m_rangebtn.Click += new System.EventHandler(this.m_rangebtn_Click);
			//
			// pnlChart
			//
			this.pnlChart.Controls.Add(this.dataGridRecipe);
			this.pnlChart.Controls.Add(this.chart);
			resources.ApplyResources(this.pnlChart, "pnlChart");
			this.pnlChart.Name = "pnlChart";
			//
			// m_resetbtn
			//
			resources.ApplyResources(this.m_resetbtn, StringTable.GetText997());
			this.m_resetbtn.Name = StringTable.GetText997();
			this.m_resetbtn.UseVisualStyleBackColor = true;
			this.m_resetbtn.Click += new System.EventHandler(this.m_resetbtn_Click);
			//
			// MassBalance
			//
			this.AcceptButton = this.m_okbtn;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_cancelbtn;
			this.Controls.Add(this.m_resetbtn);
			this.Controls.Add(this.m_rangebtn);
			this.Controls.Add(this.MinMaxButton);
			this.Controls.Add(this.pnlChart);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.labelWeight);
			this.Controls.Add(this.m_addvaluebtn);
			this.Controls.Add(this.m_midvaluebtn);
			this.Controls.Add(this.m_totalwgt);
			this.Controls.Add(this.m_cancelbtn);
			this.Controls.Add(this.m_okbtn);
			this.Controls.Add(this.m_valuelabel);
			this.Controls.Add(this.m_selectvaluesbtn);
			this.Controls.Add(this.m_delvaluebtn);
			this.Controls.Add(this.cboxProfile);
			this.Controls.Add(this.m_rembtn);
			this.Controls.Add(this.m_optionsbtn);
			this.Controls.Add(this.dataGridValues);
			this.Controls.Add(this.m_reversebtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MassBalance";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MassBalance_FormClosing);
			this.Load += new System.EventHandler(this.MassBalance_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridRecipe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
			this.pnlChart.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Button m_reversebtn;
		private System.Windows.Forms.DataGridView dataGridRecipe;
		private System.Windows.Forms.DataGridView dataGridValues;
		private System.Windows.Forms.Button m_rembtn;
		private System.Windows.Forms.Button m_optionsbtn;
		private System.Windows.Forms.Label m_valuelabel;
		private System.Windows.Forms.Button m_selectvaluesbtn;
		private System.Windows.Forms.Button m_delvaluebtn;
		private System.Windows.Forms.ComboBox cboxProfile;
		private System.Windows.Forms.Button m_okbtn;
		private System.Windows.Forms.Button m_cancelbtn;
		private System.Windows.Forms.Label m_totalwgt;
		private System.Windows.Forms.Button m_midvaluebtn;
		private System.Windows.Forms.Button m_addvaluebtn;
		private System.Windows.Forms.Label labelWeight;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.DataVisualization.Charting.Chart chart;
		private System.Windows.Forms.Panel pnlChart;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nutrient;
		private System.Windows.Forms.DataGridViewTextBoxColumn LowValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn HighValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn CurrentValue;
		private System.Windows.Forms.Button MinMaxButton;
		private System.Windows.Forms.Button m_rangebtn;
		private System.Windows.Forms.Button m_resetbtn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Lock;
		private System.Windows.Forms.DataGridViewTextBoxColumn IngredientName;
		private System.Windows.Forms.DataGridViewTextBoxColumn CurrentWeight;
		private System.Windows.Forms.DataGridViewTextBoxColumn MinValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn MaxValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn CurrentPer;
		private System.Windows.Forms.DataGridViewTextBoxColumn NewWeight;
		private System.Windows.Forms.DataGridViewTextBoxColumn NewPer;
		private System.Windows.Forms.DataGridViewButtonColumn Minus;
		private System.Windows.Forms.DataGridViewButtonColumn Plus;
	}
}
