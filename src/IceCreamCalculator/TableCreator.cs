/*
 * Hosts a table editor in a dialog form. On load it creates a three-column TableLayout that fills
 * the inside of cpMainTable, adds one row whose third cell is highlighted and titled "Total", and
 * renders it. The Add row button appends a row and renders again, and each render rebuilds every
 * control of the table panel from the model.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Data;

namespace IceCreamCalculator
{
    public class TableCreator : Form
    {
        #region Fields

        private TableLayout rdTable;
        private IContainer components;
        private Panel pnlLeft;
        private Button btnAddRow;
        private ToolTip tmToolTip;
        private Panel cpMainTable;
        private GroupBox gbOutline;
        private Button btnOutlinePickAll;
        private Button btnOutlineApplyAll;
        private Button btnOutlineSet4;
        private Button btnOutlinePick4;
        private Button btnOutlineSet3;
        private Button btnOutlinePick3;
        private Button btnOutlineSet2;
        private Button btnOutlinePick2;
        private Button btnOutlineSet1;
        private Button btnOutlinePick1;
        private Label lblOutline4;
        private Label lblOutline3;
        private Label lblOutline2;
        private Label lblOutline1;
        private NumericUpDown nudOutline1;
        private NumericUpDown nudOutline2;
        private NumericUpDown nudOutline3;
        private NumericUpDown nudOutline4;
        private GroupBox gbFont;
        private Button btnFontColor;
        private Label lblFontSize;
        private TextBox txtFontSize;
        private Button btnFont;
        private GroupBox gbCell;
        private Button btnCellPick;
        private TextBox txtCellText;
        private TextBox txtCellPrefix;
        private Label lblCellSuffix;
        private TextBox txtCellSuffix;
        private Label lblCellPrefix;
        private ComboBox cbCellType;
        private Label lblCellType;
        private Button btnCellApply;
        private Label lblCellText;
        private FontDialog fdFont;
        private ColorDialog cdColor;
        private CheckBox chkUnderline;
        private CheckBox chkItalic;
        private CheckBox chkBold;

        #endregion Fields

        #region Constructors

        public TableCreator()
        {
            InitializeComponent();

            Translator.TranslateControl(this);

            // DoubleBuffered is protected on Control, so it is set through reflection to make the
            // table panel paint off-screen and reduce flicker when RenderTo rebuilds it.
            cpMainTable.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(cpMainTable, true, null);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Shows the form modally and disposes it when the dialog closes.
        /// </summary>
        public static void Apply()
        {
            using (TableCreator t = new TableCreator())
            {
                t.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods

        #region Events

        private void cpTableCreate_Load(object sender, EventArgs e)
        {
            // Column widths are split from the panel's client width minus its left and right
            // padding, so the table fits inside the padding; the Nodes[2] accesses below rely on
            // the three columns created here.
            rdTable = new TableLayout(3, cpMainTable.ClientSize.Width - cpMainTable.Padding.Left - cpMainTable.Padding.Right);
            rdTable.SetPanel(cpMainTable);
            rdTable.AddRow();
            rdTable.GetRows()[0].Nodes[2].Highlighted = true;
            rdTable.GetRows()[0].Nodes[2].Title = "Total";
            rdTable.RenderTo(cpMainTable, tmToolTip);
        }

        /// <summary>
        /// Each click appends a row and rebuilds the whole table panel.
        /// </summary>
        private void cpTableCreateApply_Click(object sender, EventArgs e)
        {
            rdTable.AddRow();
            rdTable.RenderTo(cpMainTable, tmToolTip);
        }

        /// <summary>
        /// Rebuilds the table after a property edit so the panel shows the new values.
        /// </summary>
        private void pgPropertier_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            rdTable.RenderTo(cpMainTable, tmToolTip);
        }

        #endregion Events

        #region Designer

        private void InitializeComponent()
        {
            components = new Container();
            pnlLeft = new Panel();
            gbOutline = new GroupBox();
            btnOutlinePickAll = new Button();
            btnOutlineApplyAll = new Button();
            btnOutlineSet4 = new Button();
            btnOutlinePick4 = new Button();
            btnOutlineSet3 = new Button();
            btnOutlinePick3 = new Button();
            btnOutlineSet2 = new Button();
            btnOutlinePick2 = new Button();
            btnOutlineSet1 = new Button();
            btnOutlinePick1 = new Button();
            lblOutline4 = new Label();
            lblOutline3 = new Label();
            lblOutline2 = new Label();
            lblOutline1 = new Label();
            nudOutline1 = new NumericUpDown();
            nudOutline2 = new NumericUpDown();
            nudOutline3 = new NumericUpDown();
            nudOutline4 = new NumericUpDown();
            gbFont = new GroupBox();
            chkUnderline = new CheckBox();
            chkItalic = new CheckBox();
            chkBold = new CheckBox();
            btnFontColor = new Button();
            lblFontSize = new Label();
            txtFontSize = new TextBox();
            btnFont = new Button();
            btnAddRow = new Button();
            gbCell = new GroupBox();
            btnCellPick = new Button();
            txtCellText = new TextBox();
            txtCellPrefix = new TextBox();
            lblCellSuffix = new Label();
            txtCellSuffix = new TextBox();
            lblCellPrefix = new Label();
            cbCellType = new ComboBox();
            lblCellType = new Label();
            btnCellApply = new Button();
            lblCellText = new Label();
            tmToolTip = new ToolTip(components);
            cpMainTable = new Panel();
            fdFont = new FontDialog();
            cdColor = new ColorDialog();
            pnlLeft.SuspendLayout();
            gbOutline.SuspendLayout();
            ((ISupportInitialize)nudOutline1).BeginInit();
            ((ISupportInitialize)nudOutline2).BeginInit();
            ((ISupportInitialize)nudOutline3).BeginInit();
            ((ISupportInitialize)nudOutline4).BeginInit();
            gbFont.SuspendLayout();
            gbCell.SuspendLayout();
            SuspendLayout();
            // pnlLeft
            pnlLeft.BackColor = SystemColors.Control;
            pnlLeft.Controls.Add(gbOutline);
            pnlLeft.Controls.Add(gbFont);
            pnlLeft.Controls.Add(btnAddRow);
            pnlLeft.Controls.Add(gbCell);
            pnlLeft.Dock = DockStyle.Left;
            pnlLeft.Location = new Point(0, 0);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new Size(237, 546);
            pnlLeft.TabIndex = 0;
            // gbOutline
            gbOutline.Controls.Add(btnOutlinePickAll);
            gbOutline.Controls.Add(btnOutlineApplyAll);
            gbOutline.Controls.Add(btnOutlineSet4);
            gbOutline.Controls.Add(btnOutlinePick4);
            gbOutline.Controls.Add(btnOutlineSet3);
            gbOutline.Controls.Add(btnOutlinePick3);
            gbOutline.Controls.Add(btnOutlineSet2);
            gbOutline.Controls.Add(btnOutlinePick2);
            gbOutline.Controls.Add(btnOutlineSet1);
            gbOutline.Controls.Add(btnOutlinePick1);
            gbOutline.Controls.Add(lblOutline4);
            gbOutline.Controls.Add(lblOutline3);
            gbOutline.Controls.Add(lblOutline2);
            gbOutline.Controls.Add(lblOutline1);
            gbOutline.Controls.Add(nudOutline1);
            gbOutline.Controls.Add(nudOutline2);
            gbOutline.Controls.Add(nudOutline3);
            gbOutline.Controls.Add(nudOutline4);
            gbOutline.Location = new Point(13, 295);
            gbOutline.Name = "gbOutline";
            gbOutline.Size = new Size(213, 154);
            gbOutline.TabIndex = 27;
            gbOutline.TabStop = false;
            gbOutline.Text = "Outline";
            // btnOutlinePickAll
            btnOutlinePickAll.Location = new Point(166, 123);
            btnOutlinePickAll.Name = "btnOutlinePickAll";
            btnOutlinePickAll.Size = new Size(41, 23);
            btnOutlinePickAll.TabIndex = 38;
            btnOutlinePickAll.Text = "...";
            btnOutlinePickAll.UseVisualStyleBackColor = true;
            // btnOutlineApplyAll
            btnOutlineApplyAll.Location = new Point(59, 123);
            btnOutlineApplyAll.Name = "btnOutlineApplyAll";
            btnOutlineApplyAll.Size = new Size(101, 23);
            btnOutlineApplyAll.TabIndex = 37;
            btnOutlineApplyAll.Text = "Apply";
            btnOutlineApplyAll.UseVisualStyleBackColor = true;
            // btnOutlineSet4
            btnOutlineSet4.Location = new Point(166, 94);
            btnOutlineSet4.Name = "btnOutlineSet4";
            btnOutlineSet4.Size = new Size(41, 23);
            btnOutlineSet4.TabIndex = 36;
            btnOutlineSet4.Text = "Height";
            btnOutlineSet4.UseVisualStyleBackColor = true;
            // btnOutlinePick4
            btnOutlinePick4.Location = new Point(127, 95);
            btnOutlinePick4.Name = "btnOutlinePick4";
            btnOutlinePick4.Size = new Size(33, 23);
            btnOutlinePick4.TabIndex = 35;
            btnOutlinePick4.Text = "...";
            btnOutlinePick4.UseVisualStyleBackColor = true;
            // btnOutlineSet3
            btnOutlineSet3.Location = new Point(166, 69);
            btnOutlineSet3.Name = "btnOutlineSet3";
            btnOutlineSet3.Size = new Size(41, 23);
            btnOutlineSet3.TabIndex = 34;
            btnOutlineSet3.Text = "Height";
            btnOutlineSet3.UseVisualStyleBackColor = true;
            // btnOutlinePick3
            btnOutlinePick3.Location = new Point(127, 70);
            btnOutlinePick3.Name = "btnOutlinePick3";
            btnOutlinePick3.Size = new Size(33, 23);
            btnOutlinePick3.TabIndex = 33;
            btnOutlinePick3.Text = "...";
            btnOutlinePick3.UseVisualStyleBackColor = true;
            // btnOutlineSet2
            btnOutlineSet2.Location = new Point(166, 42);
            btnOutlineSet2.Name = "btnOutlineSet2";
            btnOutlineSet2.Size = new Size(41, 23);
            btnOutlineSet2.TabIndex = 32;
            btnOutlineSet2.Text = "Width";
            btnOutlineSet2.UseVisualStyleBackColor = true;
            // btnOutlinePick2
            btnOutlinePick2.Location = new Point(127, 43);
            btnOutlinePick2.Name = "btnOutlinePick2";
            btnOutlinePick2.Size = new Size(33, 23);
            btnOutlinePick2.TabIndex = 31;
            btnOutlinePick2.Text = "...";
            btnOutlinePick2.UseVisualStyleBackColor = true;
            // btnOutlineSet1
            btnOutlineSet1.Location = new Point(166, 16);
            btnOutlineSet1.Name = "btnOutlineSet1";
            btnOutlineSet1.Size = new Size(41, 23);
            btnOutlineSet1.TabIndex = 30;
            btnOutlineSet1.Text = "Width";
            btnOutlineSet1.UseVisualStyleBackColor = true;
            // btnOutlinePick1
            btnOutlinePick1.Location = new Point(127, 17);
            btnOutlinePick1.Name = "btnOutlinePick1";
            btnOutlinePick1.Size = new Size(33, 23);
            btnOutlinePick1.TabIndex = 29;
            btnOutlinePick1.Text = "...";
            btnOutlinePick1.UseVisualStyleBackColor = true;
            // lblOutline4
            lblOutline4.AutoSize = true;
            lblOutline4.Location = new Point(12, 100);
            lblOutline4.Name = "lblOutline4";
            lblOutline4.Size = new Size(40, 13);
            lblOutline4.TabIndex = 28;
            lblOutline4.Text = "Bottom";
            // lblOutline3
            lblOutline3.AutoSize = true;
            lblOutline3.Location = new Point(26, 74);
            lblOutline3.Name = "lblOutline3";
            lblOutline3.Size = new Size(26, 13);
            lblOutline3.TabIndex = 23;
            lblOutline3.Text = "Top";
            // lblOutline2
            lblOutline2.AutoSize = true;
            lblOutline2.Location = new Point(20, 48);
            lblOutline2.Name = "lblOutline2";
            lblOutline2.Size = new Size(32, 13);
            lblOutline2.TabIndex = 22;
            lblOutline2.Text = "Right";
            // lblOutline1
            lblOutline1.AutoSize = true;
            lblOutline1.Location = new Point(28, 22);
            lblOutline1.Name = "lblOutline1";
            lblOutline1.Size = new Size(25, 13);
            lblOutline1.TabIndex = 21;
            lblOutline1.Text = "Left";
            // nudOutline1
            nudOutline1.Location = new Point(58, 19);
            nudOutline1.Name = "nudOutline1";
            nudOutline1.Size = new Size(63, 20);
            nudOutline1.TabIndex = 11;
            // nudOutline2
            nudOutline2.Location = new Point(58, 45);
            nudOutline2.Name = "nudOutline2";
            nudOutline2.Size = new Size(63, 20);
            nudOutline2.TabIndex = 12;
            // nudOutline3
            nudOutline3.Location = new Point(58, 71);
            nudOutline3.Name = "nudOutline3";
            nudOutline3.Size = new Size(63, 20);
            nudOutline3.TabIndex = 13;
            // nudOutline4
            nudOutline4.Location = new Point(58, 97);
            nudOutline4.Name = "nudOutline4";
            nudOutline4.Size = new Size(63, 20);
            nudOutline4.TabIndex = 14;
            // gbFont
            gbFont.Controls.Add(chkUnderline);
            gbFont.Controls.Add(chkItalic);
            gbFont.Controls.Add(chkBold);
            gbFont.Controls.Add(btnFontColor);
            gbFont.Controls.Add(lblFontSize);
            gbFont.Controls.Add(txtFontSize);
            gbFont.Controls.Add(btnFont);
            gbFont.Location = new Point(13, 175);
            gbFont.Name = "gbFont";
            gbFont.Size = new Size(213, 113);
            gbFont.TabIndex = 26;
            gbFont.TabStop = false;
            gbFont.Text = "Font";
            // chkUnderline
            chkUnderline.Appearance = Appearance.Button;
            chkUnderline.FlatStyle = FlatStyle.Flat;
            chkUnderline.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            chkUnderline.Location = new Point(118, 41);
            chkUnderline.Name = "chkUnderline";
            chkUnderline.Size = new Size(24, 24);
            chkUnderline.TabIndex = 28;
            chkUnderline.Text = "U";
            chkUnderline.TextAlign = ContentAlignment.MiddleCenter;
            chkUnderline.UseVisualStyleBackColor = true;
            // chkItalic
            chkItalic.Appearance = Appearance.Button;
            chkItalic.FlatStyle = FlatStyle.Flat;
            chkItalic.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            chkItalic.Location = new Point(88, 41);
            chkItalic.Name = "chkItalic";
            chkItalic.Size = new Size(24, 24);
            chkItalic.TabIndex = 27;
            chkItalic.Text = "I";
            chkItalic.TextAlign = ContentAlignment.MiddleCenter;
            chkItalic.UseVisualStyleBackColor = true;
            // chkBold
            chkBold.Appearance = Appearance.Button;
            chkBold.FlatStyle = FlatStyle.Flat;
            chkBold.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkBold.Location = new Point(58, 41);
            chkBold.Name = "chkBold";
            chkBold.Size = new Size(24, 24);
            chkBold.TabIndex = 26;
            chkBold.Text = "B";
            chkBold.TextAlign = ContentAlignment.MiddleCenter;
            chkBold.UseVisualStyleBackColor = true;
            // btnFontColor
            btnFontColor.Location = new Point(161, 75);
            btnFontColor.Name = "btnFontColor";
            btnFontColor.Size = new Size(33, 23);
            btnFontColor.TabIndex = 25;
            btnFontColor.Text = "...";
            btnFontColor.UseVisualStyleBackColor = true;
            // lblFontSize
            lblFontSize.AutoSize = true;
            lblFontSize.Location = new Point(26, 22);
            lblFontSize.Name = "lblFontSize";
            lblFontSize.Size = new Size(27, 13);
            lblFontSize.TabIndex = 10;
            lblFontSize.Text = "Size";
            // txtFontSize
            txtFontSize.Location = new Point(58, 19);
            txtFontSize.Name = "txtFontSize";
            txtFontSize.Size = new Size(84, 20);
            txtFontSize.TabIndex = 6;
            // btnFont
            btnFont.Location = new Point(59, 75);
            btnFont.Name = "btnFont";
            btnFont.Size = new Size(83, 23);
            btnFont.TabIndex = 9;
            btnFont.Text = "Font";
            btnFont.UseVisualStyleBackColor = true;
            // btnAddRow
            btnAddRow.Location = new Point(13, 455);
            btnAddRow.Name = "btnAddRow";
            btnAddRow.Size = new Size(75, 23);
            btnAddRow.TabIndex = 1;
            btnAddRow.Text = "Add row";
            btnAddRow.UseVisualStyleBackColor = true;
            btnAddRow.Click += new EventHandler(cpTableCreateApply_Click);
            // gbCell
            gbCell.Controls.Add(btnCellPick);
            gbCell.Controls.Add(txtCellText);
            gbCell.Controls.Add(txtCellPrefix);
            gbCell.Controls.Add(lblCellSuffix);
            gbCell.Controls.Add(txtCellSuffix);
            gbCell.Controls.Add(lblCellPrefix);
            gbCell.Controls.Add(cbCellType);
            gbCell.Controls.Add(lblCellType);
            gbCell.Controls.Add(btnCellApply);
            gbCell.Controls.Add(lblCellText);
            gbCell.Location = new Point(13, 12);
            gbCell.Name = "gbCell";
            gbCell.Size = new Size(213, 157);
            gbCell.TabIndex = 25;
            gbCell.TabStop = false;
            gbCell.Text = "Text";
            // btnCellPick
            btnCellPick.Location = new Point(164, 125);
            btnCellPick.Name = "btnCellPick";
            btnCellPick.Size = new Size(33, 23);
            btnCellPick.TabIndex = 24;
            btnCellPick.Text = "...";
            btnCellPick.UseVisualStyleBackColor = true;
            // txtCellText
            txtCellText.Location = new Point(58, 19);
            txtCellText.Name = "txtCellText";
            txtCellText.Size = new Size(100, 20);
            txtCellText.TabIndex = 2;
            // txtCellPrefix
            txtCellPrefix.Location = new Point(58, 72);
            txtCellPrefix.Name = "txtCellPrefix";
            txtCellPrefix.Size = new Size(100, 20);
            txtCellPrefix.TabIndex = 3;
            // lblCellSuffix
            lblCellSuffix.AutoSize = true;
            lblCellSuffix.Location = new Point(20, 101);
            lblCellSuffix.Name = "lblCellSuffix";
            lblCellSuffix.Size = new Size(33, 13);
            lblCellSuffix.TabIndex = 23;
            lblCellSuffix.Text = "Suffix";
            // txtCellSuffix
            txtCellSuffix.Location = new Point(58, 98);
            txtCellSuffix.Name = "txtCellSuffix";
            txtCellSuffix.Size = new Size(100, 20);
            txtCellSuffix.TabIndex = 4;
            // lblCellPrefix
            lblCellPrefix.AutoSize = true;
            lblCellPrefix.Location = new Point(15, 75);
            lblCellPrefix.Name = "lblCellPrefix";
            lblCellPrefix.Size = new Size(38, 13);
            lblCellPrefix.TabIndex = 22;
            lblCellPrefix.Text = "Prefix";
            // cbCellType
            cbCellType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCellType.FormattingEnabled = true;
            cbCellType.Location = new Point(58, 45);
            cbCellType.Name = "cbCellType";
            cbCellType.Size = new Size(100, 21);
            cbCellType.TabIndex = 10;
            // lblCellType
            lblCellType.AutoSize = true;
            lblCellType.Location = new Point(26, 48);
            lblCellType.Name = "lblCellType";
            lblCellType.Size = new Size(26, 13);
            lblCellType.TabIndex = 21;
            lblCellType.Text = "Type";
            // btnCellApply
            btnCellApply.Location = new Point(58, 125);
            btnCellApply.Name = "btnCellApply";
            btnCellApply.Size = new Size(100, 23);
            btnCellApply.TabIndex = 19;
            btnCellApply.Text = "Apply";
            btnCellApply.UseVisualStyleBackColor = true;
            // lblCellText
            lblCellText.AutoSize = true;
            lblCellText.Location = new Point(24, 22);
            lblCellText.Name = "lblCellText";
            lblCellText.Size = new Size(28, 13);
            lblCellText.TabIndex = 20;
            lblCellText.Text = "Text";
            // cpMainTable
            cpMainTable.BackColor = Color.White;
            cpMainTable.BorderStyle = BorderStyle.FixedSingle;
            cpMainTable.Location = new Point(255, 12);
            cpMainTable.Name = "cpMainTable";
            cpMainTable.Padding = new Padding(3);
            cpMainTable.Size = new Size(272, 384);
            cpMainTable.TabIndex = 1;
            // TableCreator
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(789, 546);
            Controls.Add(cpMainTable);
            Controls.Add(pnlLeft);
            Name = "TableCreator";
            Text = "TableCreator";
            Load += new EventHandler(cpTableCreate_Load);
            pnlLeft.ResumeLayout(false);
            gbOutline.ResumeLayout(false);
            gbOutline.PerformLayout();
            ((ISupportInitialize)nudOutline1).EndInit();
            ((ISupportInitialize)nudOutline2).EndInit();
            ((ISupportInitialize)nudOutline3).EndInit();
            ((ISupportInitialize)nudOutline4).EndInit();
            gbFont.ResumeLayout(false);
            gbFont.PerformLayout();
            gbCell.ResumeLayout(false);
            gbCell.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
