namespace IceCreamCalculator
{
    public partial class StandardRecipesForm
    {
        System.Collections.Generic.List<Recipe2> list_recipes =
     new System.Collections.Generic.List<Recipe2>();

        System.ComponentModel.IContainer components;
        System.Windows.Forms.ListBox lstRecipes;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Button btnOK;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.RichTextBox richTextBox1;
        System.Windows.Forms.Button btnDelete;
        System.Windows.Forms.Button btnNewMine;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandardRecipesForm));
            lstRecipes = new System.Windows.Forms.ListBox();
            panel1 = new System.Windows.Forms.Panel();
            btnDelete = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnNewMine = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            richTextBox1 = new System.Windows.Forms.RichTextBox();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // lstRecipes
            // 
            lstRecipes.FormattingEnabled = true;
            resources.ApplyResources(lstRecipes, "lstRecipes");
            lstRecipes.Name = "lstRecipes";
            lstRecipes.SelectedIndexChanged += new System.EventHandler(this.lstRecipes_SelectedIndexChanged);
            lstRecipes.DoubleClick += new System.EventHandler(this.lstRecipes_DoubleClick);
            // 
            // panel1
            // 
            panel1.Controls.Add(btnDelete);
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(btnNewMine);
            panel1.Controls.Add(btnOK);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // btnDelete
            // 
            resources.ApplyResources(btnDelete, "btnDelete");
            btnDelete.Name = "btnDelete";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnNewMine
            // 
            resources.ApplyResources(btnNewMine, "btnNewMine");
            btnNewMine.Name = "btnNewMine";
            btnNewMine.UseVisualStyleBackColor = true;
            btnNewMine.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.Name = "btnOK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // richTextBox1
            // 
            resources.ApplyResources(richTextBox1, "richTextBox1");
            richTextBox1.Name = "richTextBox1";
            // 
            // StandardRecipesForm
            // 
            AcceptButton = btnOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            Controls.Add(richTextBox1);
            Controls.Add(lstRecipes);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "StandardRecipesForm";
            FormClosing +=  ListBoxForm_FormClosing;
            Load += ListBoxForm_Load;
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }




    }



}
