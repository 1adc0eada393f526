using System;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds every control; each control's Name doubles as its resource key for
        /// ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.balanceChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.balanceLabel = new System.Windows.Forms.Label();
            this.evaporationInput = new System.Windows.Forms.NumericUpDown();
            this.makesLabel = new System.Windows.Forms.Label();
            this.ingredientGrid = new System.Windows.Forms.DataGridView();
            this.gridColumnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnSix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnSeven = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnEight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnNine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnEleven = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnTwelve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnThirteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnFourteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnFifteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnSixteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnSeventeen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountTextBox = new System.Windows.Forms.TextBox();
            this.lblUnitLength = new System.Windows.Forms.Label();
            this.ingredientsLabel = new System.Windows.Forms.Label();
            this.toolButtonTwo = new System.Windows.Forms.Button();
            this.toolButtonOne = new System.Windows.Forms.Button();
            this.toolButtonThree = new System.Windows.Forms.Button();
            this.toolButtonFour = new System.Windows.Forms.Button();
            this.toolButtonFive = new System.Windows.Forms.Button();
            this.toolButtonFourteen = new System.Windows.Forms.Button();
            this.toolButtonTwelve = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.toolButtonNine = new System.Windows.Forms.Button();
            this.toolButtonSix = new System.Windows.Forms.Button();
            this.toolButtonSeven = new System.Windows.Forms.Button();
            this.toolButtonEight = new System.Windows.Forms.Button();
            this.toolButtonEleven = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolButtonThirteen = new System.Windows.Forms.Button();
            this.balanceModeBox = new System.Windows.Forms.ComboBox();
            this.toolButtonSixteen = new System.Windows.Forms.Button();
            this.toolButtonSeventeen = new System.Windows.Forms.Button();
            this.toolButtonEighteen = new System.Windows.Forms.Button();
            this.toolButtonFifteen = new System.Windows.Forms.Button();
            this.addinsButton = new System.Windows.Forms.Button();
            this.toolButtonTwenty = new System.Windows.Forms.Button();
            this.curveChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.printButton = new System.Windows.Forms.Button();
            this.addPanelButton = new System.Windows.Forms.Button();
            this.removePanelButton = new System.Windows.Forms.Button();
            this.showChartButton = new System.Windows.Forms.Button();
            this.infoButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.historyGrid = new System.Windows.Forms.DataGridView();
            this.historyColumnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.historyColumnTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataPanelHost = new System.Windows.Forms.Panel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.confirmButton = new System.Windows.Forms.Button();
            this.calcButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.redoButton = new System.Windows.Forms.Button();
            this.undoButton = new System.Windows.Forms.Button();
            this.zoomInButton = new System.Windows.Forms.Button();
            this.zoomOutButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.fitButton = new System.Windows.Forms.Button();
            this.moveUpButton = new System.Windows.Forms.Button();
            this.moveDownButton = new System.Windows.Forms.Button();
            this.deleteRowButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.sortButton = new System.Windows.Forms.Button();
            this.addRowButton = new System.Windows.Forms.Button();
            this.sendBackButton = new System.Windows.Forms.Button();
            this.duplicateButton = new System.Windows.Forms.Button();
            this.reloadButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.firstButton = new System.Windows.Forms.Button();
            this.secondButton = new System.Windows.Forms.Button();
            this.thirdButton = new System.Windows.Forms.Button();
            this.scaleUpButton = new System.Windows.Forms.Button();
            this.scaleDownButton = new System.Windows.Forms.Button();
            this.selectAllButton = new System.Windows.Forms.Button();
            this.selectNoneButton = new System.Windows.Forms.Button();
            this.bumpUpButton = new System.Windows.Forms.Button();
            this.bumpDownButton = new System.Windows.Forms.Button();
            this.pasteButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.typeLabel = new System.Windows.Forms.Label();
            this.printPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.recipeTabs = new System.Windows.Forms.TabControl();
            this.recipeTab = new System.Windows.Forms.TabPage();
            this.mainTab = new System.Windows.Forms.TabPage();
            this.tabIcons = new System.Windows.Forms.ImageList(this.components);
            this.linkPanel = new System.Windows.Forms.Panel();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.focusPanel = new System.Windows.Forms.Panel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.sideBar = new System.Windows.Forms.Panel();
            this.chartContainer = new System.Windows.Forms.Panel();
            this.chartHolder = new System.Windows.Forms.Panel();
            this.allergyPanel = new System.Windows.Forms.Panel();
            this.commentBox = new System.Windows.Forms.TextBox();
            this.allergyLabel = new System.Windows.Forms.Label();
            this.nutrientsPanel = new System.Windows.Forms.Panel();
            this.hintLabel = new System.Windows.Forms.Label();
            this.carbohydrateEuLabel = new System.Windows.Forms.Label();
            this.sectionLabelTwentyThree = new System.Windows.Forms.Label();
            this.energyLabel = new System.Windows.Forms.Label();
            this.sectionLabelFour = new System.Windows.Forms.Label();
            this.saltLabel = new System.Windows.Forms.Label();
            this.sectionLabelSix = new System.Windows.Forms.Label();
            this.proteinLabel = new System.Windows.Forms.Label();
            this.sectionLabelEight = new System.Windows.Forms.Label();
            this.fiberLabel = new System.Windows.Forms.Label();
            this.sectionLabelTen = new System.Windows.Forms.Label();
            this.sectionLabelEleven = new System.Windows.Forms.Label();
            this.sectionLabelTwelve = new System.Windows.Forms.Label();
            this.carbohydrateLabel = new System.Windows.Forms.Label();
            this.sectionLabelFourteen = new System.Windows.Forms.Label();
            this.saturatedFatLabel = new System.Windows.Forms.Label();
            this.sectionLabelSixteen = new System.Windows.Forms.Label();
            this.fatLabel = new System.Windows.Forms.Label();
            this.sectionLabelEighteen = new System.Windows.Forms.Label();
            this.energyKjLabel = new System.Windows.Forms.Label();
            this.sectionLabelTwenty = new System.Windows.Forms.Label();
            this.sectionLabelTwentyOne = new System.Windows.Forms.Label();
            this.sectionLabelOne = new System.Windows.Forms.Label();
            this.nutrientLabel = new System.Windows.Forms.Label();
            this.sectionPanelTwo = new System.Windows.Forms.Panel();
            this.sectionPanelThree = new System.Windows.Forms.Panel();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.weightLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.yieldLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.sugarLabel = new System.Windows.Forms.Label();
            this.previousButton = new System.Windows.Forms.Button();
            this.autoSaveCheck = new System.Windows.Forms.CheckBox();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.balanceChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evaporationInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ingredientGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curveChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).BeginInit();
            this.recipeTabs.SuspendLayout();
            this.linkPanel.SuspendLayout();
            this.focusPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.sideBar.SuspendLayout();
            this.chartContainer.SuspendLayout();
            this.chartHolder.SuspendLayout();
            this.allergyPanel.SuspendLayout();
            this.nutrientsPanel.SuspendLayout();
            this.sectionPanelTwo.SuspendLayout();
            this.sectionPanelThree.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // balanceChart
            // 
            this.balanceChart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.balanceChart.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.balanceChart.BorderlineColor = System.Drawing.Color.LightGray;
            this.balanceChart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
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
            this.balanceChart.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.balanceChart, "chart1");
            this.balanceChart.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.IsValueShownAsLabel = true;
            series1.IsVisibleInLegend = false;
            series1.LabelFormat = "0.0";
            series1.Legend = "LegendChart1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.IsValueShownAsLabel = true;
            series2.LabelFormat = "0.0";
            series2.Name = "Series2";
            this.balanceChart.Series.Add(series1);
            this.balanceChart.Series.Add(series2);
            title1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            title1.DockedToChartArea = "ChartArea1";
            title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            title1.ForeColor = System.Drawing.Color.Red;
            title1.Name = "Title1";
            title1.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            this.balanceChart.Titles.Add(title1);
            this.toolTip.SetToolTip(this.balanceChart, resources.GetString("chart1.ToolTip"));
            this.balanceChart.Click += new System.EventHandler(this.OnEmptyClickAA);
            this.balanceChart.DoubleClick += new System.EventHandler(this.ApplyEvaporationRate);
            this.balanceChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowChartMenu);
            // 
            // balanceLabel
            // 
            resources.ApplyResources(this.balanceLabel, "lblMinLength");
            this.balanceLabel.Name = "lblMinLength";
            this.toolTip.SetToolTip(this.balanceLabel, resources.GetString("lblMinLength.ToolTip"));
            // 
            // evaporationInput
            // 
            this.evaporationInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.evaporationInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.evaporationInput.DecimalPlaces = 1;
            resources.ApplyResources(this.evaporationInput, "numMinPrice");
            this.evaporationInput.Name = "numMinPrice";
            this.toolTip.SetToolTip(this.evaporationInput, resources.GetString("numMinPrice.ToolTip"));
            this.evaporationInput.ValueChanged += new System.EventHandler(this.OnRecipeChanged);
            // 
            // makesLabel
            // 
            resources.ApplyResources(this.makesLabel, "lblMinPrice");
            this.makesLabel.Name = "lblMinPrice";
            // 
            // ingredientGrid
            // 
            this.ingredientGrid.AllowUserToAddRows = false;
            this.ingredientGrid.AllowUserToDeleteRows = false;
            this.ingredientGrid.AllowUserToResizeColumns = false;
            this.ingredientGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ingredientGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ingredientGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.ingredientGrid, "dgv");
            this.ingredientGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridColumnOne,
            this.gridColumnTwo,
            this.gridColumnThree,
            this.gridColumnFour,
            this.gridColumnFive,
            this.gridColumnSix,
            this.gridColumnSeven,
            this.gridColumnEight,
            this.gridColumnNine,
            this.gridColumnTen,
            this.gridColumnEleven,
            this.gridColumnTwelve,
            this.gridColumnThirteen,
            this.gridColumnFourteen,
            this.gridColumnFifteen,
            this.gridColumnSixteen,
            this.gridColumnSeventeen});
            this.ingredientGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ingredientGrid.EnableHeadersVisualStyles = false;
            this.ingredientGrid.MultiSelect = false;
            this.ingredientGrid.Name = "dgv";
            this.ingredientGrid.RowHeadersVisible = false;
            this.ingredientGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.ingredientGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ingredientGrid.ShowEditingIcon = false;
            this.ingredientGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CaptureCellPath);
            this.ingredientGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RescaleOnLastRowClick);
            this.ingredientGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClick);
            this.ingredientGrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellValueChanged);
            this.ingredientGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnCellValidating);
            this.ingredientGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellActivated);
            this.ingredientGrid.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.CompareIngredientRows);
            this.ingredientGrid.Sorted += new System.EventHandler(this.SyncIngredientsFromGrid);
            this.ingredientGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleDeleteKey);
            this.ingredientGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.ingredientGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // gridColumnOne
            // 
            this.gridColumnOne.Frozen = true;
            resources.ApplyResources(this.gridColumnOne, "Index");
            this.gridColumnOne.Name = "Index";
            this.gridColumnOne.ReadOnly = true;
            // 
            // gridColumnTwo
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnTwo.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridColumnTwo.Frozen = true;
            resources.ApplyResources(this.gridColumnTwo, "Scale");
            this.gridColumnTwo.Name = "Scale";
            // 
            // gridColumnThree
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnThree.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.gridColumnThree, "Length");
            this.gridColumnThree.Name = "Length";
            // 
            // gridColumnFour
            // 
            resources.ApplyResources(this.gridColumnFour, "cost");
            this.gridColumnFour.Name = "cost";
            this.gridColumnFour.ReadOnly = true;
            // 
            // gridColumnFive
            // 
            resources.ApplyResources(this.gridColumnFive, "costAdd");
            this.gridColumnFive.Name = "costAdd";
            this.gridColumnFive.ReadOnly = true;
            // 
            // gridColumnSix
            // 
            resources.ApplyResources(this.gridColumnSix, "EstLength");
            this.gridColumnSix.Name = "EstLength";
            this.gridColumnSix.ReadOnly = true;
            // 
            // gridColumnSeven
            // 
            resources.ApplyResources(this.gridColumnSeven, "Fineness");
            this.gridColumnSeven.Name = "Fineness";
            this.gridColumnSeven.ReadOnly = true;
            // 
            // gridColumnEight
            // 
            resources.ApplyResources(this.gridColumnEight, "Ymax");
            this.gridColumnEight.Name = "Ymax";
            this.gridColumnEight.ReadOnly = true;
            // 
            // gridColumnNine
            // 
            resources.ApplyResources(this.gridColumnNine, "EstYmax");
            this.gridColumnNine.Name = "EstYmax";
            this.gridColumnNine.ReadOnly = true;
            // 
            // gridColumnTen
            // 
            resources.ApplyResources(this.gridColumnTen, "Descent");
            this.gridColumnTen.Name = "Descent";
            this.gridColumnTen.ReadOnly = true;
            // 
            // gridColumnEleven
            // 
            resources.ApplyResources(this.gridColumnEleven, "Kinematics");
            this.gridColumnEleven.Name = "Kinematics";
            this.gridColumnEleven.ReadOnly = true;
            // 
            // gridColumnTwelve
            // 
            resources.ApplyResources(this.gridColumnTwelve, "Rigidity");
            this.gridColumnTwelve.Name = "Rigidity";
            this.gridColumnTwelve.ReadOnly = true;
            // 
            // gridColumnThirteen
            // 
            resources.ApplyResources(this.gridColumnThirteen, "Rate");
            this.gridColumnThirteen.Name = "Rate";
            this.gridColumnThirteen.ReadOnly = true;
            // 
            // gridColumnFourteen
            // 
            resources.ApplyResources(this.gridColumnFourteen, "YmaxAdd");
            this.gridColumnFourteen.Name = "YmaxAdd";
            this.gridColumnFourteen.ReadOnly = true;
            // 
            // gridColumnFifteen
            // 
            resources.ApplyResources(this.gridColumnFifteen, "MeltFront");
            this.gridColumnFifteen.Name = "MeltFront";
            this.gridColumnFifteen.ReadOnly = true;
            // 
            // gridColumnSixteen
            // 
            resources.ApplyResources(this.gridColumnSixteen, StringTable.Jj());
            this.gridColumnSixteen.Name = StringTable.Jj();
            this.gridColumnSixteen.ReadOnly = true;
            // 
            // gridColumnSeventeen
            // 
            this.gridColumnSeventeen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.gridColumnSeventeen, "DayLen");
            this.gridColumnSeventeen.Name = "DayLen";
            this.gridColumnSeventeen.ReadOnly = true;
            // 
            // amountTextBox
            // 
            this.amountTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.amountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.amountTextBox, "txtLength");
            this.amountTextBox.Name = "txtLength";
            this.toolTip.SetToolTip(this.amountTextBox, resources.GetString("txtLength.ToolTip"));
            this.amountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatePercentInput);
            this.amountTextBox.Validated += new System.EventHandler(this.OnPercentChanged);
            // 
            // lblUnitLength
            // 
            resources.ApplyResources(this.lblUnitLength, "lblUnitLength");
            this.lblUnitLength.Name = "lblUnitLength";
            // 
            // ingredientsLabel
            // 
            resources.ApplyResources(this.ingredientsLabel, "lblUnitPrice");
            this.ingredientsLabel.Name = "lblUnitPrice";
            // 
            // toolButtonTwo
            // 
            resources.ApplyResources(this.toolButtonTwo, "btnFineUp");
            this.toolButtonTwo.FlatAppearance.BorderSize = 0;
            this.toolButtonTwo.Name = "btnFineUp";
            this.toolTip.SetToolTip(this.toolButtonTwo, resources.GetString("btnFineUp.ToolTip"));
            this.toolButtonTwo.UseVisualStyleBackColor = true;
            this.toolButtonTwo.Click += new System.EventHandler(this.OnOpenRecipesFromDatabase);
            // 
            // toolButtonOne
            // 
            resources.ApplyResources(this.toolButtonOne, "btnFineDn");
            this.toolButtonOne.FlatAppearance.BorderSize = 0;
            this.toolButtonOne.Name = "btnFineDn";
            this.toolTip.SetToolTip(this.toolButtonOne, resources.GetString("btnFineDn.ToolTip"));
            this.toolButtonOne.UseVisualStyleBackColor = true;
            this.toolButtonOne.Click += new System.EventHandler(this.OnOpenRecipeClick);
            // 
            // toolButtonThree
            // 
            resources.ApplyResources(this.toolButtonThree, "btnDescDn");
            this.toolButtonThree.FlatAppearance.BorderSize = 0;
            this.toolButtonThree.Name = "btnDescDn";
            this.toolTip.SetToolTip(this.toolButtonThree, resources.GetString("btnDescDn.ToolTip"));
            this.toolButtonThree.UseVisualStyleBackColor = true;
            this.toolButtonThree.Click += new System.EventHandler(this.OnOpenHelpLink);
            // 
            // toolButtonFour
            // 
            resources.ApplyResources(this.toolButtonFour, "btnDescUp");
            this.toolButtonFour.FlatAppearance.BorderSize = 0;
            this.toolButtonFour.Name = "btnDescUp";
            this.toolTip.SetToolTip(this.toolButtonFour, resources.GetString("btnDescUp.ToolTip"));
            this.toolButtonFour.UseVisualStyleBackColor = true;
            this.toolButtonFour.Click += new System.EventHandler(this.OnRemoveIngredientClick);
            // 
            // toolButtonFive
            // 
            resources.ApplyResources(this.toolButtonFive, "btnRatePeriodUp");
            this.toolButtonFive.FlatAppearance.BorderSize = 0;
            this.toolButtonFive.Name = "btnRatePeriodUp";
            this.toolTip.SetToolTip(this.toolButtonFive, resources.GetString("btnRatePeriodUp.ToolTip"));
            this.toolButtonFive.UseVisualStyleBackColor = true;
            this.toolButtonFive.Click += new System.EventHandler(this.OnAddIngredientClick);
            // 
            // toolButtonFourteen
            // 
            resources.ApplyResources(this.toolButtonFourteen, "btnRatePeriodDn");
            this.toolButtonFourteen.FlatAppearance.BorderSize = 0;
            this.toolButtonFourteen.Name = "btnRatePeriodDn";
            this.toolTip.SetToolTip(this.toolButtonFourteen, resources.GetString("btnRatePeriodDn.ToolTip"));
            this.toolButtonFourteen.UseVisualStyleBackColor = true;
            this.toolButtonFourteen.Click += new System.EventHandler(this.EditNotes);
            // 
            // toolButtonTwelve
            // 
            resources.ApplyResources(this.toolButtonTwelve, "btnMeltFrontDn");
            this.toolButtonTwelve.FlatAppearance.BorderSize = 0;
            this.toolButtonTwelve.Name = "btnMeltFrontDn";
            this.toolTip.SetToolTip(this.toolButtonTwelve, resources.GetString("btnMeltFrontDn.ToolTip"));
            this.toolButtonTwelve.UseVisualStyleBackColor = true;
            this.toolButtonTwelve.Click += new System.EventHandler(this.OpenRecentRecipe);
            // 
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "btnMeltFrontUp");
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.Name = "btnMeltFrontUp";
            this.toolTip.SetToolTip(this.saveButton, resources.GetString("btnMeltFrontUp.ToolTip"));
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // toolButtonNine
            // 
            resources.ApplyResources(this.toolButtonNine, "btnRateValueDn");
            this.toolButtonNine.FlatAppearance.BorderSize = 0;
            this.toolButtonNine.Name = "btnRateValueDn";
            this.toolTip.SetToolTip(this.toolButtonNine, resources.GetString("btnRateValueDn.ToolTip"));
            this.toolButtonNine.UseVisualStyleBackColor = true;
            this.toolButtonNine.Click += new System.EventHandler(this.OnNewRecipeFromStandardClick);
            // 
            // toolButtonSix
            // 
            resources.ApplyResources(this.toolButtonSix, "btnRateValueUp");
            this.toolButtonSix.FlatAppearance.BorderSize = 0;
            this.toolButtonSix.Name = "btnRateValueUp";
            this.toolTip.SetToolTip(this.toolButtonSix, resources.GetString("btnRateValueUp.ToolTip"));
            this.toolButtonSix.UseVisualStyleBackColor = true;
            this.toolButtonSix.Click += new System.EventHandler(this.OnReverseEngineerClick);
            // 
            // toolButtonSeven
            // 
            resources.ApplyResources(this.toolButtonSeven, "btnKinematicsDn");
            this.toolButtonSeven.FlatAppearance.BorderSize = 0;
            this.toolButtonSeven.Name = "btnKinematicsDn";
            this.toolTip.SetToolTip(this.toolButtonSeven, resources.GetString("btnKinematicsDn.ToolTip"));
            this.toolButtonSeven.UseVisualStyleBackColor = true;
            this.toolButtonSeven.Click += new System.EventHandler(this.OnMoveIngredientUp);
            // 
            // toolButtonEight
            // 
            resources.ApplyResources(this.toolButtonEight, "btnKinematicsUp");
            this.toolButtonEight.FlatAppearance.BorderSize = 0;
            this.toolButtonEight.Name = "btnKinematicsUp";
            this.toolTip.SetToolTip(this.toolButtonEight, resources.GetString("btnKinematicsUp.ToolTip"));
            this.toolButtonEight.UseVisualStyleBackColor = true;
            this.toolButtonEight.Click += new System.EventHandler(this.OnMoveIngredientDown);
            // 
            // toolButtonEleven
            // 
            resources.ApplyResources(this.toolButtonEleven, "btnRigidityDn");
            this.toolButtonEleven.FlatAppearance.BorderSize = 0;
            this.toolButtonEleven.Name = "btnRigidityDn";
            this.toolTip.SetToolTip(this.toolButtonEleven, resources.GetString("btnRigidityDn.ToolTip"));
            this.toolButtonEleven.UseVisualStyleBackColor = true;
            this.toolButtonEleven.Click += new System.EventHandler(this.ReplaceSelectedIngredient);
            // 
            // toolTip
            // 
            this.toolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.OnToolTipPopup);
            // 
            // toolButtonThirteen
            // 
            resources.ApplyResources(this.toolButtonThirteen, "label59");
            this.toolButtonThirteen.FlatAppearance.BorderSize = 0;
            this.toolButtonThirteen.Name = "label59";
            this.toolTip.SetToolTip(this.toolButtonThirteen, resources.GetString("label59.ToolTip"));
            this.toolButtonThirteen.UseVisualStyleBackColor = true;
            this.toolButtonThirteen.Click += new System.EventHandler(this.ApplySettings);
            // 
            // balanceModeBox
            // 
            this.balanceModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.balanceModeBox.FormattingEnabled = true;
            this.balanceModeBox.Items.AddRange(new object[] {
            resources.GetString("radioButtonMin.Items"),
            resources.GetString("radioButtonMin.Items1"),
            resources.GetString("radioButtonMin.Items2")});
            resources.ApplyResources(this.balanceModeBox, "radioButtonMin");
            this.balanceModeBox.Name = "radioButtonMin";
            this.toolTip.SetToolTip(this.balanceModeBox, resources.GetString("radioButtonMin.ToolTip"));
            this.balanceModeBox.SelectedIndexChanged += new System.EventHandler(this.OnViewChanged);
            // 
            // toolButtonSixteen
            // 
            this.toolButtonSixteen.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.toolButtonSixteen, "btnTaste1");
            this.toolButtonSixteen.Name = "btnTaste1";
            this.toolTip.SetToolTip(this.toolButtonSixteen, resources.GetString("btnTaste1.ToolTip"));
            this.toolButtonSixteen.UseVisualStyleBackColor = true;
            this.toolButtonSixteen.Click += new System.EventHandler(this.IncreaseStabilizedWeights);
            // 
            // toolButtonSeventeen
            // 
            this.toolButtonSeventeen.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.toolButtonSeventeen, "btnTaste2");
            this.toolButtonSeventeen.Name = "btnTaste2";
            this.toolTip.SetToolTip(this.toolButtonSeventeen, resources.GetString("btnTaste2.ToolTip"));
            this.toolButtonSeventeen.UseVisualStyleBackColor = true;
            this.toolButtonSeventeen.Click += new System.EventHandler(this.DecreaseStabilizedWeights);
            // 
            // toolButtonEighteen
            // 
            resources.ApplyResources(this.toolButtonEighteen, "btnTaste3");
            this.toolButtonEighteen.FlatAppearance.BorderSize = 0;
            this.toolButtonEighteen.Name = "btnTaste3";
            this.toolTip.SetToolTip(this.toolButtonEighteen, resources.GetString("btnTaste3.ToolTip"));
            this.toolButtonEighteen.UseVisualStyleBackColor = true;
            this.toolButtonEighteen.Click += new System.EventHandler(this.RecalculateRecipe);
            // 
            // toolButtonFifteen
            // 
            resources.ApplyResources(this.toolButtonFifteen, "btnTaste4");
            this.toolButtonFifteen.FlatAppearance.BorderSize = 0;
            this.toolButtonFifteen.Name = "btnTaste4";
            this.toolTip.SetToolTip(this.toolButtonFifteen, resources.GetString("btnTaste4.ToolTip"));
            this.toolButtonFifteen.UseVisualStyleBackColor = true;
            this.toolButtonFifteen.Click += new System.EventHandler(this.MixMilkAndCream);
            // 
            // addinsButton
            // 
            resources.ApplyResources(this.addinsButton, "btnCopyCurve");
            this.addinsButton.FlatAppearance.BorderSize = 0;
            this.addinsButton.Name = "btnCopyCurve";
            this.toolTip.SetToolTip(this.addinsButton, resources.GetString("btnCopyCurve.ToolTip"));
            this.addinsButton.UseVisualStyleBackColor = true;
            this.addinsButton.Click += new System.EventHandler(this.UpdateAddinsButton);
            // 
            // toolButtonTwenty
            // 
            resources.ApplyResources(this.toolButtonTwenty, "btnPasteCurve");
            this.toolButtonTwenty.FlatAppearance.BorderSize = 0;
            this.toolButtonTwenty.Name = "btnPasteCurve";
            this.toolTip.SetToolTip(this.toolButtonTwenty, resources.GetString("btnPasteCurve.ToolTip"));
            this.toolButtonTwenty.UseVisualStyleBackColor = true;
            this.toolButtonTwenty.Click += new System.EventHandler(this.PrintRecipe);
            // 
            // curveChart
            // 
            this.curveChart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.curveChart.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.curveChart.BorderlineColor = System.Drawing.Color.LightGray;
            this.curveChart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.AxisX.LabelStyle.Format = "0.0";
            chartArea2.AxisX.LabelStyle.Interval = 20D;
            chartArea2.AxisX.MajorGrid.Interval = 10D;
            chartArea2.AxisX.Maximum = 100D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.AxisY.Maximum = 0D;
            chartArea2.AxisY.Minimum = -30D;
            chartArea2.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea2.Name = "ChartArea1";
            this.curveChart.ChartAreas.Add(chartArea2);
            resources.ApplyResources(this.curveChart, "chart2");
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Enabled = false;
            legend1.Name = "LegendChart1";
            this.curveChart.Legends.Add(legend1);
            this.curveChart.Name = "chart2";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Red;
            series3.Legend = "LegendChart1";
            series3.Name = "Series1";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Blue;
            series4.Legend = "LegendChart1";
            series4.Name = "Series2";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            series5.Legend = "LegendChart1";
            series5.Name = "Series3";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series6.Legend = "LegendChart1";
            series6.Name = "Series4";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series7.Color = System.Drawing.Color.Green;
            series7.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            series7.LabelBackColor = System.Drawing.Color.White;
            series7.LabelForeColor = System.Drawing.Color.Green;
            series7.Legend = "LegendChart1";
            series7.Name = "Series5";
            series7.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series8.Color = System.Drawing.Color.Red;
            series8.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            series8.LabelBackColor = System.Drawing.Color.White;
            series8.LabelForeColor = System.Drawing.Color.Red;
            series8.Legend = "LegendChart1";
            series8.Name = "Series6";
            series9.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Color = System.Drawing.Color.Green;
            series9.Legend = "LegendChart1";
            series9.Name = "Series7";
            this.curveChart.Series.Add(series3);
            this.curveChart.Series.Add(series4);
            this.curveChart.Series.Add(series5);
            this.curveChart.Series.Add(series6);
            this.curveChart.Series.Add(series7);
            this.curveChart.Series.Add(series8);
            this.curveChart.Series.Add(series9);
            this.toolTip.SetToolTip(this.curveChart, resources.GetString("chart2.ToolTip"));
            this.curveChart.Click += new System.EventHandler(this.OnEmptyClickAG);
            this.curveChart.DoubleClick += new System.EventHandler(this.ApplyFreezingCurve);
            this.curveChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowFreezeMenu);
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, "btnChartClear");
            this.printButton.FlatAppearance.BorderSize = 0;
            this.printButton.Name = "btnChartClear";
            this.toolTip.SetToolTip(this.printButton, resources.GetString("btnChartClear.ToolTip"));
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.OnSaveRecipe);
            // 
            // addPanelButton
            // 
            resources.ApplyResources(this.addPanelButton, "btnGoBack");
            this.addPanelButton.FlatAppearance.BorderSize = 0;
            this.addPanelButton.Name = "btnGoBack";
            this.toolTip.SetToolTip(this.addPanelButton, resources.GetString("btnGoBack.ToolTip"));
            this.addPanelButton.UseVisualStyleBackColor = true;
            this.addPanelButton.Click += new System.EventHandler(this.UpdateTabs);
            // 
            // removePanelButton
            // 
            resources.ApplyResources(this.removePanelButton, "btnGoForward");
            this.removePanelButton.FlatAppearance.BorderSize = 0;
            this.removePanelButton.Name = "btnGoForward";
            this.toolTip.SetToolTip(this.removePanelButton, resources.GetString("btnGoForward.ToolTip"));
            this.removePanelButton.UseVisualStyleBackColor = true;
            this.removePanelButton.Click += new System.EventHandler(this.OpenLabels);
            // 
            // showChartButton
            // 
            resources.ApplyResources(this.showChartButton, "btnClearCurve");
            this.showChartButton.FlatAppearance.BorderSize = 0;
            this.showChartButton.Name = "btnClearCurve";
            this.toolTip.SetToolTip(this.showChartButton, resources.GetString("btnClearCurve.ToolTip"));
            this.showChartButton.UseVisualStyleBackColor = true;
            this.showChartButton.Click += new System.EventHandler(this.ClearIngredients);
            // 
            // infoButton
            // 
            resources.ApplyResources(this.infoButton, "btnAutoTune");
            this.infoButton.FlatAppearance.BorderSize = 0;
            this.infoButton.Name = "btnAutoTune";
            this.toolTip.SetToolTip(this.infoButton, resources.GetString("btnAutoTune.ToolTip"));
            this.infoButton.UseVisualStyleBackColor = true;
            this.infoButton.Click += new System.EventHandler(this.OnEmptyClickAC);
            this.infoButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowMenuButtonMenu);
            // 
            // clearButton
            // 
            resources.ApplyResources(this.clearButton, "btnReload");
            this.clearButton.FlatAppearance.BorderSize = 0;
            this.clearButton.Name = "btnReload";
            this.toolTip.SetToolTip(this.clearButton, resources.GetString("btnReload.ToolTip"));
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.EditOverrun);
            // 
            // historyGrid
            // 
            this.historyGrid.AllowUserToAddRows = false;
            this.historyGrid.AllowUserToDeleteRows = false;
            this.historyGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            this.historyGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.historyGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.historyGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.historyGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.historyGrid, "dgvSub");
            this.historyGrid.ColumnHeadersVisible = false;
            this.historyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.historyColumnOne,
            this.historyColumnTwo});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.historyGrid.DefaultCellStyle = dataGridViewCellStyle7;
            this.historyGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.historyGrid.EnableHeadersVisualStyles = false;
            this.historyGrid.MultiSelect = false;
            this.historyGrid.Name = "dgvSub";
            this.historyGrid.ReadOnly = true;
            this.historyGrid.RowHeadersVisible = false;
            this.historyGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.historyGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.historyGrid.ShowEditingIcon = false;
            this.toolTip.SetToolTip(this.historyGrid, resources.GetString("dgvSub.ToolTip"));
            this.historyGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowG2Menu);
            // 
            // historyColumnOne
            // 
            resources.ApplyResources(this.historyColumnOne, "Parameter");
            this.historyColumnOne.Name = "Parameter";
            this.historyColumnOne.ReadOnly = true;
            // 
            // historyColumnTwo
            // 
            this.historyColumnTwo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.historyColumnTwo, "Factor");
            this.historyColumnTwo.Name = "Factor";
            this.historyColumnTwo.ReadOnly = true;
            // 
            // dataPanelHost
            // 
            this.dataPanelHost.AllowDrop = true;
            resources.ApplyResources(this.dataPanelHost, "lblCursorRow");
            this.dataPanelHost.Name = "lblCursorRow";
            this.toolTip.SetToolTip(this.dataPanelHost, resources.GetString("lblCursorRow.ToolTip"));
            this.dataPanelHost.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragDrop);
            this.dataPanelHost.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnPanelDragEnter);
            this.dataPanelHost.DoubleClick += new System.EventHandler(this.OnDataPanelDoubleClick);
            this.dataPanelHost.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowPanelMenu);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "btnKijun");
            this.cancelButton.FlatAppearance.BorderSize = 0;
            this.cancelButton.Name = "btnKijun";
            this.toolTip.SetToolTip(this.cancelButton, resources.GetString("btnKijun.ToolTip"));
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnFillColumns);
            // 
            // confirmButton
            // 
            resources.ApplyResources(this.confirmButton, "btnMaxpos");
            this.confirmButton.FlatAppearance.BorderSize = 0;
            this.confirmButton.Name = "btnMaxpos";
            this.toolTip.SetToolTip(this.confirmButton, resources.GetString("btnMaxpos.ToolTip"));
            this.confirmButton.UseVisualStyleBackColor = true;
            this.confirmButton.Click += new System.EventHandler(this.AutoSizeColumns);
            // 
            // calcButton
            // 
            resources.ApplyResources(this.calcButton, "btnHakka");
            this.calcButton.Name = "btnHakka";
            this.toolTip.SetToolTip(this.calcButton, resources.GetString("btnHakka.ToolTip"));
            this.calcButton.UseVisualStyleBackColor = true;
            this.calcButton.Click += new System.EventHandler(this.ShowCompareForm);
            // 
            // importButton
            // 
            resources.ApplyResources(this.importButton, "btnFewdays");
            this.importButton.FlatAppearance.BorderSize = 0;
            this.importButton.Name = "btnFewdays";
            this.toolTip.SetToolTip(this.importButton, resources.GetString("btnFewdays.ToolTip"));
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.SaveProfile);
            // 
            // redoButton
            // 
            resources.ApplyResources(this.redoButton, "btnGline30");
            this.redoButton.FlatAppearance.BorderSize = 0;
            this.redoButton.Name = "btnGline30";
            this.toolTip.SetToolTip(this.redoButton, resources.GetString("btnGline30.ToolTip"));
            this.redoButton.UseVisualStyleBackColor = true;
            this.redoButton.Click += new System.EventHandler(this.OnRedoClick);
            // 
            // undoButton
            // 
            resources.ApplyResources(this.undoButton, "btnGline20");
            this.undoButton.FlatAppearance.BorderSize = 0;
            this.undoButton.Name = "btnGline20";
            this.toolTip.SetToolTip(this.undoButton, resources.GetString("btnGline20.ToolTip"));
            this.undoButton.UseVisualStyleBackColor = true;
            this.undoButton.Click += new System.EventHandler(this.UndoLastChange);
            // 
            // zoomInButton
            // 
            resources.ApplyResources(this.zoomInButton, "btnChance");
            this.zoomInButton.FlatAppearance.BorderSize = 0;
            this.zoomInButton.Name = "btnChance";
            this.toolTip.SetToolTip(this.zoomInButton, resources.GetString("btnChance.ToolTip"));
            this.zoomInButton.UseVisualStyleBackColor = true;
            this.zoomInButton.Click += new System.EventHandler(this.ImportRecipes);
            // 
            // zoomOutButton
            // 
            resources.ApplyResources(this.zoomOutButton, "btnWorth");
            this.zoomOutButton.FlatAppearance.BorderSize = 0;
            this.zoomOutButton.Name = "btnWorth";
            this.toolTip.SetToolTip(this.zoomOutButton, resources.GetString("btnWorth.ToolTip"));
            this.zoomOutButton.UseVisualStyleBackColor = true;
            this.zoomOutButton.Click += new System.EventHandler(this.EvaporateIngredient);
            // 
            // nextButton
            // 
            this.nextButton.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.nextButton, "button66");
            this.nextButton.FlatAppearance.BorderSize = 0;
            this.nextButton.Name = "button66";
            this.toolTip.SetToolTip(this.nextButton, resources.GetString("button66.ToolTip"));
            this.nextButton.UseVisualStyleBackColor = false;
            this.nextButton.Click += new System.EventHandler(this.RateRecipeClick);
            this.nextButton.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawRateStars);
            // 
            // fitButton
            // 
            this.fitButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.fitButton, "btnSwap");
            this.fitButton.Name = "btnSwap";
            this.toolTip.SetToolTip(this.fitButton, resources.GetString("btnSwap.ToolTip"));
            this.fitButton.UseVisualStyleBackColor = true;
            this.fitButton.Click += new System.EventHandler(this.BalanceToWeightClick);
            // 
            // moveUpButton
            // 
            this.moveUpButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.moveUpButton, "btnReset1");
            this.moveUpButton.Name = "btnReset1";
            this.toolTip.SetToolTip(this.moveUpButton, resources.GetString("btnReset1.ToolTip"));
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new System.EventHandler(this.ScaleDownEmulsifiers);
            // 
            // moveDownButton
            // 
            this.moveDownButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.moveDownButton, "btnReset2");
            this.moveDownButton.Name = "btnReset2";
            this.toolTip.SetToolTip(this.moveDownButton, resources.GetString("btnReset2.ToolTip"));
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new System.EventHandler(this.ScaleUpEmulsifiers);
            // 
            // deleteRowButton
            // 
            this.deleteRowButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.deleteRowButton, "btnSwitchView");
            this.deleteRowButton.Name = "btnSwitchView";
            this.toolTip.SetToolTip(this.deleteRowButton, resources.GetString("btnSwitchView.ToolTip"));
            this.deleteRowButton.UseVisualStyleBackColor = true;
            this.deleteRowButton.Click += new System.EventHandler(this.BalanceToVolumeClick);
            // 
            // refreshButton
            // 
            this.refreshButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.refreshButton, "btnUndo1");
            this.refreshButton.Name = "btnUndo1";
            this.toolTip.SetToolTip(this.refreshButton, resources.GetString("btnUndo1.ToolTip"));
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.ClearControlSelection);
            // 
            // sortButton
            // 
            this.sortButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.sortButton, "btnRedo1");
            this.sortButton.Name = "btnRedo1";
            this.toolTip.SetToolTip(this.sortButton, resources.GetString("btnRedo1.ToolTip"));
            this.sortButton.UseVisualStyleBackColor = true;
            this.sortButton.Click += new System.EventHandler(this.RefreshRecipeClick);
            // 
            // addRowButton
            // 
            this.addRowButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.addRowButton, "btnSwitchCurve");
            this.addRowButton.Name = "btnSwitchCurve";
            this.toolTip.SetToolTip(this.addRowButton, resources.GetString("btnSwitchCurve.ToolTip"));
            this.addRowButton.UseVisualStyleBackColor = true;
            this.addRowButton.Click += new System.EventHandler(this.SolveWaterPercentClick);
            // 
            // sendBackButton
            // 
            resources.ApplyResources(this.sendBackButton, "btnDimension");
            this.sendBackButton.FlatAppearance.BorderSize = 0;
            this.sendBackButton.Name = "btnDimension";
            this.toolTip.SetToolTip(this.sendBackButton, resources.GetString("btnDimension.ToolTip"));
            this.sendBackButton.UseVisualStyleBackColor = true;
            this.sendBackButton.Click += new System.EventHandler(this.RenameAndSaveClick);
            // 
            // duplicateButton
            // 
            resources.ApplyResources(this.duplicateButton, "btnDimension0");
            this.duplicateButton.FlatAppearance.BorderSize = 0;
            this.duplicateButton.Name = "btnDimension0";
            this.toolTip.SetToolTip(this.duplicateButton, resources.GetString("btnDimension0.ToolTip"));
            this.duplicateButton.UseVisualStyleBackColor = true;
            this.duplicateButton.Click += new System.EventHandler(this.EditTagsClick);
            // 
            // reloadButton
            // 
            resources.ApplyResources(this.reloadButton, "btnUndo2");
            this.reloadButton.FlatAppearance.BorderSize = 0;
            this.reloadButton.Name = "btnUndo2";
            this.toolTip.SetToolTip(this.reloadButton, resources.GetString("btnUndo2.ToolTip"));
            this.reloadButton.UseVisualStyleBackColor = true;
            this.reloadButton.Click += new System.EventHandler(this.OpenProductionRecipesClick);
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, "btnRedo2");
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.Name = "btnRedo2";
            this.toolTip.SetToolTip(this.closeButton, resources.GetString("btnRedo2.ToolTip"));
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.MergeDuplicateIngredients);
            // 
            // firstButton
            // 
            resources.ApplyResources(this.firstButton, "btnDensity");
            this.firstButton.FlatAppearance.BorderSize = 0;
            this.firstButton.Name = "btnDensity";
            this.toolTip.SetToolTip(this.firstButton, resources.GetString("btnDensity.ToolTip"));
            this.firstButton.UseVisualStyleBackColor = true;
            this.firstButton.Click += new System.EventHandler(this.OpenRecipeSelectorClick);
            // 
            // secondButton
            // 
            resources.ApplyResources(this.secondButton, "btnDensity0");
            this.secondButton.FlatAppearance.BorderSize = 0;
            this.secondButton.Name = "btnDensity0";
            this.toolTip.SetToolTip(this.secondButton, resources.GetString("btnDensity0.ToolTip"));
            this.secondButton.UseVisualStyleBackColor = true;
            this.secondButton.Click += new System.EventHandler(this.AddNewIngredient);
            // 
            // thirdButton
            // 
            this.thirdButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.thirdButton, "btnSpread");
            this.thirdButton.Name = "btnSpread";
            this.toolTip.SetToolTip(this.thirdButton, resources.GetString("btnSpread.ToolTip"));
            this.thirdButton.UseVisualStyleBackColor = true;
            this.thirdButton.Click += new System.EventHandler(this.RoundIngredientWeightsClick);
            // 
            // scaleUpButton
            // 
            this.scaleUpButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.scaleUpButton, "btnSpread0");
            this.scaleUpButton.Name = "btnSpread0";
            this.scaleUpButton.UseVisualStyleBackColor = true;
            this.scaleUpButton.Click += new System.EventHandler(this.ApplyAdjustmentZeroOffClick);
            // 
            // scaleDownButton
            // 
            this.scaleDownButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.scaleDownButton, "btnGravity");
            this.scaleDownButton.Name = "btnGravity";
            this.scaleDownButton.UseVisualStyleBackColor = true;
            this.scaleDownButton.Click += new System.EventHandler(this.ApplyAdjustmentZeroClick);
            // 
            // selectAllButton
            // 
            this.selectAllButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.selectAllButton, "btnGravity0");
            this.selectAllButton.Name = "btnGravity0";
            this.selectAllButton.UseVisualStyleBackColor = true;
            this.selectAllButton.Click += new System.EventHandler(this.ApplyAdjustmentOneOffClick);
            // 
            // selectNoneButton
            // 
            this.selectNoneButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.selectNoneButton, "btnSaveFile");
            this.selectNoneButton.Name = "btnSaveFile";
            this.selectNoneButton.UseVisualStyleBackColor = true;
            this.selectNoneButton.Click += new System.EventHandler(this.ApplyAdjustmentOneClick);
            // 
            // bumpUpButton
            // 
            this.bumpUpButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.bumpUpButton, "btnGravity30");
            this.bumpUpButton.Name = "btnGravity30";
            this.bumpUpButton.UseVisualStyleBackColor = true;
            this.bumpUpButton.Click += new System.EventHandler(this.ApplyAdjustmentTwoOffClick);
            // 
            // bumpDownButton
            // 
            this.bumpDownButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.bumpDownButton, "btn3d");
            this.bumpDownButton.Name = "btn3d";
            this.bumpDownButton.UseVisualStyleBackColor = true;
            this.bumpDownButton.Click += new System.EventHandler(this.ApplyAdjustmentTwoClick);
            // 
            // pasteButton
            // 
            this.pasteButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.pasteButton, StringTable.KG());
            this.pasteButton.Name = StringTable.KG();
            this.pasteButton.UseVisualStyleBackColor = true;
            this.pasteButton.Click += new System.EventHandler(this.ApplyAdjustmentFourOffClick);
            // 
            // copyButton
            // 
            this.copyButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.copyButton, StringTable.Kg());
            this.copyButton.Name = StringTable.Kg();
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.ApplyAdjustmentFourClick);
            // 
            // typeLabel
            // 
            resources.ApplyResources(this.typeLabel, "label8");
            this.typeLabel.Name = "label8";
            // 
            // printPreview
            // 
            resources.ApplyResources(this.printPreview, StringTable.KH());
            this.printPreview.Name = StringTable.KH();
            // 
            // recipeTabs
            // 
            this.recipeTabs.Controls.Add(this.recipeTab);
            this.recipeTabs.Controls.Add(this.mainTab);
            resources.ApplyResources(this.recipeTabs, "tabControl1");
            this.recipeTabs.HotTrack = true;
            this.recipeTabs.ImageList = this.tabIcons;
            this.recipeTabs.Name = "tabControl1";
            this.recipeTabs.SelectedIndex = 0;
            this.recipeTabs.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DrawTab);
            this.recipeTabs.SelectedIndexChanged += new System.EventHandler(this.AddTab);
            this.recipeTabs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShowTabContextMenu);
            this.recipeTabs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RenameTab);
            // 
            // recipeTab
            // 
            resources.ApplyResources(this.recipeTab, "tabPage1");
            this.recipeTab.Name = "tabPage1";
            this.recipeTab.UseVisualStyleBackColor = true;
            // 
            // mainTab
            // 
            resources.ApplyResources(this.mainTab, "tabPage2");
            this.mainTab.Name = "tabPage2";
            this.mainTab.UseVisualStyleBackColor = true;
            // 
            // tabIcons
            // 
            this.tabIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistTab.ImageStream")));
            this.tabIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.tabIcons.Images.SetKeyName(0, "TextDocument_16x.ico");
            // 
            // linkPanel
            // 
            resources.ApplyResources(this.linkPanel, "panelhead");
            this.linkPanel.BackColor = System.Drawing.Color.White;
            this.linkPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.linkPanel.Controls.Add(this.toolButtonThirteen);
            this.linkPanel.Controls.Add(this.toolButtonThree);
            this.linkPanel.Controls.Add(this.toolButtonTwenty);
            this.linkPanel.Controls.Add(this.infoButton);
            this.linkPanel.Controls.Add(this.headerPanel);
            this.linkPanel.Controls.Add(this.removePanelButton);
            this.linkPanel.Controls.Add(this.sendBackButton);
            this.linkPanel.Controls.Add(this.clearButton);
            this.linkPanel.Controls.Add(this.toolButtonFifteen);
            this.linkPanel.Controls.Add(this.toolButtonSix);
            this.linkPanel.Controls.Add(this.bodyPanel);
            this.linkPanel.Controls.Add(this.reloadButton);
            this.linkPanel.Controls.Add(this.zoomInButton);
            this.linkPanel.Controls.Add(this.firstButton);
            this.linkPanel.Controls.Add(this.toolButtonTwo);
            this.linkPanel.Controls.Add(this.footerPanel);
            this.linkPanel.Controls.Add(this.printButton);
            this.linkPanel.Controls.Add(this.addPanelButton);
            this.linkPanel.Controls.Add(this.saveButton);
            this.linkPanel.Controls.Add(this.toolButtonTwelve);
            this.linkPanel.Controls.Add(this.toolButtonOne);
            this.linkPanel.Controls.Add(this.toolButtonNine);
            this.linkPanel.Name = "panelhead";
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.headerPanel, "panel1");
            this.headerPanel.Name = "panel1";
            // 
            // bodyPanel
            // 
            this.bodyPanel.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.bodyPanel, "panelLower");
            this.bodyPanel.Name = "panelLower";
            // 
            // footerPanel
            // 
            this.footerPanel.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.footerPanel, StringTable.Kj());
            this.footerPanel.Name = StringTable.Kj();
            // 
            // focusPanel
            // 
            resources.ApplyResources(this.focusPanel, "panelMeta");
            this.focusPanel.BackColor = System.Drawing.SystemColors.Control;
            this.focusPanel.Controls.Add(this.importButton);
            this.focusPanel.Controls.Add(this.nextButton);
            this.focusPanel.Controls.Add(this.duplicateButton);
            this.focusPanel.Controls.Add(this.toolButtonFourteen);
            this.focusPanel.Controls.Add(this.addinsButton);
            this.focusPanel.Controls.Add(this.zoomOutButton);
            this.focusPanel.Controls.Add(this.closeButton);
            this.focusPanel.Controls.Add(this.undoButton);
            this.focusPanel.Controls.Add(this.redoButton);
            this.focusPanel.Controls.Add(this.confirmButton);
            this.focusPanel.Controls.Add(this.cancelButton);
            this.focusPanel.Controls.Add(this.secondButton);
            this.focusPanel.Controls.Add(this.toolButtonEighteen);
            this.focusPanel.Controls.Add(this.toolButtonEight);
            this.focusPanel.Controls.Add(this.toolButtonSeven);
            this.focusPanel.Controls.Add(this.showChartButton);
            this.focusPanel.Controls.Add(this.toolButtonFour);
            this.focusPanel.Controls.Add(this.toolButtonEleven);
            this.focusPanel.Controls.Add(this.toolButtonFive);
            this.focusPanel.Name = "panelMeta";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.Controls.Add(this.dataPanelHost);
            this.bottomPanel.Controls.Add(this.sideBar);
            this.bottomPanel.Controls.Add(this.chartContainer);
            this.bottomPanel.Controls.Add(this.sectionPanelTwo);
            resources.ApplyResources(this.bottomPanel, StringTable.KK());
            this.bottomPanel.Name = StringTable.KK();
            // 
            // sideBar
            // 
            this.sideBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sideBar.Controls.Add(this.sortButton);
            this.sideBar.Controls.Add(this.refreshButton);
            resources.ApplyResources(this.sideBar, "panelTrail");
            this.sideBar.Name = "panelTrail";
            // 
            // chartContainer
            // 
            resources.ApplyResources(this.chartContainer, "panelUpper");
            this.chartContainer.Controls.Add(this.balanceChart);
            this.chartContainer.Controls.Add(this.chartHolder);
            this.chartContainer.Controls.Add(this.allergyPanel);
            this.chartContainer.Controls.Add(this.nutrientsPanel);
            this.chartContainer.Name = "panelUpper";
            // 
            // chartHolder
            // 
            this.chartHolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartHolder.Controls.Add(this.curveChart);
            resources.ApplyResources(this.chartHolder, "panelCurve");
            this.chartHolder.Name = "panelCurve";
            // 
            // allergyPanel
            // 
            this.allergyPanel.BackColor = System.Drawing.Color.AliceBlue;
            this.allergyPanel.Controls.Add(this.commentBox);
            this.allergyPanel.Controls.Add(this.allergyLabel);
            resources.ApplyResources(this.allergyPanel, StringTable.KM());
            this.allergyPanel.Name = StringTable.KM();
            // 
            // commentBox
            // 
            this.commentBox.BackColor = System.Drawing.Color.AliceBlue;
            this.commentBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.commentBox, "labelCursorValue");
            this.commentBox.Name = "labelCursorValue";
            this.commentBox.ReadOnly = true;
            // 
            // allergyLabel
            // 
            this.allergyLabel.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(this.allergyLabel, StringTable.Ga());
            this.allergyLabel.ForeColor = System.Drawing.Color.Blue;
            this.allergyLabel.Name = StringTable.Ga();
            this.allergyLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowAllergyMenu);
            // 
            // nutrientsPanel
            // 
            this.nutrientsPanel.Controls.Add(this.hintLabel);
            this.nutrientsPanel.Controls.Add(this.carbohydrateEuLabel);
            this.nutrientsPanel.Controls.Add(this.sectionLabelTwentyThree);
            this.nutrientsPanel.Controls.Add(this.energyLabel);
            this.nutrientsPanel.Controls.Add(this.sectionLabelFour);
            this.nutrientsPanel.Controls.Add(this.saltLabel);
            this.nutrientsPanel.Controls.Add(this.sectionLabelSix);
            this.nutrientsPanel.Controls.Add(this.proteinLabel);
            this.nutrientsPanel.Controls.Add(this.sectionLabelEight);
            this.nutrientsPanel.Controls.Add(this.fiberLabel);
            this.nutrientsPanel.Controls.Add(this.sectionLabelTen);
            this.nutrientsPanel.Controls.Add(this.sectionLabelEleven);
            this.nutrientsPanel.Controls.Add(this.sectionLabelTwelve);
            this.nutrientsPanel.Controls.Add(this.carbohydrateLabel);
            this.nutrientsPanel.Controls.Add(this.sectionLabelFourteen);
            this.nutrientsPanel.Controls.Add(this.saturatedFatLabel);
            this.nutrientsPanel.Controls.Add(this.sectionLabelSixteen);
            this.nutrientsPanel.Controls.Add(this.fatLabel);
            this.nutrientsPanel.Controls.Add(this.sectionLabelEighteen);
            this.nutrientsPanel.Controls.Add(this.energyKjLabel);
            this.nutrientsPanel.Controls.Add(this.sectionLabelTwenty);
            this.nutrientsPanel.Controls.Add(this.sectionLabelTwentyOne);
            this.nutrientsPanel.Controls.Add(this.sectionLabelOne);
            this.nutrientsPanel.Controls.Add(this.nutrientLabel);
            resources.ApplyResources(this.nutrientsPanel, StringTable.KN());
            this.nutrientsPanel.Name = StringTable.KN();
            // 
            // hintLabel
            // 
            this.hintLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.hintLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.hintLabel, StringTable.Kn());
            this.hintLabel.Name = StringTable.Kn();
            // 
            // carbohydrateEuLabel
            // 
            this.carbohydrateEuLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.carbohydrateEuLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.carbohydrateEuLabel, StringTable.KO());
            this.carbohydrateEuLabel.Name = StringTable.KO();
            // 
            // sectionLabelTwentyThree
            // 
            this.sectionLabelTwentyThree.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelTwentyThree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelTwentyThree, StringTable.GetText273());
            this.sectionLabelTwentyThree.Name = StringTable.GetText273();
            // 
            // energyLabel
            // 
            this.energyLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.energyLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.energyLabel, StringTable.Ko());
            this.energyLabel.Name = StringTable.Ko();
            // 
            // sectionLabelFour
            // 
            this.sectionLabelFour.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelFour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelFour, StringTable.KP());
            this.sectionLabelFour.Name = StringTable.KP();
            // 
            // saltLabel
            // 
            this.saltLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.saltLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.saltLabel, StringTable.Kp());
            this.saltLabel.Name = StringTable.Kp();
            // 
            // sectionLabelSix
            // 
            this.sectionLabelSix.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelSix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelSix, StringTable.GetText173());
            this.sectionLabelSix.Name = StringTable.GetText173();
            // 
            // proteinLabel
            // 
            this.proteinLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.proteinLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.proteinLabel, StringTable.KQ());
            this.proteinLabel.Name = StringTable.KQ();
            // 
            // sectionLabelEight
            // 
            this.sectionLabelEight.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelEight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelEight, StringTable.GetText170());
            this.sectionLabelEight.Name = StringTable.GetText170();
            // 
            // fiberLabel
            // 
            this.fiberLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.fiberLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.fiberLabel, StringTable.Kq());
            this.fiberLabel.Name = StringTable.Kq();
            // 
            // sectionLabelTen
            // 
            this.sectionLabelTen.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelTen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelTen, StringTable.GetText166());
            this.sectionLabelTen.Name = StringTable.GetText166();
            // 
            // sectionLabelEleven
            // 
            this.sectionLabelEleven.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelEleven.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelEleven, StringTable.KR());
            this.sectionLabelEleven.Name = StringTable.KR();
            // 
            // sectionLabelTwelve
            // 
            this.sectionLabelTwelve.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelTwelve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelTwelve, StringTable.GetText168());
            this.sectionLabelTwelve.Name = StringTable.GetText168();
            // 
            // carbohydrateLabel
            // 
            this.carbohydrateLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.carbohydrateLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.carbohydrateLabel, StringTable.Kr());
            this.carbohydrateLabel.Name = StringTable.Kr();
            // 
            // sectionLabelFourteen
            // 
            this.sectionLabelFourteen.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelFourteen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelFourteen, StringTable.GetText106());
            this.sectionLabelFourteen.Name = StringTable.GetText106();
            // 
            // saturatedFatLabel
            // 
            this.saturatedFatLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.saturatedFatLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.saturatedFatLabel, StringTable.KS());
            this.saturatedFatLabel.Name = StringTable.KS();
            // 
            // sectionLabelSixteen
            // 
            this.sectionLabelSixteen.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelSixteen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelSixteen, StringTable.GetText147());
            this.sectionLabelSixteen.Name = StringTable.GetText147();
            // 
            // fatLabel
            // 
            this.fatLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.fatLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.fatLabel, StringTable.Ks());
            this.fatLabel.Name = StringTable.Ks();
            // 
            // sectionLabelEighteen
            // 
            this.sectionLabelEighteen.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelEighteen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelEighteen, StringTable.GetText167());
            this.sectionLabelEighteen.Name = StringTable.GetText167();
            // 
            // energyKjLabel
            // 
            this.energyKjLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.energyKjLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.energyKjLabel, StringTable.KT());
            this.energyKjLabel.Name = StringTable.KT();
            // 
            // sectionLabelTwenty
            // 
            this.sectionLabelTwenty.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelTwenty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelTwenty, StringTable.GetText144());
            this.sectionLabelTwenty.Name = StringTable.GetText144();
            // 
            // sectionLabelTwentyOne
            // 
            this.sectionLabelTwentyOne.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelTwentyOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelTwentyOne, StringTable.BL());
            this.sectionLabelTwentyOne.Name = StringTable.BL();
            // 
            // sectionLabelOne
            // 
            this.sectionLabelOne.BackColor = System.Drawing.Color.AliceBlue;
            this.sectionLabelOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sectionLabelOne, StringTable.GetText115());
            this.sectionLabelOne.Name = StringTable.GetText115();
            // 
            // nutrientLabel
            // 
            this.nutrientLabel.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(this.nutrientLabel, StringTable.GetText33());
            this.nutrientLabel.ForeColor = System.Drawing.Color.Blue;
            this.nutrientLabel.Name = StringTable.GetText33();
            this.nutrientLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowHideMenu);
            // 
            // sectionPanelTwo
            // 
            this.sectionPanelTwo.Controls.Add(this.historyGrid);
            this.sectionPanelTwo.Controls.Add(this.sectionPanelThree);
            resources.ApplyResources(this.sectionPanelTwo, StringTable.GetText11());
            this.sectionPanelTwo.Name = StringTable.GetText11();
            // 
            // sectionPanelThree
            // 
            this.sectionPanelThree.Controls.Add(this.thirdButton);
            this.sectionPanelThree.Controls.Add(this.addRowButton);
            this.sectionPanelThree.Controls.Add(this.optionsGroup);
            this.sectionPanelThree.Controls.Add(this.deleteRowButton);
            this.sectionPanelThree.Controls.Add(this.fitButton);
            this.sectionPanelThree.Controls.Add(this.previousButton);
            this.sectionPanelThree.Controls.Add(this.calcButton);
            this.sectionPanelThree.Controls.Add(this.autoSaveCheck);
            this.sectionPanelThree.Controls.Add(this.balanceModeBox);
            this.sectionPanelThree.Controls.Add(this.balanceLabel);
            this.sectionPanelThree.Controls.Add(this.evaporationInput);
            this.sectionPanelThree.Controls.Add(this.ingredientsLabel);
            this.sectionPanelThree.Controls.Add(this.makesLabel);
            this.sectionPanelThree.Controls.Add(this.typeLabel);
            this.sectionPanelThree.Controls.Add(this.amountTextBox);
            this.sectionPanelThree.Controls.Add(this.lblUnitLength);
            resources.ApplyResources(this.sectionPanelThree, "panelLowerright");
            this.sectionPanelThree.Name = "panelLowerright";
            // 
            // optionsGroup
            // 
            this.optionsGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.optionsGroup.Controls.Add(this.weightLabel);
            this.optionsGroup.Controls.Add(this.moveDownButton);
            this.optionsGroup.Controls.Add(this.moveUpButton);
            this.optionsGroup.Controls.Add(this.pasteButton);
            this.optionsGroup.Controls.Add(this.toolButtonSixteen);
            this.optionsGroup.Controls.Add(this.totalLabel);
            this.optionsGroup.Controls.Add(this.toolButtonSeventeen);
            this.optionsGroup.Controls.Add(this.copyButton);
            this.optionsGroup.Controls.Add(this.unitLabel);
            this.optionsGroup.Controls.Add(this.scaleDownButton);
            this.optionsGroup.Controls.Add(this.scaleUpButton);
            this.optionsGroup.Controls.Add(this.yieldLabel);
            this.optionsGroup.Controls.Add(this.statusLabel);
            this.optionsGroup.Controls.Add(this.bumpUpButton);
            this.optionsGroup.Controls.Add(this.selectNoneButton);
            this.optionsGroup.Controls.Add(this.selectAllButton);
            this.optionsGroup.Controls.Add(this.bumpDownButton);
            this.optionsGroup.Controls.Add(this.sugarLabel);
            resources.ApplyResources(this.optionsGroup, "gbConditions");
            this.optionsGroup.Name = "gbConditions";
            this.optionsGroup.TabStop = false;
            // 
            // weightLabel
            // 
            resources.ApplyResources(this.weightLabel, "lblUV");
            this.weightLabel.Name = "lblUV";
            // 
            // totalLabel
            // 
            resources.ApplyResources(this.totalLabel, "lblMetaResult");
            this.totalLabel.Name = "lblMetaResult";
            // 
            // unitLabel
            // 
            resources.ApplyResources(this.unitLabel, "lblMetaLabel");
            this.unitLabel.Name = "lblMetaLabel";
            // 
            // yieldLabel
            // 
            resources.ApplyResources(this.yieldLabel, "lblCursorPos");
            this.yieldLabel.Name = "lblCursorPos";
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, "lblMidCounter");
            this.statusLabel.Name = "lblMidCounter";
            // 
            // sugarLabel
            // 
            resources.ApplyResources(this.sugarLabel, StringTable.GetText156());
            this.sugarLabel.Name = StringTable.GetText156();
            // 
            // previousButton
            // 
            resources.ApplyResources(this.previousButton, "btnCheckError");
            this.previousButton.Name = "btnCheckError";
            this.previousButton.UseVisualStyleBackColor = true;
            this.previousButton.Click += new System.EventHandler(this.ToggleChartVisible);
            // 
            // autoSaveCheck
            // 
            resources.ApplyResources(this.autoSaveCheck, "checkTaste");
            this.autoSaveCheck.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(180)))), ((int)(((byte)(65)))));
            this.autoSaveCheck.Name = "checkTaste";
            this.autoSaveCheck.UseVisualStyleBackColor = true;
            this.autoSaveCheck.CheckedChanged += new System.EventHandler(this.ToggleCompare);
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.ingredientGrid);
            this.Controls.Add(this.recipeTabs);
            this.Controls.Add(this.focusPanel);
            this.Controls.Add(this.linkPanel);
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SaveSettingsOnClosed);
            this.Load += new System.EventHandler(this.LoadSettings);
            // Raised through the message loop, as .NET does; a failure in the start-up load is
            // handed to Application.ThreadException, which Mono's invoke would drop.
            this.Shown += (s, e) => this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                try { this.OnFormLoad(s, e); }
                catch (System.Exception ex) { System.Windows.Forms.Application.OnThreadException(ex); }
            }));
            ((System.ComponentModel.ISupportInitialize)(this.balanceChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evaporationInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ingredientGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curveChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).EndInit();
            this.recipeTabs.ResumeLayout(false);
            this.linkPanel.ResumeLayout(false);
            this.focusPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.sideBar.ResumeLayout(false);
            this.chartContainer.ResumeLayout(false);
            this.chartHolder.ResumeLayout(false);
            this.allergyPanel.ResumeLayout(false);
            this.allergyPanel.PerformLayout();
            this.nutrientsPanel.ResumeLayout(false);
            this.sectionPanelTwo.ResumeLayout(false);
            this.sectionPanelThree.ResumeLayout(false);
            this.sectionPanelThree.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
