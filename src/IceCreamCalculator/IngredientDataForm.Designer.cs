namespace IceCreamCalculator
{
    partial class IngredientDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IngredientDataForm));
            this.categoryCB = new System.Windows.Forms.ComboBox();
            this.nameTB = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.infoTB = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.memo = new System.Windows.Forms.RichTextBox();
            this.verifiedCHB = new System.Windows.Forms.CheckBox();
            this.calcMSNF = new System.Windows.Forms.Button();
            this.calcHF = new System.Windows.Forms.Button();
            this.fromSource = new System.Windows.Forms.Button();
            this.clearNutrients = new System.Windows.Forms.Button();
            this.automaticDairyCHB = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fromNutrient = new System.Windows.Forms.Button();
            this.fromUSDA = new System.Windows.Forms.Button();
            this.calcPACPOD = new System.Windows.Forms.Button();
            this.calcKcal = new System.Windows.Forms.Button();
            this.dairy = new System.Windows.Forms.Button();
            this.gpermlTB = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.costButton = new System.Windows.Forms.Button();
            this.addSelfButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.alcoholButton = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.chocolate = new System.Windows.Forms.Button();
            this.gpermlButton = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lastmodifiedlbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.deleteButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.amountLbl = new System.Windows.Forms.Label();
            this.database = new System.Windows.Forms.Label();
            this.labelguid = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.autoBalanceChk = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.emulsifiersTB = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.saltEqTB = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.alcoholTB = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.costTB = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.stabilizersTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.hfTB = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.podTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pacTB = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.totalSolidsTB = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.otherSolidsTB = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.msnfTB = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cacaoSolidsTB = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.waterTB = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lactoseTB = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cacaoFatTB = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.milkFatTB = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.totalSugarsTB = new System.Windows.Forms.TextBox();
            this.saltTB = new System.Windows.Forms.TextBox();
            this.totalFatTB = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.carbsEULbl = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.labelSugarsTB = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.polyolsTB = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.addedSugarsTB = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.fiberTB = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.sodiumTB = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cholesterolTB = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.transFatTB = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.saturatedFatTB = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.energyTB = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.carbohydratesTB = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.potassiumTB = new System.Windows.Forms.TextBox();
            this.ironTB = new System.Windows.Forms.TextBox();
            this.calciumTB = new System.Windows.Forms.TextBox();
            this.vitaminDTB = new System.Windows.Forms.TextBox();
            this.proteinTB = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.listBoxFiles = new System.Windows.Forms.ListBox();
            this.buttonFiles = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.extendButton = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.noteLbl = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // categoryCB
            // 
            this.categoryCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoryCB.FormattingEnabled = true;
            this.categoryCB.Items.AddRange(new object[] {
            resources.GetString(LocalizedStrings.GetText1309())});
            resources.ApplyResources(this.categoryCB, LocalizedStrings.GetText182());
            this.categoryCB.Name = LocalizedStrings.GetText182();
            this.categoryCB.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // nameTB
            // 
            this.nameTB.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.nameTB, LocalizedStrings.GetText601());
            this.nameTB.Name = LocalizedStrings.GetText601();
            this.nameTB.Validated += new System.EventHandler(this.textBox1_Validated);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, LocalizedStrings.GetText15());
            this.button1.Name = LocalizedStrings.GetText15();
            this.toolTip1.SetToolTip(this.button1, resources.GetString(LocalizedStrings.GetText111()));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // infoTB
            // 
            this.infoTB.BackColor = System.Drawing.SystemColors.Control;
            this.infoTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.infoTB, LocalizedStrings.GetText1310());
            this.infoTB.Name = LocalizedStrings.GetText1310();
            this.infoTB.ReadOnly = true;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, LocalizedStrings.GetText1311());
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = LocalizedStrings.GetText1311();
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, LocalizedStrings.GetText1312());
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = LocalizedStrings.GetText1312();
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, LocalizedStrings.GetText644());
            this.label1.Name = LocalizedStrings.GetText644();
            // 
            // memo
            // 
            this.memo.AcceptsTab = true;
            this.memo.BackColor = System.Drawing.SystemColors.Info;
            this.memo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.memo, LocalizedStrings.GetText602());
            this.memo.Name = LocalizedStrings.GetText602();
            this.memo.TextChanged += new System.EventHandler(this.memo_TextChanged);
            // 
            // verifiedCHB
            // 
            resources.ApplyResources(this.verifiedCHB, LocalizedStrings.GetText195());
            this.verifiedCHB.Name = LocalizedStrings.GetText195();
            this.toolTip1.SetToolTip(this.verifiedCHB, resources.GetString(LocalizedStrings.GetText1313()));
            this.verifiedCHB.UseVisualStyleBackColor = true;
            this.verifiedCHB.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // calcMSNF
            // 
            this.calcMSNF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.calcMSNF, LocalizedStrings.GetText1314());
            this.calcMSNF.Name = LocalizedStrings.GetText1314();
            this.toolTip1.SetToolTip(this.calcMSNF, resources.GetString(LocalizedStrings.GetText1315()));
            this.calcMSNF.UseVisualStyleBackColor = false;
            this.calcMSNF.Click += new System.EventHandler(this.button3_Click);
            // 
            // calcHF
            // 
            this.calcHF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.calcHF, LocalizedStrings.GetText113());
            this.calcHF.Name = LocalizedStrings.GetText113();
            this.toolTip1.SetToolTip(this.calcHF, resources.GetString(LocalizedStrings.GetText1005()));
            this.calcHF.UseVisualStyleBackColor = false;
            this.calcHF.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // fromSource
            // 
            this.fromSource.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.fromSource, LocalizedStrings.GetText140());
            this.fromSource.Name = LocalizedStrings.GetText140();
            this.toolTip1.SetToolTip(this.fromSource, resources.GetString(LocalizedStrings.GetText141()));
            this.fromSource.UseVisualStyleBackColor = false;
            this.fromSource.Click += new System.EventHandler(this.fromSource_Click);
            // 
            // clearNutrients
            // 
            this.clearNutrients.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.clearNutrients, LocalizedStrings.GetText128());
            this.clearNutrients.Name = LocalizedStrings.GetText128();
            this.toolTip1.SetToolTip(this.clearNutrients, resources.GetString(LocalizedStrings.GetText129()));
            this.clearNutrients.UseVisualStyleBackColor = false;
            this.clearNutrients.Click += new System.EventHandler(this.clearNutrients_Click);
            // 
            // automaticDairyCHB
            // 
            resources.ApplyResources(this.automaticDairyCHB, LocalizedStrings.GetText1316());
            this.automaticDairyCHB.Name = LocalizedStrings.GetText1316();
            this.toolTip1.SetToolTip(this.automaticDairyCHB, resources.GetString(LocalizedStrings.GetText1317()));
            this.automaticDairyCHB.UseVisualStyleBackColor = true;
            this.automaticDairyCHB.CheckedChanged += new System.EventHandler(this.automaticDairyCheck_CheckedChanged);
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // fromNutrient
            // 
            this.fromNutrient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.fromNutrient, LocalizedStrings.GetText130());
            this.fromNutrient.Name = LocalizedStrings.GetText130();
            this.toolTip1.SetToolTip(this.fromNutrient, resources.GetString(LocalizedStrings.GetText131()));
            this.fromNutrient.UseVisualStyleBackColor = false;
            this.fromNutrient.Click += new System.EventHandler(this.fromNutrient_Click);
            // 
            // fromUSDA
            // 
            this.fromUSDA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.fromUSDA, LocalizedStrings.GetText142());
            this.fromUSDA.Name = LocalizedStrings.GetText142();
            this.toolTip1.SetToolTip(this.fromUSDA, resources.GetString(LocalizedStrings.GetText143()));
            this.fromUSDA.UseVisualStyleBackColor = false;
            this.fromUSDA.Click += new System.EventHandler(this.fromUSDA_Click);
            // 
            // calcPACPOD
            // 
            this.calcPACPOD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.calcPACPOD, LocalizedStrings.GetText967());
            this.calcPACPOD.Name = LocalizedStrings.GetText967();
            this.toolTip1.SetToolTip(this.calcPACPOD, resources.GetString(LocalizedStrings.GetText968()));
            this.calcPACPOD.UseVisualStyleBackColor = false;
            this.calcPACPOD.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // calcKcal
            // 
            this.calcKcal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.calcKcal, LocalizedStrings.GetText575());
            this.calcKcal.Name = LocalizedStrings.GetText575();
            this.toolTip1.SetToolTip(this.calcKcal, resources.GetString(LocalizedStrings.GetText1004()));
            this.calcKcal.UseVisualStyleBackColor = false;
            this.calcKcal.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // dairy
            // 
            this.dairy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.dairy, LocalizedStrings.GetText997());
            this.dairy.Name = LocalizedStrings.GetText997();
            this.toolTip1.SetToolTip(this.dairy, resources.GetString(LocalizedStrings.GetText998()));
            this.dairy.UseVisualStyleBackColor = false;
            this.dairy.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // gpermlTB
            // 
            this.gpermlTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.gpermlTB, LocalizedStrings.GetText1318());
            this.gpermlTB.Name = LocalizedStrings.GetText1318();
            this.toolTip1.SetToolTip(this.gpermlTB, resources.GetString(LocalizedStrings.GetText1319()));
            this.gpermlTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.gpermlTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, LocalizedStrings.GetText636());
            this.label6.Name = LocalizedStrings.GetText636();
            this.toolTip1.SetToolTip(this.label6, resources.GetString(LocalizedStrings.GetText1320()));
            // 
            // costButton
            // 
            this.costButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(187)))), ((int)(((byte)(101)))));
            resources.ApplyResources(this.costButton, LocalizedStrings.GetText14());
            this.costButton.Name = LocalizedStrings.GetText14();
            this.toolTip1.SetToolTip(this.costButton, resources.GetString(LocalizedStrings.GetText112()));
            this.costButton.UseVisualStyleBackColor = false;
            this.costButton.Click += new System.EventHandler(this.button15_Click);
            // 
            // addSelfButton
            // 
            this.addSelfButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.addSelfButton, LocalizedStrings.GetText513());
            this.addSelfButton.Name = LocalizedStrings.GetText513();
            this.toolTip1.SetToolTip(this.addSelfButton, resources.GetString(LocalizedStrings.GetText1321()));
            this.addSelfButton.UseVisualStyleBackColor = true;
            this.addSelfButton.Click += new System.EventHandler(this.button37_Click_1);
            // 
            // printButton
            // 
            this.printButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.printButton, LocalizedStrings.GetText995());
            this.printButton.Name = LocalizedStrings.GetText995();
            this.toolTip1.SetToolTip(this.printButton, resources.GetString(LocalizedStrings.GetText996()));
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.button14_Click_2);
            // 
            // alcoholButton
            // 
            this.alcoholButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.alcoholButton, LocalizedStrings.GetText963());
            this.alcoholButton.Name = LocalizedStrings.GetText963();
            this.toolTip1.SetToolTip(this.alcoholButton, resources.GetString(LocalizedStrings.GetText964()));
            this.alcoholButton.UseVisualStyleBackColor = false;
            this.alcoholButton.Click += new System.EventHandler(this.button16_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, LocalizedStrings.GetText1322());
            this.label14.Name = LocalizedStrings.GetText1322();
            this.toolTip1.SetToolTip(this.label14, resources.GetString(LocalizedStrings.GetText1323()));
            // 
            // chocolate
            // 
            this.chocolate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.chocolate, LocalizedStrings.GetText1044());
            this.chocolate.Name = LocalizedStrings.GetText1044();
            this.toolTip1.SetToolTip(this.chocolate, resources.GetString(LocalizedStrings.GetText1045()));
            this.chocolate.UseVisualStyleBackColor = false;
            this.chocolate.Click += new System.EventHandler(this.chocolate_Click);
            // 
            // gpermlButton
            // 
            resources.ApplyResources(this.gpermlButton, LocalizedStrings.GetText969());
            this.gpermlButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gpermlButton.Name = LocalizedStrings.GetText969();
            this.toolTip1.SetToolTip(this.gpermlButton, resources.GetString(LocalizedStrings.GetText970()));
            this.gpermlButton.UseVisualStyleBackColor = false;
            this.gpermlButton.Click += new System.EventHandler(this.button7_Click);
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, LocalizedStrings.GetText273());
            this.label40.Name = LocalizedStrings.GetText273();
            this.toolTip1.SetToolTip(this.label40, resources.GetString(LocalizedStrings.GetText1324()));
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chocolate);
            this.groupBox1.Controls.Add(this.alcoholButton);
            this.groupBox1.Controls.Add(this.dairy);
            this.groupBox1.Controls.Add(this.calcKcal);
            this.groupBox1.Controls.Add(this.clearNutrients);
            this.groupBox1.Controls.Add(this.printButton);
            this.groupBox1.Controls.Add(this.calcPACPOD);
            this.groupBox1.Controls.Add(this.fromNutrient);
            this.groupBox1.Controls.Add(this.fromUSDA);
            this.groupBox1.Controls.Add(this.calcMSNF);
            this.groupBox1.Controls.Add(this.calcHF);
            this.groupBox1.Controls.Add(this.fromSource);
            resources.ApplyResources(this.groupBox1, LocalizedStrings.GetText266());
            this.groupBox1.Name = LocalizedStrings.GetText266();
            this.groupBox1.TabStop = false;
            // 
            // lastmodifiedlbl
            // 
            resources.ApplyResources(this.lastmodifiedlbl, LocalizedStrings.GetText1325());
            this.lastmodifiedlbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
            this.lastmodifiedlbl.Name = LocalizedStrings.GetText1325();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, LocalizedStrings.GetText22());
            this.label2.Name = LocalizedStrings.GetText22();
            // 
            // deleteButton
            // 
            resources.ApplyResources(this.deleteButton, LocalizedStrings.GetText615());
            this.deleteButton.Name = LocalizedStrings.GetText615();
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.button11_Click);
            // 
            // updateButton
            // 
            resources.ApplyResources(this.updateButton, LocalizedStrings.GetText608());
            this.updateButton.Name = LocalizedStrings.GetText608();
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.button10_Click);
            // 
            // amountLbl
            // 
            this.amountLbl.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.amountLbl, LocalizedStrings.GetText1326());
            this.amountLbl.Name = LocalizedStrings.GetText1326();
            // 
            // database
            // 
            resources.ApplyResources(this.database, LocalizedStrings.GetText1327());
            this.database.Name = LocalizedStrings.GetText1327();
            // 
            // labelguid
            // 
            resources.ApplyResources(this.labelguid, LocalizedStrings.GetText1328());
            this.labelguid.Name = LocalizedStrings.GetText1328();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.autoBalanceChk);
            this.panel1.Controls.Add(this.label65);
            this.panel1.Controls.Add(this.emulsifiersTB);
            this.panel1.Controls.Add(this.label66);
            this.panel1.Controls.Add(this.gpermlButton);
            this.panel1.Controls.Add(this.saltEqTB);
            this.panel1.Controls.Add(this.label64);
            this.panel1.Controls.Add(this.costButton);
            this.panel1.Controls.Add(this.gpermlTB);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.label60);
            this.panel1.Controls.Add(this.label57);
            this.panel1.Controls.Add(this.alcoholTB);
            this.panel1.Controls.Add(this.label58);
            this.panel1.Controls.Add(this.costTB);
            this.panel1.Controls.Add(this.label59);
            this.panel1.Controls.Add(this.stabilizersTB);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.hfTB);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.podTB);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pacTB);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.totalSolidsTB);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.otherSolidsTB);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.msnfTB);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.cacaoSolidsTB);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.waterTB);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.lactoseTB);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.cacaoFatTB);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.milkFatTB);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.label46);
            this.panel1.Controls.Add(this.label47);
            this.panel1.Controls.Add(this.totalSugarsTB);
            this.panel1.Controls.Add(this.saltTB);
            this.panel1.Controls.Add(this.totalFatTB);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.label56);
            resources.ApplyResources(this.panel1, LocalizedStrings.GetText11());
            this.panel1.Name = LocalizedStrings.GetText11();
            // 
            // autoBalanceChk
            // 
            resources.ApplyResources(this.autoBalanceChk, LocalizedStrings.GetText1329());
            this.autoBalanceChk.Name = LocalizedStrings.GetText1329();
            this.autoBalanceChk.UseVisualStyleBackColor = true;
            this.autoBalanceChk.CheckedChanged += new System.EventHandler(this.autoBalanceChk_CheckedChanged);
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, LocalizedStrings.GetText1330());
            this.label65.Name = LocalizedStrings.GetText1330();
            // 
            // emulsifiersTB
            // 
            this.emulsifiersTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.emulsifiersTB, LocalizedStrings.GetText190());
            this.emulsifiersTB.Name = LocalizedStrings.GetText190();
            this.emulsifiersTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.emulsifiersTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated);
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, LocalizedStrings.GetText1331());
            this.label66.Name = LocalizedStrings.GetText1331();
            // 
            // saltEqTB
            // 
            this.saltEqTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.saltEqTB, LocalizedStrings.GetText1332());
            this.saltEqTB.Name = LocalizedStrings.GetText1332();
            this.saltEqTB.ReadOnly = true;
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, LocalizedStrings.GetText1333());
            this.label64.Name = LocalizedStrings.GetText1333();
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, LocalizedStrings.GetText209());
            this.label61.Name = LocalizedStrings.GetText209();
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, LocalizedStrings.GetText115());
            this.label60.Name = LocalizedStrings.GetText115();
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, LocalizedStrings.GetText642());
            this.label57.Name = LocalizedStrings.GetText642();
            // 
            // alcoholTB
            // 
            this.alcoholTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.alcoholTB, LocalizedStrings.GetText193());
            this.alcoholTB.Name = LocalizedStrings.GetText193();
            this.alcoholTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.alcoholTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated);
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, LocalizedStrings.GetText1334());
            this.label58.Name = LocalizedStrings.GetText1334();
            // 
            // costTB
            // 
            this.costTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.costTB, LocalizedStrings.GetText215());
            this.costTB.Name = LocalizedStrings.GetText215();
            this.costTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.costTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, LocalizedStrings.GetText641());
            this.label59.Name = LocalizedStrings.GetText641();
            // 
            // stabilizersTB
            // 
            this.stabilizersTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.stabilizersTB, LocalizedStrings.GetText189());
            this.stabilizersTB.Name = LocalizedStrings.GetText189();
            this.stabilizersTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.stabilizersTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, LocalizedStrings.GetText639());
            this.label3.Name = LocalizedStrings.GetText639();
            // 
            // hfTB
            // 
            this.hfTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.hfTB, LocalizedStrings.GetText194());
            this.hfTB.Name = LocalizedStrings.GetText194();
            this.hfTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.hfTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, LocalizedStrings.GetText638());
            this.label4.Name = LocalizedStrings.GetText638();
            // 
            // podTB
            // 
            this.podTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.podTB, LocalizedStrings.GetText35());
            this.podTB.Name = LocalizedStrings.GetText35();
            this.podTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.podTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, LocalizedStrings.GetText637());
            this.label5.Name = LocalizedStrings.GetText637();
            // 
            // pacTB
            // 
            this.pacTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pacTB, LocalizedStrings.GetText34());
            this.pacTB.Name = LocalizedStrings.GetText34();
            this.pacTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.pacTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, LocalizedStrings.GetText1335());
            this.label7.Name = LocalizedStrings.GetText1335();
            // 
            // totalSolidsTB
            // 
            this.totalSolidsTB.BackColor = System.Drawing.SystemColors.Window;
            this.totalSolidsTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.totalSolidsTB, LocalizedStrings.GetText125());
            this.totalSolidsTB.Name = LocalizedStrings.GetText125();
            this.totalSolidsTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.totalSolidsTB.Validated += new System.EventHandler(this.totalSolidsTB_Validated);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, LocalizedStrings.GetText945());
            this.label8.Name = LocalizedStrings.GetText945();
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, LocalizedStrings.GetText622());
            this.label9.Name = LocalizedStrings.GetText622();
            // 
            // otherSolidsTB
            // 
            this.otherSolidsTB.BackColor = System.Drawing.SystemColors.Window;
            this.otherSolidsTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.otherSolidsTB, LocalizedStrings.GetText629());
            this.otherSolidsTB.Name = LocalizedStrings.GetText629();
            this.otherSolidsTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.otherSolidsTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, LocalizedStrings.GetText635());
            this.label10.Name = LocalizedStrings.GetText635();
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, LocalizedStrings.GetText619());
            this.label11.Name = LocalizedStrings.GetText619();
            // 
            // msnfTB
            // 
            this.msnfTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.msnfTB, LocalizedStrings.GetText123());
            this.msnfTB.Name = LocalizedStrings.GetText123();
            this.msnfTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.msnfTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, LocalizedStrings.GetText621());
            this.label12.Name = LocalizedStrings.GetText621();
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, LocalizedStrings.GetText949());
            this.label13.Name = LocalizedStrings.GetText949();
            // 
            // cacaoSolidsTB
            // 
            this.cacaoSolidsTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cacaoSolidsTB, LocalizedStrings.GetText654());
            this.cacaoSolidsTB.Name = LocalizedStrings.GetText654();
            this.cacaoSolidsTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.cacaoSolidsTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, LocalizedStrings.GetText1336());
            this.label15.Name = LocalizedStrings.GetText1336();
            // 
            // waterTB
            // 
            this.waterTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.waterTB, LocalizedStrings.GetText158());
            this.waterTB.Name = LocalizedStrings.GetText158();
            this.waterTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.waterTB.Validated += new System.EventHandler(this.waterTB_Validated);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, LocalizedStrings.GetText1070());
            this.label16.Name = LocalizedStrings.GetText1070();
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, LocalizedStrings.GetText116());
            this.label19.Name = LocalizedStrings.GetText116();
            // 
            // lactoseTB
            // 
            this.lactoseTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lactoseTB, LocalizedStrings.GetText165());
            this.lactoseTB.Name = LocalizedStrings.GetText165();
            this.lactoseTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.lactoseTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, LocalizedStrings.GetText174());
            this.label20.Name = LocalizedStrings.GetText174();
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, LocalizedStrings.GetText168());
            this.label21.Name = LocalizedStrings.GetText168();
            // 
            // cacaoFatTB
            // 
            this.cacaoFatTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cacaoFatTB, LocalizedStrings.GetText618());
            this.cacaoFatTB.Name = LocalizedStrings.GetText618();
            this.cacaoFatTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.cacaoFatTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, LocalizedStrings.GetText122());
            this.label22.Name = LocalizedStrings.GetText122();
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, LocalizedStrings.GetText31());
            this.label23.Name = LocalizedStrings.GetText31();
            // 
            // milkFatTB
            // 
            this.milkFatTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.milkFatTB, LocalizedStrings.GetText307());
            this.milkFatTB.Name = LocalizedStrings.GetText307();
            this.milkFatTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.milkFatTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, LocalizedStrings.GetText33());
            this.label24.Name = LocalizedStrings.GetText33();
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, LocalizedStrings.GetText162());
            this.label45.Name = LocalizedStrings.GetText162();
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, LocalizedStrings.GetText147());
            this.label46.Name = LocalizedStrings.GetText147();
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, LocalizedStrings.GetText156());
            this.label47.Name = LocalizedStrings.GetText156();
            // 
            // totalSugarsTB
            // 
            this.totalSugarsTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.totalSugarsTB, LocalizedStrings.GetText1186());
            this.totalSugarsTB.Name = LocalizedStrings.GetText1186();
            this.totalSugarsTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.totalSugarsTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated);
            // 
            // saltTB
            // 
            this.saltTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.saltTB, LocalizedStrings.GetText192());
            this.saltTB.Name = LocalizedStrings.GetText192();
            this.saltTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.saltTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated);
            // 
            // totalFatTB
            // 
            this.totalFatTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.totalFatTB, LocalizedStrings.GetText146());
            this.totalFatTB.Name = LocalizedStrings.GetText146();
            this.totalFatTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.totalFatTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated);
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, LocalizedStrings.GetText277());
            this.label53.Name = LocalizedStrings.GetText277();
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, LocalizedStrings.GetText144());
            this.label54.Name = LocalizedStrings.GetText144();
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, LocalizedStrings.GetText29());
            this.label56.Name = LocalizedStrings.GetText29();
            // 
            // carbsEULbl
            // 
            resources.ApplyResources(this.carbsEULbl, LocalizedStrings.GetText1337());
            this.carbsEULbl.ForeColor = System.Drawing.Color.DimGray;
            this.carbsEULbl.Name = LocalizedStrings.GetText1337();
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, LocalizedStrings.GetText643());
            this.label63.Name = LocalizedStrings.GetText643();
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, LocalizedStrings.GetText640());
            this.label62.Name = LocalizedStrings.GetText640();
            // 
            // labelSugarsTB
            // 
            this.labelSugarsTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelSugarsTB, LocalizedStrings.GetText1338());
            this.labelSugarsTB.Name = LocalizedStrings.GetText1338();
            this.labelSugarsTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.labelSugarsTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, LocalizedStrings.GetText173());
            this.label17.Name = LocalizedStrings.GetText173();
            // 
            // polyolsTB
            // 
            this.polyolsTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.polyolsTB, LocalizedStrings.GetText207());
            this.polyolsTB.Name = LocalizedStrings.GetText207();
            this.polyolsTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.polyolsTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, LocalizedStrings.GetText1339());
            this.label18.Name = LocalizedStrings.GetText1339();
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, LocalizedStrings.GetText267());
            this.label25.Name = LocalizedStrings.GetText267();
            // 
            // addedSugarsTB
            // 
            this.addedSugarsTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.addedSugarsTB, LocalizedStrings.GetText1185());
            this.addedSugarsTB.Name = LocalizedStrings.GetText1185();
            this.addedSugarsTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.addedSugarsTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, LocalizedStrings.GetText269());
            this.label26.Name = LocalizedStrings.GetText269();
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, LocalizedStrings.GetText270());
            this.label27.Name = LocalizedStrings.GetText270();
            // 
            // fiberTB
            // 
            this.fiberTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.fiberTB, LocalizedStrings.GetText204());
            this.fiberTB.Name = LocalizedStrings.GetText204();
            this.fiberTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.fiberTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, LocalizedStrings.GetText272());
            this.label28.Name = LocalizedStrings.GetText272();
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, LocalizedStrings.GetText630());
            this.label29.Name = LocalizedStrings.GetText630();
            // 
            // sodiumTB
            // 
            this.sodiumTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sodiumTB, LocalizedStrings.GetText202());
            this.sodiumTB.Name = LocalizedStrings.GetText202();
            this.sodiumTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.sodiumTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, LocalizedStrings.GetText632());
            this.label30.Name = LocalizedStrings.GetText632();
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, LocalizedStrings.GetText624());
            this.label31.Name = LocalizedStrings.GetText624();
            // 
            // cholesterolTB
            // 
            this.cholesterolTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.cholesterolTB, LocalizedStrings.GetText201());
            this.cholesterolTB.Name = LocalizedStrings.GetText201();
            this.cholesterolTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.cholesterolTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, LocalizedStrings.GetText626());
            this.label32.Name = LocalizedStrings.GetText626();
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, LocalizedStrings.GetText1340());
            this.label33.Name = LocalizedStrings.GetText1340();
            // 
            // transFatTB
            // 
            this.transFatTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.transFatTB, LocalizedStrings.GetText1184());
            this.transFatTB.Name = LocalizedStrings.GetText1184();
            this.transFatTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.transFatTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, LocalizedStrings.GetText327());
            this.label34.Name = LocalizedStrings.GetText327();
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, LocalizedStrings.GetText1341());
            this.label35.Name = LocalizedStrings.GetText1341();
            // 
            // saturatedFatTB
            // 
            this.saturatedFatTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.saturatedFatTB, LocalizedStrings.GetText1183());
            this.saturatedFatTB.Name = LocalizedStrings.GetText1183();
            this.saturatedFatTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.saturatedFatTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, LocalizedStrings.GetText617());
            this.label36.Name = LocalizedStrings.GetText617();
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, LocalizedStrings.GetText1342());
            this.label37.Name = LocalizedStrings.GetText1342();
            // 
            // energyTB
            // 
            this.energyTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.energyTB, LocalizedStrings.GetText197());
            this.energyTB.Name = LocalizedStrings.GetText197();
            this.energyTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.energyTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, LocalizedStrings.GetText606());
            this.label38.Name = LocalizedStrings.GetText606();
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, LocalizedStrings.GetText170());
            this.label39.Name = LocalizedStrings.GetText170();
            // 
            // carbohydratesTB
            // 
            this.carbohydratesTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.carbohydratesTB, LocalizedStrings.GetText1343());
            this.carbohydratesTB.Name = LocalizedStrings.GetText1343();
            this.carbohydratesTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.carbohydratesTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, LocalizedStrings.GetText105());
            this.label41.Name = LocalizedStrings.GetText105();
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, LocalizedStrings.GetText106());
            this.label42.Name = LocalizedStrings.GetText106();
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, LocalizedStrings.GetText114());
            this.label43.Name = LocalizedStrings.GetText114();
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, LocalizedStrings.GetText167());
            this.label44.Name = LocalizedStrings.GetText167();
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, LocalizedStrings.GetText139());
            this.label48.Name = LocalizedStrings.GetText139();
            // 
            // potassiumTB
            // 
            this.potassiumTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.potassiumTB, LocalizedStrings.GetText213());
            this.potassiumTB.Name = LocalizedStrings.GetText213();
            this.potassiumTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.potassiumTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // ironTB
            // 
            this.ironTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ironTB, LocalizedStrings.GetText212());
            this.ironTB.Name = LocalizedStrings.GetText212();
            this.ironTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.ironTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // calciumTB
            // 
            this.calciumTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.calciumTB, LocalizedStrings.GetText211());
            this.calciumTB.Name = LocalizedStrings.GetText211();
            this.calciumTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.calciumTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // vitaminDTB
            // 
            this.vitaminDTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.vitaminDTB, LocalizedStrings.GetText210());
            this.vitaminDTB.Name = LocalizedStrings.GetText210();
            this.vitaminDTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.vitaminDTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated_1);
            // 
            // proteinTB
            // 
            this.proteinTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.proteinTB, LocalizedStrings.GetText172());
            this.proteinTB.Name = LocalizedStrings.GetText172();
            this.proteinTB.Validating += new System.ComponentModel.CancelEventHandler(this.textbox_Validating);
            this.proteinTB.Validated += new System.EventHandler(this.totalSugarsTB_Validated);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, LocalizedStrings.GetText623());
            this.label49.Name = LocalizedStrings.GetText623();
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, LocalizedStrings.GetText625());
            this.label50.Name = LocalizedStrings.GetText625();
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, LocalizedStrings.GetText628());
            this.label51.Name = LocalizedStrings.GetText628();
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, LocalizedStrings.GetText631());
            this.label52.Name = LocalizedStrings.GetText631();
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, LocalizedStrings.GetText126());
            this.label55.Name = LocalizedStrings.GetText126();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.memo);
            resources.ApplyResources(this.panel2, LocalizedStrings.GetText218());
            this.panel2.Name = LocalizedStrings.GetText218();
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, LocalizedStrings.GetText657());
            this.label67.Name = LocalizedStrings.GetText657();
            // 
            // listBoxFiles
            // 
            this.listBoxFiles.FormattingEnabled = true;
            resources.ApplyResources(this.listBoxFiles, LocalizedStrings.GetText1344());
            this.listBoxFiles.Name = LocalizedStrings.GetText1344();
            this.listBoxFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxFiles_MouseDoubleClick);
            // 
            // buttonFiles
            // 
            this.buttonFiles.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonFiles, LocalizedStrings.GetText1345());
            this.buttonFiles.Name = LocalizedStrings.GetText1345();
            this.buttonFiles.UseVisualStyleBackColor = false;
            this.buttonFiles.Click += new System.EventHandler(this.buttonFiles_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.saturatedFatTB);
            this.panel3.Controls.Add(this.label40);
            this.panel3.Controls.Add(this.carbohydratesTB);
            this.panel3.Controls.Add(this.carbsEULbl);
            this.panel3.Controls.Add(this.label39);
            this.panel3.Controls.Add(this.addSelfButton);
            this.panel3.Controls.Add(this.label36);
            this.panel3.Controls.Add(this.label35);
            this.panel3.Controls.Add(this.label34);
            this.panel3.Controls.Add(this.transFatTB);
            this.panel3.Controls.Add(this.amountLbl);
            this.panel3.Controls.Add(this.label63);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.label62);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.labelSugarsTB);
            this.panel3.Controls.Add(this.fiberTB);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.addedSugarsTB);
            this.panel3.Controls.Add(this.automaticDairyCHB);
            this.panel3.Controls.Add(this.infoTB);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.polyolsTB);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.energyTB);
            this.panel3.Controls.Add(this.label52);
            this.panel3.Controls.Add(this.label51);
            this.panel3.Controls.Add(this.label50);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.vitaminDTB);
            this.panel3.Controls.Add(this.calciumTB);
            this.panel3.Controls.Add(this.ironTB);
            this.panel3.Controls.Add(this.potassiumTB);
            this.panel3.Controls.Add(this.label44);
            this.panel3.Controls.Add(this.label43);
            this.panel3.Controls.Add(this.label42);
            this.panel3.Controls.Add(this.label41);
            this.panel3.Controls.Add(this.label38);
            this.panel3.Controls.Add(this.label37);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.cholesterolTB);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.sodiumTB);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.proteinTB);
            this.panel3.Controls.Add(this.label55);
            this.panel3.Controls.Add(this.label48);
            resources.ApplyResources(this.panel3, LocalizedStrings.GetText578());
            this.panel3.Name = LocalizedStrings.GetText578();
            // 
            // extendButton
            // 
            this.extendButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.extendButton.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.extendButton, LocalizedStrings.GetText993());
            this.extendButton.ForeColor = System.Drawing.Color.SlateGray;
            this.extendButton.Name = LocalizedStrings.GetText993();
            this.extendButton.UseVisualStyleBackColor = true;
            this.extendButton.Click += new System.EventHandler(this.button5_Click);
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, LocalizedStrings.GetText656());
            this.label68.Name = LocalizedStrings.GetText656();
            // 
            // noteLbl
            // 
            resources.ApplyResources(this.noteLbl, LocalizedStrings.GetText1346());
            this.noteLbl.Name = LocalizedStrings.GetText1346();
            // 
            // IngredientDataForm
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, LocalizedStrings.GetText19());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.noteLbl);
            this.Controls.Add(this.label68);
            this.Controls.Add(this.extendButton);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.buttonFiles);
            this.Controls.Add(this.listBoxFiles);
            this.Controls.Add(this.label67);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelguid);
            this.Controls.Add(this.database);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.verifiedCHB);
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.lastmodifiedlbl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.nameTB);
            this.Controls.Add(this.categoryCB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = LocalizedStrings.GetText1347();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IngredientViewForm_FormClosing);
            this.Load += new System.EventHandler(this.mContinue_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox categoryCB;
        private System.Windows.Forms.TextBox nameTB;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox infoTB;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox memo;
        private System.Windows.Forms.CheckBox verifiedCHB;
        private System.Windows.Forms.Button calcMSNF;
        private System.Windows.Forms.Button calcHF;
        private System.Windows.Forms.Button fromSource;
        private System.Windows.Forms.Button clearNutrients;
        private System.Windows.Forms.CheckBox automaticDairyCHB;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button fromNutrient;
        private System.Windows.Forms.Button fromUSDA;
        private System.Windows.Forms.Button calcPACPOD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button calcKcal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.Label lastmodifiedlbl;
        private System.Windows.Forms.Label amountLbl;
        private System.Windows.Forms.Label database;
        private System.Windows.Forms.Label labelguid;
        private System.Windows.Forms.Button dairy;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox stabilizersTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox hfTB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox podTB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox pacTB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox totalSolidsTB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox otherSolidsTB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox msnfTB;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox cacaoSolidsTB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox waterTB;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox polyolsTB;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox lactoseTB;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox cacaoFatTB;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox milkFatTB;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox addedSugarsTB;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox fiberTB;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox sodiumTB;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox cholesterolTB;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox transFatTB;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox saturatedFatTB;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox energyTB;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox carbohydratesTB;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox potassiumTB;
        private System.Windows.Forms.TextBox ironTB;
        private System.Windows.Forms.TextBox calciumTB;
        private System.Windows.Forms.TextBox vitaminDTB;
        private System.Windows.Forms.TextBox totalSugarsTB;
        private System.Windows.Forms.TextBox saltTB;
        private System.Windows.Forms.TextBox proteinTB;
        private System.Windows.Forms.TextBox totalFatTB;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox alcoholTB;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox costTB;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox gpermlTB;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox labelSugarsTB;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button costButton;
        private System.Windows.Forms.Button addSelfButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.TextBox saltEqTB;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button alcoholButton;
        private System.Windows.Forms.Button chocolate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button gpermlButton;
        private System.Windows.Forms.Label carbsEULbl;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox emulsifiersTB;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ListBox listBoxFiles;
        private System.Windows.Forms.Button buttonFiles;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button extendButton;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.CheckBox autoBalanceChk;
        private System.Windows.Forms.Label noteLbl;
    }
}
