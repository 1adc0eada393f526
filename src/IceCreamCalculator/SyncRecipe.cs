/*
 * Shows the recipe's ingredients whose guid is not in Form1.IngredientsByGuid and lets the user
 * link each one to a database ingredient. On load, each grid row gets an automatic match attempt
 * through ICEAPI.FindMatchingIngredient. The Search button lets the user pick a match by hand, and
 * Reset clears it. The form writes nothing to the recipe until it closes. At that point matched
 * rows overwrite their recipe ingredient, and unmatched ones are sent to ICEAPI.AddIngredient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public class SyncRecipe : Form
    {
        Recipe2 recipe;
        /// <summary>
        /// Maps a grid row index to a position in recipe.ingredients. Rows exist only for unknown
        /// ingredients, so the two indexes differ: if ingredients 0 and 2 are unknown, this holds
        /// {0:0, 1:2}.
        /// </summary>
        Dictionary<int, int> edits = new Dictionary<int, int>();

        private IContainer components;
        private Button btnSync;
        private Label lblRecipeName;
        private Label lblInfo;
        private DataGridView dgvData;
        private Button btnSearchOnline;
        private DataGridViewTextBoxColumn colIngredient;
        private DataGridViewTextBoxColumn colMatch;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewButtonColumn colSearch;
        private DataGridViewButtonColumn colReset;
        private Label lblWarning;

        public SyncRecipe(Recipe2 r)
        {
            this.InitializeComponent();
            Translator.TranslateControl(this);

            this.recipe = r;
            // DoubleBuffered is a protected property, so it is set through reflection to reduce
            // flicker when the grid redraws.
            dgvData.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dgvData, true, null);
        }

        /// <summary>
        /// Links the recipe's ingredients through ICEAPI without opening this form.
        /// </summary>
        public static void Apply(Recipe2 r)
        {
            ICEAPI.LinkIngredients(r, false);
        }

        private void SyncRecipe_Load(object sender, EventArgs e)
        {
            lblRecipeName.Text = LocalizedLabels.Recipe + " " + recipe.Name;

            for (int i = 0; i < recipe.ingredients.Count; i++)
            {
                if (!Form1.IngredientsByGuid.ContainsKey(recipe.ingredients[i].guid))
                {
                    int index = dgvData.Rows.Add(new object[]
                    {
                        recipe.ingredients[i],
                        null,
                        "Sync"
                    });

                    edits[index] = i;
                }
            }

            // Runs right after the rows exist, so the user first sees the automatic matches.
            SearchOnline();
        }

        private void dgvData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var senderGrid = (DataGridView)sender;

            // RowIndex is -1 for header clicks, which are ignored.
            if (senderGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgvData.Columns["Search"].Index)
                {
                    Ingredient2 ingToSearch = dgvData.Rows[e.RowIndex].Cells[0].Value as Ingredient2;

                    if (ingToSearch != null)
                    {
                        List<Ingredient2> result = IngredientDatabaseForm.Apply(true, ingToSearch.Name, null);

                        // A match is taken only when exactly one ingredient comes back. Zero or
                        // several results leave the row as it was.
                        if (result.Count != 1)
                            return;

                        dgvData.Rows[e.RowIndex].Cells[1].Value = result[0];
                        dgvData.Rows[e.RowIndex].Cells[2].Value = "Exact";
                    }
                }
                else if (e.ColumnIndex == dgvData.Columns["Reset"].Index)
                {
                    dgvData.Rows[e.RowIndex].Cells[1].Value = null;
                    dgvData.Rows[e.RowIndex].Cells[2].Value = "Sync";
                }
            }
        }

        private void btnSearchOnline_Click(object sender, EventArgs e)
        {
            SearchOnline();
        }

        private void SearchOnline()
        {
            for (int x = 0; x < dgvData.Rows.Count; x++)
            {
                Ingredient2 ing = dgvData.Rows[x].Cells[0].Value as Ingredient2;

                // Rows that already hold a match are skipped, so repeating the search keeps
                // choices made by hand.
                if (!(dgvData.Rows[x].Cells[1].Value is Ingredient2))
                {
                    Ingredient2 foundIng = ICEAPI.FindMatchingIngredient(ing, false);

                    if (foundIng != null)
                    {
                        dgvData.Rows[x].Cells[1].Value = foundIng;
                        dgvData.Rows[x].Cells[2].Value = "Exact";
                    }
                }
            }
        }

        /// <summary>
        /// Writes the results back to the recipe whenever the form closes, whichever way it is
        /// closed.
        /// </summary>
        private void SyncRecipe_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (var edit in edits)
            {
                Ingredient2 editedIngredient = dgvData.Rows[edit.Key].Cells[1].Value as Ingredient2;

                if (editedIngredient != null)
                {
                    // The weight is saved before CopyFrom and restored after it, so the recipe
                    // keeps its own amount.
                    double w = recipe.ingredients[edit.Value].Weight;

                    recipe.ingredients[edit.Value].CopyFrom(editedIngredient);
                    recipe.ingredients[edit.Value].Weight = w;
                }
                else
                {
                    // An unmatched ingredient is copied with weight 0 before it is added, and the
                    // recipe entry itself stays unchanged.
                    Ingredient2 newTempIng = new Ingredient2();
                    newTempIng.CopyFrom(recipe.ingredients[edit.Value]);
                    newTempIng.Weight = 0.0;

                    ICEAPI.AddIngredient(newTempIng);
                }
            }
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a header gives RowIndex -1, which this check rejects.
            if (e.RowIndex < 0 || e.RowIndex >= dgvData.Rows.Count)
                return;

            if (e.ColumnIndex == 0)
            {
                IngredientDataForm.Apply(dgvData.Rows[e.RowIndex].Cells[0].Value as Ingredient2, false);
            }
            else if (e.ColumnIndex == 1)
            {
                IngredientDataForm.Apply(dgvData.Rows[e.RowIndex].Cells[1].Value as Ingredient2, false);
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

        /// <summary>
        /// btnSync is both AcceptButton and CancelButton and returns DialogResult.Cancel, so Enter
        /// and Escape both close the dialog and trigger FormClosing. The column names "Search" and
        /// "Reset" are looked up in dgvData_CellContentClick, so renaming them breaks the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.btnSync = new Button();
            this.lblRecipeName = new Label();
            this.lblInfo = new Label();
            this.dgvData = new DataGridView();
            this.colIngredient = new DataGridViewTextBoxColumn();
            this.colMatch = new DataGridViewTextBoxColumn();
            this.colStatus = new DataGridViewTextBoxColumn();
            this.colSearch = new DataGridViewButtonColumn();
            this.colReset = new DataGridViewButtonColumn();
            this.btnSearchOnline = new Button();
            this.lblWarning = new Label();
            ((ISupportInitialize)this.dgvData).BeginInit();
            this.SuspendLayout();
            // 
            // btnSync
            // 
            this.btnSync.DialogResult = DialogResult.Cancel;
            this.btnSync.Location = new Point(349, 465);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new Size(75, 23);
            this.btnSync.TabIndex = 0;
            this.btnSync.Text = "OK";
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Click += new EventHandler(this.btnSync_Click);
            // 
            // lblRecipeName
            // 
            this.lblRecipeName.AutoSize = true;
            this.lblRecipeName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipeName.Location = new Point(12, 9);
            this.lblRecipeName.Name = "lblRecipeName";
            this.lblRecipeName.Size = new Size(77, 20);
            this.lblRecipeName.TabIndex = 1;
            this.lblRecipeName.Text = "Recipe";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new Point(12, 42);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(403, 13);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "These ingredients are not in your database. Search to link them.";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            this.dgvData.AlternatingRowsDefaultCellStyle = alternatingStyle;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.Azure;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvData.ColumnHeadersHeight = 24;
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] {
                this.colIngredient,
                this.colMatch,
                this.colStatus,
                this.colSearch,
                this.colReset});
            this.dgvData.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new Point(12, 104);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgvData.ScrollBars = ScrollBars.Vertical;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvData.ShowEditingIcon = false;
            this.dgvData.Size = new Size(749, 355);
            this.dgvData.TabIndex = 60;
            this.dgvData.CellContentClick += new DataGridViewCellEventHandler(this.dgvData_CellContentClick);
            this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            // 
            // colIngredient
            // 
            this.colIngredient.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colIngredient.HeaderText = "Ingredient";
            this.colIngredient.Name = "Ingredient";
            this.colIngredient.ReadOnly = true;
            this.colIngredient.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMatch
            // 
            this.colMatch.HeaderText = "Match";
            this.colMatch.Name = "Match";
            this.colMatch.ReadOnly = true;
            this.colMatch.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMatch.Width = 220;
            // 
            // colStatus
            // 
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "Status";
            this.colStatus.ReadOnly = true;
            this.colStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colSearch
            // 
            this.colSearch.HeaderText = "Search";
            this.colSearch.Name = "Search";
            this.colSearch.ReadOnly = true;
            this.colSearch.Text = "Search";
            this.colSearch.UseColumnTextForButtonValue = true;
            // 
            // colReset
            // 
            this.colReset.HeaderText = "Reset";
            this.colReset.Name = "Reset";
            this.colReset.ReadOnly = true;
            this.colReset.Text = "Reset";
            this.colReset.UseColumnTextForButtonValue = true;
            // 
            // btnSearchOnline
            // 
            this.btnSearchOnline.Location = new Point(560, 42);
            this.btnSearchOnline.Name = "btnSearchOnline";
            this.btnSearchOnline.Size = new Size(201, 23);
            this.btnSearchOnline.TabIndex = 61;
            this.btnSearchOnline.Text = "Search online";
            this.btnSearchOnline.UseVisualStyleBackColor = true;
            this.btnSearchOnline.Visible = false;
            this.btnSearchOnline.Click += new EventHandler(this.btnSearchOnline_Click);
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = Color.Red;
            this.lblWarning.Location = new Point(12, 68);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new Size(349, 20);
            this.lblWarning.TabIndex = 62;
            this.lblWarning.Text = "Unmatched ingredients will be saved.";
            // 
            // SyncRecipe
            // 
            this.AcceptButton = this.btnSync;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnSync;
            this.ClientSize = new Size(773, 497);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.btnSearchOnline);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblRecipeName);
            this.Controls.Add(this.btnSync);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SyncRecipe";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sync recipe";
            this.FormClosing += new FormClosingEventHandler(this.SyncRecipe_FormClosing);
            this.Load += new EventHandler(this.SyncRecipe_Load);
            ((ISupportInitialize)this.dgvData).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
