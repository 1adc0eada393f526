namespace IceCreamCalculator
{
	partial class PrintRecipe
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel toolPanel;
		private System.Windows.Forms.Button printpreviewBtn;
		private System.Windows.Forms.PrintPreviewDialog printpreview;
		private System.Windows.Forms.DataGridView tinfotable;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn Value;
		private System.Windows.Forms.DataGridViewTextBoxColumn GS;
		private System.Windows.Forms.DataGridViewTextBoxColumn gs;
		private System.Windows.Forms.DataGridViewTextBoxColumn BG;
		private System.Windows.Forms.DataGridViewTextBoxColumn bg;
		private System.Windows.Forms.DataGridViewTextBoxColumn EF;
		private System.Windows.Forms.DataGridViewTextBoxColumn ef;
		private System.Windows.Forms.DataGridViewTextBoxColumn EA;
		private System.Windows.Forms.DataGridViewTextBoxColumn ea;
		private System.Windows.Forms.DataGridViewTextBoxColumn EW;
		private System.Windows.Forms.DataGridViewTextBoxColumn ew;
		private System.Windows.Forms.DataGridViewTextBoxColumn NF;
		private System.Windows.Forms.DataGridViewTextBoxColumn nf;
		private System.Windows.Forms.DataGridViewTextBoxColumn WG;
		private System.Windows.Forms.DataGridViewTextBoxColumn wg;
		private System.Windows.Forms.DataGridViewTextBoxColumn SZ;
		private System.Windows.Forms.FlowLayoutPanel tableForm;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridView infotable;
		private System.Windows.Forms.DataGridViewTextBoxColumn IDINFO;
		private System.Windows.Forms.DataGridViewTextBoxColumn VALUEINFO;
		private System.Windows.Forms.DataGridViewTextBoxColumn gs1;
		private System.Windows.Forms.DataGridViewTextBoxColumn GS1;
		private System.Windows.Forms.DataGridViewTextBoxColumn bg1;
		private System.Windows.Forms.DataGridViewTextBoxColumn BG1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ef1;
		private System.Windows.Forms.DataGridViewTextBoxColumn EF1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ea1;
		private System.Windows.Forms.DataGridViewTextBoxColumn EA1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ew1;
		private System.Windows.Forms.DataGridViewTextBoxColumn EW1;
		private System.Windows.Forms.DataGridViewTextBoxColumn nf1;
		private System.Windows.Forms.DataGridViewTextBoxColumn NF1;
		private System.Windows.Forms.DataGridViewTextBoxColumn sz1;
		private System.Windows.Forms.DataGridViewTextBoxColumn wg1;
		private System.Windows.Forms.DataGridViewTextBoxColumn SZ1;
		private System.Windows.Forms.Label date;
		private System.Windows.Forms.Label title;
		private System.Windows.Forms.DataGridView additiveslist;
		private System.Windows.Forms.DataGridViewTextBoxColumn gs2;
		private System.Windows.Forms.DataGridViewTextBoxColumn GS2;
		private System.Windows.Forms.DataGridViewTextBoxColumn bg2;
		private System.Windows.Forms.DataGridViewTextBoxColumn BG2;
		private System.Windows.Forms.DataGridViewTextBoxColumn ef2;
		private System.Windows.Forms.DataGridViewTextBoxColumn EF2;
		private System.Windows.Forms.DataGridViewTextBoxColumn ea2;
		private System.Windows.Forms.DataGridViewTextBoxColumn EA2;
		private System.Windows.Forms.DataGridViewTextBoxColumn ew2;
		private System.Windows.Forms.DataGridViewTextBoxColumn EW2;
		private System.Windows.Forms.DataGridViewTextBoxColumn nf2;
		private System.Windows.Forms.DataGridViewTextBoxColumn NF2;
		private System.Windows.Forms.DataGridViewTextBoxColumn sz2;
		private System.Windows.Forms.DataGridViewTextBoxColumn DM2;
		private System.Windows.Forms.DataGridViewTextBoxColumn WG2;
		private System.Windows.Forms.DataGridViewTextBoxColumn wg2;
		private System.Windows.Forms.DataGridViewTextBoxColumn SZ2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox comments;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IceCreamCalculator.PrintRecipe));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolPanel = new System.Windows.Forms.Panel();
            this.printpreviewBtn = new System.Windows.Forms.Button();
            this.printpreview = new System.Windows.Forms.PrintPreviewDialog();
            this.tinfotable = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableForm = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.date = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.additiveslist = new System.Windows.Forms.DataGridView();
            this.gs2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GS2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BG2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ef2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ea2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ew2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EW2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nf2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WG2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wg2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.infotable = new System.Windows.Forms.DataGridView();
            this.IDINFO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VALUEINFO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gs1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ef1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EF1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ea1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EA1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ew1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EW1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nf1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NF1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sz1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wg1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comments = new System.Windows.Forms.TextBox();
            this.toolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tinfotable)).BeginInit();
            this.tableForm.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.additiveslist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infotable)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolPanel
            // 
            this.toolPanel.Controls.Add(this.printpreviewBtn);
            this.toolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolPanel.Location = new System.Drawing.Point(0, 0);
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Size = new System.Drawing.Size(887, 50);
            this.toolPanel.TabIndex = 0;
            // 
            // printpreviewBtn
            // 
            this.printpreviewBtn.Location = new System.Drawing.Point(12, 12);
            this.printpreviewBtn.Name = "printpreviewBtn";
            this.printpreviewBtn.Size = new System.Drawing.Size(79, 23);
            this.printpreviewBtn.TabIndex = 0;
            this.printpreviewBtn.Text = "Print / PrintPreview";
            this.printpreviewBtn.UseVisualStyleBackColor = true;
            this.printpreviewBtn.Click += new System.EventHandler(this.printpreviewBtn_Click);
            // 
            // printpreview
            // 
            this.printpreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printpreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printpreview.ClientSize = new System.Drawing.Size(400, 300);
            this.printpreview.Enabled = true;
            this.printpreview.Icon = ((System.Drawing.Icon)(resources.GetObject("printpreview.Icon")));
            this.printpreview.Name = "printpreview";
            this.printpreview.Visible = false;
            // 
            // tinfotable
            // 
            this.tinfotable.AllowUserToAddRows = false;
            this.tinfotable.AllowUserToDeleteRows = false;
            this.tinfotable.AllowUserToResizeColumns = false;
            this.tinfotable.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tinfotable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tinfotable.BackgroundColor = System.Drawing.Color.White;
            this.tinfotable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tinfotable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tinfotable.ColumnHeadersHeight = 24;
            this.tinfotable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Value,
            this.GS,
            this.gs,
            this.BG,
            this.bg,
            this.EF,
            this.ef,
            this.EA,
            this.ea,
            this.EW,
            this.ew,
            this.NF,
            this.nf,
            this.WG,
            this.wg,
            this.SZ});
            this.tinfotable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.tinfotable.EnableHeadersVisualStyles = false;
            this.tinfotable.Location = new System.Drawing.Point(13, 67);
            this.tinfotable.MultiSelect = false;
            this.tinfotable.Name = "tinfotable";
            this.tinfotable.RowHeadersVisible = false;
            this.tinfotable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.tinfotable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tinfotable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.tinfotable.ShowEditingIcon = false;
            this.tinfotable.Size = new System.Drawing.Size(835, 99);
            this.tinfotable.TabIndex = 59;
            // 
            // ID
            // 
            this.ID.Frozen = true;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 200;
            // 
            // Value
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Value.DefaultCellStyle = dataGridViewCellStyle3;
            this.Value.Frozen = true;
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.Width = 75;
            // 
            // GS
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GS.DefaultCellStyle = dataGridViewCellStyle4;
            this.GS.HeaderText = "PercentSignSugar";
            this.GS.Name = "GS";
            this.GS.Width = 40;
            // 
            // gs
            // 
            this.gs.HeaderText = "PlainSugar";
            this.gs.Name = "GS_0";
            this.gs.ReadOnly = true;
            this.gs.Width = 70;
            // 
            // BG
            // 
            this.BG.HeaderText = "NonFatDryMatter";
            this.BG.Name = "BG";
            this.BG.ReadOnly = true;
            this.BG.Width = 70;
            // 
            // bg
            // 
            this.bg.HeaderText = "Fat";
            this.bg.Name = "BG_0";
            this.bg.ReadOnly = true;
            this.bg.Width = 50;
            // 
            // EF
            // 
            this.EF.HeaderText = "TotalSugars";
            this.EF.Name = "EF";
            this.EF.ReadOnly = true;
            this.EF.Width = 70;
            // 
            // ef
            // 
            this.ef.HeaderText = "Polyol";
            this.ef.Name = "EF_0";
            this.ef.ReadOnly = true;
            this.ef.Width = 70;
            // 
            // EA
            // 
            this.EA.HeaderText = "Del";
            this.EA.Name = "EA";
            this.EA.ReadOnly = true;
            this.EA.Width = 50;
            // 
            // ea
            // 
            this.ea.HeaderText = "Pod";
            this.ea.Name = "EA_0";
            this.ea.ReadOnly = true;
            // 
            // EW
            // 
            this.EW.HeaderText = "POD";
            this.EW.Name = "EW";
            this.EW.ReadOnly = true;
            // 
            // ew
            // 
            this.ew.HeaderText = "Hardness";
            this.ew.Name = "EW_0";
            this.ew.ReadOnly = true;
            // 
            // NF
            // 
            this.NF.HeaderText = "MilkSugar";
            this.NF.Name = "NF";
            this.NF.ReadOnly = true;
            this.NF.Width = 50;
            // 
            // nf
            // 
            this.nf.HeaderText = "DM";
            this.nf.Name = "DM";
            this.nf.ReadOnly = true;
            this.nf.Width = 70;
            // 
            // WG
            // 
            this.WG.HeaderText = "Weight";
            this.WG.Name = "Weight";
            this.WG.ReadOnly = true;
            this.WG.Width = 50;
            // 
            // wg
            // 
            this.wg.HeaderText = "Comment";
            this.wg.Name = "WG_0";
            this.wg.ReadOnly = true;
            this.wg.Width = 50;
            // 
            // SZ
            // 
            this.SZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SZ.HeaderText = "Quantity";
            this.SZ.Name = "SZ";
            this.SZ.ReadOnly = true;
            // 
            // tableForm
            // 
            this.tableForm.AutoScroll = true;
            this.tableForm.BackColor = System.Drawing.Color.White;
            this.tableForm.Controls.Add(this.panel1);
            this.tableForm.Controls.Add(this.tinfotable);
            this.tableForm.Controls.Add(this.additiveslist);
            this.tableForm.Controls.Add(this.panel2);
            this.tableForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableForm.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.tableForm.Location = new System.Drawing.Point(0, 50);
            this.tableForm.Name = "tableForm";
            this.tableForm.Padding = new System.Windows.Forms.Padding(10);
            this.tableForm.Size = new System.Drawing.Size(887, 584);
            this.tableForm.TabIndex = 1;
            this.tableForm.WrapContents = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.date);
            this.panel1.Controls.Add(this.title);
            this.panel1.Location = new System.Drawing.Point(13, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 48);
            this.panel1.TabIndex = 60;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            // 
            // date
            // 
            this.date.AutoSize = true;
            this.date.Location = new System.Drawing.Point(452, 19);
            this.date.Name = "date";
            this.date.Size = new System.Drawing.Size(36, 13);
            this.date.TabIndex = 3;
            this.date.Text = "DateFormat";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title.Location = new System.Drawing.Point(16, 14);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(75, 20);
            this.title.TabIndex = 0;
            this.title.Text = "Title";
            // 
            // additiveslist
            // 
            this.additiveslist.AllowUserToAddRows = false;
            this.additiveslist.AllowUserToDeleteRows = false;
            this.additiveslist.AllowUserToResizeColumns = false;
            this.additiveslist.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.additiveslist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.additiveslist.BackgroundColor = System.Drawing.Color.White;
            this.additiveslist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.additiveslist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.additiveslist.ColumnHeadersHeight = 24;
            this.additiveslist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gs2,
            this.GS2,
            this.bg2,
            this.BG2,
            this.ef2,
            this.EF2,
            this.ea2,
            this.EA2,
            this.ew2,
            this.EW2,
            this.nf2,
            this.NF2,
            this.sz2,
            this.DM2,
            this.WG2,
            this.wg2,
            this.SZ2});
            this.additiveslist.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.additiveslist.EnableHeadersVisualStyles = false;
            this.additiveslist.Location = new System.Drawing.Point(13, 172);
            this.additiveslist.MultiSelect = false;
            this.additiveslist.Name = "additiveslist";
            this.additiveslist.RowHeadersVisible = false;
            this.additiveslist.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.additiveslist.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.additiveslist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.additiveslist.ShowEditingIcon = false;
            this.additiveslist.Size = new System.Drawing.Size(835, 99);
            this.additiveslist.TabIndex = 63;
            // 
            // gs2
            // 
            this.gs2.Frozen = true;
            this.gs2.HeaderText = "ID";
            this.gs2.Name = "gs2";
            this.gs2.ReadOnly = true;
            this.gs2.Width = 200;
            // 
            // GS2
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GS2.DefaultCellStyle = dataGridViewCellStyle7;
            this.GS2.Frozen = true;
            this.GS2.HeaderText = "Value";
            this.GS2.Name = "GS2";
            this.GS2.Width = 75;
            // 
            // bg2
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bg2.DefaultCellStyle = dataGridViewCellStyle8;
            this.bg2.HeaderText = "PercentSignSugar";
            this.bg2.Name = "bg2";
            this.bg2.Width = 40;
            // 
            // BG2
            // 
            this.BG2.HeaderText = "PlainSugar";
            this.BG2.Name = "BG2";
            this.BG2.ReadOnly = true;
            this.BG2.Width = 70;
            // 
            // ef2
            // 
            this.ef2.HeaderText = "NonFatDryMatter";
            this.ef2.Name = "ef2";
            this.ef2.ReadOnly = true;
            this.ef2.Width = 70;
            // 
            // EF2
            // 
            this.EF2.HeaderText = "Fat";
            this.EF2.Name = "EF2";
            this.EF2.ReadOnly = true;
            this.EF2.Width = 50;
            // 
            // ea2
            // 
            this.ea2.HeaderText = "TotalSugars";
            this.ea2.Name = "ea2";
            this.ea2.ReadOnly = true;
            this.ea2.Width = 70;
            // 
            // EA2
            // 
            this.EA2.HeaderText = "Polyol";
            this.EA2.Name = "EA2";
            this.EA2.ReadOnly = true;
            this.EA2.Width = 70;
            // 
            // ew2
            // 
            this.ew2.HeaderText = "Del";
            this.ew2.Name = "ew2";
            this.ew2.ReadOnly = true;
            this.ew2.Width = 50;
            // 
            // EW2
            // 
            this.EW2.HeaderText = "Pod";
            this.EW2.Name = "EW2";
            this.EW2.ReadOnly = true;
            // 
            // nf2
            // 
            this.nf2.HeaderText = "POD";
            this.nf2.Name = "nf2";
            this.nf2.ReadOnly = true;
            // 
            // NF2
            // 
            this.NF2.HeaderText = "Hardness";
            this.NF2.Name = "NF2";
            this.NF2.ReadOnly = true;
            // 
            // sz2
            // 
            this.sz2.HeaderText = "MilkSugar";
            this.sz2.Name = "sz2";
            this.sz2.ReadOnly = true;
            this.sz2.Width = 50;
            // 
            // DM2
            // 
            this.DM2.HeaderText = "DM";
            this.DM2.Name = "DM2";
            this.DM2.ReadOnly = true;
            this.DM2.Width = 70;
            // 
            // WG2
            // 
            this.WG2.HeaderText = "Weight";
            this.WG2.Name = "WG2";
            this.WG2.ReadOnly = true;
            this.WG2.Width = 50;
            // 
            // wg2
            // 
            this.wg2.HeaderText = "Comment";
            this.wg2.Name = "wg2";
            this.wg2.ReadOnly = true;
            this.wg2.Width = 50;
            // 
            // SZ2
            // 
            this.SZ2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SZ2.HeaderText = "Quantity";
            this.SZ2.Name = "SZ2";
            this.SZ2.ReadOnly = true;
            // 
            // infotable
            // 
            this.infotable.AllowUserToAddRows = false;
            this.infotable.AllowUserToDeleteRows = false;
            this.infotable.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.infotable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.infotable.BackgroundColor = System.Drawing.Color.White;
            this.infotable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.infotable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.infotable.ColumnHeadersHeight = 24;
            this.infotable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDINFO,
            this.VALUEINFO,
            this.gs1,
            this.GS1,
            this.bg1,
            this.BG1,
            this.ef1,
            this.EF1,
            this.ea1,
            this.EA1,
            this.ew1,
            this.EW1,
            this.nf1,
            this.NF1,
            this.sz1,
            this.wg1,
            this.SZ1});
            this.infotable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.infotable.EnableHeadersVisualStyles = false;
            this.infotable.Location = new System.Drawing.Point(3, 3);
            this.infotable.MultiSelect = false;
            this.infotable.Name = "infotable";
            this.infotable.RowHeadersVisible = false;
            this.infotable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.infotable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infotable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.infotable.ShowEditingIcon = false;
            this.infotable.Size = new System.Drawing.Size(288, 206);
            this.infotable.TabIndex = 62;
            // 
            // IDINFO
            // 
            this.IDINFO.Frozen = true;
            this.IDINFO.HeaderText = "ID";
            this.IDINFO.Name = "IDINFO";
            this.IDINFO.ReadOnly = true;
            this.IDINFO.Width = 200;
            // 
            // VALUEINFO
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.VALUEINFO.DefaultCellStyle = dataGridViewCellStyle11;
            this.VALUEINFO.Frozen = true;
            this.VALUEINFO.HeaderText = "Value";
            this.VALUEINFO.Name = "VALUEINFO";
            this.VALUEINFO.Width = 75;
            // 
            // gs1
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gs1.DefaultCellStyle = dataGridViewCellStyle12;
            this.gs1.HeaderText = "PercentSignSugar";
            this.gs1.Name = "gs1";
            this.gs1.Width = 40;
            // 
            // GS1
            // 
            this.GS1.HeaderText = "PlainSugar";
            this.GS1.Name = "GS1";
            this.GS1.ReadOnly = true;
            this.GS1.Width = 70;
            // 
            // bg1
            // 
            this.bg1.HeaderText = "NonFatDryMatter";
            this.bg1.Name = "bg1";
            this.bg1.ReadOnly = true;
            this.bg1.Width = 70;
            // 
            // BG1
            // 
            this.BG1.HeaderText = "Fat";
            this.BG1.Name = "BG1";
            this.BG1.ReadOnly = true;
            this.BG1.Width = 50;
            // 
            // ef1
            // 
            this.ef1.HeaderText = "TotalSugars";
            this.ef1.Name = "ef1";
            this.ef1.ReadOnly = true;
            this.ef1.Width = 70;
            // 
            // EF1
            // 
            this.EF1.HeaderText = "Polyol";
            this.EF1.Name = "EF1";
            this.EF1.ReadOnly = true;
            this.EF1.Width = 70;
            // 
            // ea1
            // 
            this.ea1.HeaderText = "Del";
            this.ea1.Name = "ea1";
            this.ea1.ReadOnly = true;
            this.ea1.Width = 50;
            // 
            // EA1
            // 
            this.EA1.HeaderText = "Pod";
            this.EA1.Name = "EA1";
            this.EA1.ReadOnly = true;
            // 
            // ew1
            // 
            this.ew1.HeaderText = "POD";
            this.ew1.Name = "ew1";
            this.ew1.ReadOnly = true;
            // 
            // EW1
            // 
            this.EW1.HeaderText = "Hardness";
            this.EW1.Name = "EW1";
            this.EW1.ReadOnly = true;
            // 
            // nf1
            // 
            this.nf1.HeaderText = "MilkSugar";
            this.nf1.Name = "nf1";
            this.nf1.ReadOnly = true;
            this.nf1.Width = 50;
            // 
            // NF1
            // 
            this.NF1.HeaderText = "DM";
            this.NF1.Name = "NF1";
            this.NF1.ReadOnly = true;
            this.NF1.Width = 70;
            // 
            // sz1
            // 
            this.sz1.HeaderText = "Weight";
            this.sz1.Name = "sz1";
            this.sz1.ReadOnly = true;
            this.sz1.Width = 50;
            // 
            // wg1
            // 
            this.wg1.HeaderText = "Comment";
            this.wg1.Name = "wg1";
            this.wg1.ReadOnly = true;
            this.wg1.Width = 50;
            // 
            // SZ1
            // 
            this.SZ1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SZ1.HeaderText = "Quantity";
            this.SZ1.Name = "SZ1";
            this.SZ1.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.infotable);
            this.panel2.Location = new System.Drawing.Point(13, 277);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4);
            this.panel2.Size = new System.Drawing.Size(842, 216);
            this.panel2.TabIndex = 64;
            // 
            // panel3
            // 
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.comments);
            this.panel3.Location = new System.Drawing.Point(311, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(524, 206);
            this.panel3.TabIndex = 61;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            // 
            // comments
            // 
            this.comments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.comments.Location = new System.Drawing.Point(9, 8);
            this.comments.Multiline = true;
            this.comments.Name = "comments";
            this.comments.Size = new System.Drawing.Size(505, 186);
            this.comments.TabIndex = 1;
            // 
            // printRecipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 634);
            this.Controls.Add(this.tableForm);
            this.Controls.Add(this.toolPanel);
            this.MinimizeBox = false;
            this.Name = "printRecipe";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "printRecipe";
            this.Load += new System.EventHandler(this.PrintRecipe_Load);
            this.toolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tinfotable)).EndInit();
            this.tableForm.ResumeLayout(false);
            this.tableForm.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.additiveslist)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infotable)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
