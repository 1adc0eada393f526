namespace IceCreamCalculator
{
  partial class DesignTemplateForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignTemplateForm));
      this.panel1 = new System.Windows.Forms.Panel();
      this.aua = new System.Windows.Forms.PropertyGrid();
      this.panel5 = new System.Windows.Forms.Panel();
      this.button5 = new System.Windows.Forms.Button();
      this.button6 = new System.Windows.Forms.Button();
      this.button7 = new System.Windows.Forms.ComboBox();
      this.aue = new System.Windows.Forms.ComboBox();
      this.btnToggleRightAligned = new System.Windows.Forms.Button();
      this.button1 = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.panel7 = new System.Windows.Forms.Panel();
      this.button4 = new System.Windows.Forms.Button();
      this.atw = new System.Windows.Forms.Panel();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.panel1.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.aua);
      this.panel1.Controls.Add(this.panel5);
      this.panel1.Controls.Add(this.panel7);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(224, 489);
      this.panel1.TabIndex = 0;
      this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.aue_MouseClick);
      // 
      // aua
      // 
      this.aua.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aua.HelpVisible = false;
      this.aua.Location = new System.Drawing.Point(0, 102);
      this.aua.Name = "aua";
      this.aua.PropertySort = System.Windows.Forms.PropertySort.NoSort;
      this.aua.Size = new System.Drawing.Size(224, 327);
      this.aua.TabIndex = 9;
      this.aua.ToolbarVisible = false;
      this.aua.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.aua_PropertyValueChanged);
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.button7);
      this.panel5.Controls.Add(this.button5);
      this.panel5.Controls.Add(this.button6);
      this.panel5.Controls.Add(this.aue);
      this.panel5.Controls.Add(this.btnToggleRightAligned);
      this.panel5.Controls.Add(this.button1);
      this.panel5.Controls.Add(this.button2);
      this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel5.Location = new System.Drawing.Point(0, 0);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(224, 102);
      this.panel5.TabIndex = 12;
      // 
      // button5
      // 
      this.button5.FlatAppearance.BorderSize = 0;
      this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
      this.button5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.button5.Location = new System.Drawing.Point(191, 12);
      this.button5.Name = "button5";
      this.button5.Size = new System.Drawing.Size(24, 24);
      this.button5.TabIndex = 258;
      this.button5.UseVisualStyleBackColor = true;
      // 
      // button6
      // 
      this.button6.FlatAppearance.BorderSize = 0;
      this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
      this.button6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.button6.Location = new System.Drawing.Point(165, 12);
      this.button6.Name = "button6";
      this.button6.Size = new System.Drawing.Size(24, 24);
      this.button6.TabIndex = 257;
      this.button6.UseVisualStyleBackColor = true;
      // 
      // button7
      // 
      this.button7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.button7.FormattingEnabled = true;
      this.button7.Location = new System.Drawing.Point(12, 14);
      this.button7.Name = "button7";
      this.button7.Size = new System.Drawing.Size(147, 21);
      this.button7.TabIndex = 259;
      this.button7.SelectedIndexChanged += new System.EventHandler(this.button7_SelectedIndexChanged);
      // 
      // aue
      // 
      this.aue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.aue.FormattingEnabled = true;
      this.aue.Items.AddRange(new object[] {
            "_BedienerID",
            "_Date",
            "_DayOfWeek",
            "_Descr",
            "_Image(\'Logo\')",
            "_IR_Machine",
            "_IR_Res",
            "_IR_Waffle",
            "_Profile(\'Company\')",
            "_Profile(\'Contact\')",
            "_Profile(\'EMail\')",
            "_Profile(\'Homepage\')",
            "_Profile(\'Locality\')",
            "_Profile(\'Tel\')",
            "_Profile(\'VATNumber\')",
            "_Profile(\'Warning\')",
            "_Sum(\'Abteilung\',\'Menge\')",
            "_Sum(\'Abteilung\',\'Sum\')",
            "_Sum(\'Abteilung\',\'Total\')",
            "_Sum(\'Category1\',\'Menge\')",
            "_Sum(\'Category1\',\'Sum\')",
            "_Sum(\'Category1\',\'Total\')",
            "_Sum(\'Category2\',\'Menge\')",
            "_Sum(\'Category2\',\'Sum\')",
            "_Sum(\'Category2\',\'Total\')",
            "_Sum(\'Category3\',\'Menge\')",
            "_Sum(\'Category3\',\'Sum\')",
            "_Sum(\'Category3\',\'Total\')",
            "_Sum(\'Category4\',\'Menge\')",
            "_Sum(\'Category4\',\'Sum\')",
            "_Sum(\'Category4\',\'Total\')",
            "_Sum(\'Waffle\',\'Menge\')",
            "_Sum(\'Waffle\',\'Sum\')",
            "_Sum(\'Waffle\',\'Total\')",
            "_Sum(\'kleine Gefäße\',\'Menge\')",
            "_Sum(\'kleine Gefäße\',\'Sum\')",
            "_Sum(\'kleine Gefäße\',\'Total\')",
            "_Table(\'Table_Abteilung\')",
            "_Table(\'Table_Category1\')",
            "_Table(\'Table_Category2\')",
            "_Table(\'Table_Category3\')",
            "_Table(\'Table_Category4\')",
            "_Table(\'Table_Warenkorb\')",
            "_Table(\'Table_Waffle\')",
            "_Table(\'Table_kleine Gefäße\')",
            "_Table(\'Table_MwSt\')",
            "_Table(\'Table_Total_0\')",
            "_Table(\'Table_Total_1\')",
            "_Table(\'Table_Total_10\')",
            "_Table(\'Table_Total_11\')",
            "_Table(\'Table_Total_2\')",
            "_Table(\'Table_Total_3\')",
            "_Table(\'Table_Total_4\')",
            "_Table(\'Table_Total_5\')",
            "_Table(\'Table_Total_6\')",
            "_Table(\'Table_Total_7\')",
            "_Table(\'Table_Total_8\')",
            "_Table(\'Table_Total_9\')",
            "_Time"});
      this.aue.Location = new System.Drawing.Point(12, 42);
      this.aue.MaxDropDownItems = 50;
      this.aue.Name = "aue";
      this.aue.Size = new System.Drawing.Size(203, 21);
      this.aue.TabIndex = 256;
      this.aue.SelectedIndexChanged += new System.EventHandler(this.btnToggleRightAligned_Click);
      // 
      // btnToggleRightAligned
      // 
      this.btnToggleRightAligned.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnToggleRightAligned.Location = new System.Drawing.Point(160, 69);
      this.btnToggleRightAligned.Name = "btnToggleRightAligned";
      this.btnToggleRightAligned.Size = new System.Drawing.Size(55, 23);
      this.btnToggleRightAligned.TabIndex = 6;
      this.btnToggleRightAligned.Text = "Rechts";
      this.btnToggleRightAligned.UseVisualStyleBackColor = true;
      this.btnToggleRightAligned.Click += new System.EventHandler(this.button2_Click);
      // 
      // button1
      // 
      this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button1.Location = new System.Drawing.Point(86, 69);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(55, 23);
      this.button1.TabIndex = 8;
      this.button1.Text = "Text";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // button2
      // 
      this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button2.Location = new System.Drawing.Point(12, 69);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(55, 23);
      this.button2.TabIndex = 5;
      this.button2.Text = "Linie";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.btnChangeBackImage_Click);
      // 
      // panel7
      // 
      this.panel7.Controls.Add(this.button4);
      this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel7.Location = new System.Drawing.Point(0, 429);
      this.panel7.Name = "panel7";
      this.panel7.Size = new System.Drawing.Size(224, 60);
      this.panel7.TabIndex = 11;
      // 
      // button4
      // 
      this.button4.Location = new System.Drawing.Point(75, 21);
      this.button4.Name = "button4";
      this.button4.Size = new System.Drawing.Size(75, 23);
      this.button4.TabIndex = 0;
      this.button4.Text = "Save";
      this.button4.UseVisualStyleBackColor = true;
      this.button4.Click += new System.EventHandler(this.button3_Click);
      // 
      // atw
      // 
      this.atw.BackColor = System.Drawing.Color.White;
      this.atw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.atw.Dock = System.Windows.Forms.DockStyle.Fill;
      this.atw.Location = new System.Drawing.Point(0, 0);
      this.atw.Name = "atw";
      this.atw.Size = new System.Drawing.Size(523, 489);
      this.atw.TabIndex = 1;
      this.atw.Paint += new System.Windows.Forms.PaintEventHandler(this.atw_Paint);
      this.atw.Leave += new System.EventHandler(this.aue_DropDown);
      this.atw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.atw_MouseDown);
      this.atw.MouseEnter += new System.EventHandler(this.Form1_MouseMove);
      this.atw.MouseMove += new System.Windows.Forms.MouseEventHandler(this.atw_MouseMove);
      this.atw.MouseUp += new System.Windows.Forms.MouseEventHandler(this.atw_MouseUp);
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer1.Location = new System.Drawing.Point(0, 0);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.panel1);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.atw);
      this.splitContainer1.Size = new System.Drawing.Size(751, 489);
      this.splitContainer1.SplitterDistance = 224;
      this.splitContainer1.TabIndex = 2;
      this.splitContainer1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.splitContainer1_KeyDown);
      this.splitContainer1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.atw_KeyPress);
      // 
      // DesignTemplateForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(751, 489);
      this.Controls.Add(this.splitContainer1);
      this.KeyPreview = true;
      this.Name = "DesignTemplateForm";
      this.Text = "Design_TextObject";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Design_TextObject_FormClosing);
      this.Load += new System.EventHandler(this.Form1_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atw_KeyDown);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.aue_MouseHover);
      this.panel1.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel7.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel atw;
    private System.Windows.Forms.Button btnToggleRightAligned;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.PropertyGrid aua;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Button button4;
    private System.Windows.Forms.ComboBox aue;
    private System.Windows.Forms.ComboBox button7;
    private System.Windows.Forms.Button button6;
    private System.Windows.Forms.Button button5;
  }
}
