/*
 * Shows a modal dialog where the user picks which grid columns are visible, and stores each choice
 * as a boolean under the "Grid Columns" section of an INI file. GetDefaultColumns and
 * GetSimpleColumns build the same 29 keys in the same order, so a checked-list index means the
 * same column in both and in the list filled on Load. LoadColumns starts from the defaults and
 * overrides each one with its INI value. The Load handler fills the list from it, the preset
 * buttons re-check items by position, and the OK handler writes every item's state back by
 * position.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Localization;

namespace IceCreamCalculator
{
    /// <summary>
    /// Grid sütun seçim diyalogu
    /// </summary>
    public class GridSelectForm : Form
    {
        public GridSelectForm()
        {
            // Controls must exist before the translator walks them; the list items built here are
            // replaced later by the Load handler.
            InitializeComponent();

            // Arayüz dilini uygula
            Translator.TranslateControl(this);
        }

        /// <summary>
        /// Sütun seçim diyalogunu gösterir.
        /// Kullanıcı iptal ederse false döner.
        /// </summary>
        public static bool Apply()
        {
            // The using block disposes the form whether the user confirms or cancels.
            using (GridSelectForm form = new GridSelectForm())
            {
                // By the time ShowDialog returns OK, BtnOk_Click has already written the INI file,
                // so callers can re-read the state through LoadColumns.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sütun isimlerini ve varsayılan görünürlük durumlarını döndürür
        /// </summary>
        public static Dictionary<string, bool> GetDefaultColumns()
        {
            // Keys are localized display texts, and the collection initializer calls Add, so two
            // equal texts would throw at this point; the order of entries fixes each column's list
            // index.
            return new Dictionary<string, bool>
            {
                { StringTable.GetText809(), true },
                { StringTable.GetText30(), true },
                { StringTable.GetText810(), true },
                { StringTable.GetText811(), false },
                { StringTable.GetText182(), false },
                { StringTable.GetText124(), true },
                { StringTable.GetText618(), true },
                { StringTable.GetText341(), true },
                { StringTable.GetText146(), true },
                { StringTable.GetText172(), false },
                { StringTable.GetText32(), true },
                { StringTable.GetText165(), true },
                { StringTable.GetText812(), false },
                { StringTable.GetText123(), true },
                { StringTable.GetText629(), true },
                { StringTable.GetText654(), false },
                { StringTable.GetText189(), false },
                { StringTable.GetText214(), false },
                { StringTable.GetText125(), true },
                { StringTable.GetText192(), true },
                { StringTable.GetText193(), true },
                { StringTable.GetText158(), true },
                { StringTable.GetText813(), true },
                { StringTable.GetText814(), false },
                { StringTable.GetText815(), false },
                { StringTable.GetText194(), true },
                { StringTable.GetText34(), true },
                { StringTable.GetText35(), true },
                { StringTable.GetText215(), false },
            };
        }

        public static Dictionary<string, bool> GetSimpleColumns()
        {
            // Each entry must keep the same key and position as its counterpart in
            // GetDefaultColumns, because BtnSimpleColumns_Click applies the values by index only.
            return new Dictionary<string, bool>
            {
                { StringTable.GetText809(), true },
                { StringTable.GetText30(), true },
                { StringTable.GetText810(), true },
                { StringTable.GetText811(), false },
                { StringTable.GetText182(), false },
                { StringTable.GetText124(), false },
                { StringTable.GetText618(), false },
                { StringTable.GetText341(), false },
                { StringTable.GetText146(), true },
                { StringTable.GetText172(), false },
                { StringTable.GetText32(), true },
                { StringTable.GetText165(), false },
                { StringTable.GetText812(), false },
                { StringTable.GetText123(), true },
                { StringTable.GetText629(), false },
                { StringTable.GetText654(), false },
                { StringTable.GetText189(), false },
                { StringTable.GetText214(), false },
                { StringTable.GetText125(), true },
                { StringTable.GetText192(), false },
                { StringTable.GetText193(), false },
                { StringTable.GetText158(), true },
                { StringTable.GetText813(), false },
                { StringTable.GetText814(), false },
                { StringTable.GetText815(), false },
                { StringTable.GetText194(), false },
                { StringTable.GetText34(), true },
                { StringTable.GetText35(), true },
                { StringTable.GetText215(), false },
            };
        }

        private Button btnDefaultColumns;

        /// <summary>
        /// INI dosyasından sütun görünürlük durumlarını okur.
        /// Dosya yoksa varsayılan değerleri döndürür.
        /// </summary>
        internal static Dictionary<string, bool> LoadColumns()
        {
            // Starting from the defaults means a missing file, or a key absent from the file,
            // keeps its default visibility.
            Dictionary<string, bool> columns = GetDefaultColumns();
            string iniPath = ICEAPI.GridColumnsFileName();

            if (File.Exists(iniPath))
            {
                using (IniFile ini = new IniFile(iniPath))
                {
                    // Copying the keys first lets the loop assign through the indexer without
                    // enumerating the dictionary it is changing.
                    List<string> keys = new List<string>();
                    foreach (string key in columns.Keys)
                        keys.Add(key);

                    foreach (string key in keys)
                    {
                        // The current default is passed as the fallback, so only keys actually
                        // present in the file change.
                        columns[key] = ini.ReadBool("Grid Columns", key, columns[key]);
                    }
                }
            }

            return columns;
        }

        private void BtnDefaultColumns_Click(object sender, EventArgs e)
        {
            // Values are applied by position, which relies on the list holding the keys in this
            // same order, as GridSelectForm_Load arranges.
            Dictionary<string, bool> defaults = GetDefaultColumns();
            int index = 0;
            foreach (var kvp in defaults)
            {
                // SetItemChecked raises ItemCheck, so the first three items stay checked whatever
                // the preset says.
                checkedListBox1.SetItemChecked(index++, kvp.Value);
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // The dictionary is used only for its key order; every value is overwritten from the
            // list, whose item i holds the i-th key after Load.
            Dictionary<string, bool> columns = GetDefaultColumns();
            List<string> keys = new List<string>();
            foreach (string key in columns.Keys)
                keys.Add(key);

            int index = 0;
            foreach (string key in keys)
            {
                columns[key] = checkedListBox1.GetItemChecked(index++);
            }

            // Every column is written, not just changed ones, so the file always holds a complete
            // set after OK; Cancel or Esc skips this handler and leaves the file untouched.
            using (IniFile ini = new IniFile(ICEAPI.GridColumnsFileName()))
            {
                foreach (var kvp in columns)
                {
                    ini.Write("Grid Columns", kvp.Key, kvp.Value);
                }
            }
        }

        private void GridSelectForm_Load(object sender, EventArgs e)
        {
            Dictionary<string, bool> columns = LoadColumns();
            // The designer-time items are discarded, so the list always matches the dictionary
            // keys and their order.
            checkedListBox1.Items.Clear();
            foreach (var kvp in columns)
            {
                checkedListBox1.Items.Add(kvp.Key);
            }

            // Items are checked in a second pass after all of them are added, so every index
            // already exists when it is set.
            int index = 0;
            foreach (var kvp in columns)
            {
                checkedListBox1.SetItemChecked(index++, kvp.Value);
            }
        }

        /// <summary>
        /// Forcing NewValue covers both user clicks and programmatic SetItemChecked calls; for
        /// example, unchecking item 1 leaves it checked.
        /// </summary>
        private void CheckedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // İlk üç sütun her zaman işaretli kalır
            if (e.Index == 0)
            {
                e.NewValue = CheckState.Checked;
            }
            else if (e.Index == 1)
            {
                e.NewValue = CheckState.Checked;
            }
            else if (e.Index == 2)
            {
                e.NewValue = CheckState.Checked;
            }
        }

        private void BtnSimpleColumns_Click(object sender, EventArgs e)
        {
            Dictionary<string, bool> defaults = GetSimpleColumns();
            int index = 0;
            foreach (var kvp in defaults)
            {
                // The same ItemCheck rule keeps items 0 to 2 checked here as well.
                checkedListBox1.SetItemChecked(index++, kvp.Value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private CheckedListBox checkedListBox1;
        private Button btnOk;
        private Button btnCancel;
        private Label lblInfo;
        private Button btnInvert;

        /// <summary>
        /// btnOk and btnCancel close the dialog through their DialogResult values, and AcceptButton
        /// and CancelButton map Enter and Esc onto them; btnInvert's Click is wired to
        /// BtnSimpleColumns_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedListBox1 = new CheckedListBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.lblInfo = new Label();
            this.btnInvert = new Button();
            this.SuspendLayout();

            // checkedListBox1
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
                StringTable.GetText809(),
                StringTable.GetText30(),
                StringTable.GetText1117(),
                StringTable.GetText461(),
                StringTable.GetText184(),
                StringTable.GetText341(),
                StringTable.GetText185(),
                StringTable.GetText172(),
                StringTable.GetText1118(),
                StringTable.GetText32(),
                StringTable.GetText165(),
                StringTable.GetText1119(),
                StringTable.GetText1120(),
                StringTable.GetText187(),
                StringTable.GetText1121(),
                StringTable.GetText191(),
                StringTable.GetText192(),
                StringTable.GetText193(),
                StringTable.GetText158(),
                StringTable.GetText1122(),
                StringTable.GetText814(),
                StringTable.GetText815(),
                StringTable.GetText627(),
                StringTable.GetText34(),
                StringTable.GetText35(),
                StringTable.GetText215()});
            this.checkedListBox1.Location = new System.Drawing.Point(12, 31);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(183, 394);
            this.checkedListBox1.TabIndex = 0;
            this.checkedListBox1.ItemCheck += new ItemCheckEventHandler(this.CheckedListBox1_ItemCheck);

            // btnDefaultColumns
            this.btnDefaultColumns = new Button();
            this.btnDefaultColumns.Location = new System.Drawing.Point(12, 431);
            this.btnDefaultColumns.Name = "btnDefaultColumns";
            this.btnDefaultColumns.Size = new System.Drawing.Size(183, 23);
            this.btnDefaultColumns.TabIndex = 1;
            this.btnDefaultColumns.Text = StringTable.GetText438();
            this.btnDefaultColumns.UseVisualStyleBackColor = true;
            this.btnDefaultColumns.Click += new EventHandler(this.BtnDefaultColumns_Click);

            // btnOk
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(25, 489);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = StringTable.GetText289();
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.BtnOk_Click);

            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(107, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = StringTable.GetText288();
            this.btnCancel.UseVisualStyleBackColor = true;

            // lblInfo
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(13, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(79, 13);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = StringTable.GetText1124();

            // btnInvert
            this.btnInvert.Location = new System.Drawing.Point(12, 460);
            this.btnInvert.Name = "btnInvert";
            this.btnInvert.Size = new System.Drawing.Size(183, 23);
            this.btnInvert.TabIndex = 5;
            this.btnInvert.Text = StringTable.GetText1125();
            this.btnInvert.UseVisualStyleBackColor = true;
            this.btnInvert.Click += new EventHandler(this.BtnSimpleColumns_Click);

            // GridSelectForm
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(207, 519);
            this.Controls.Add(this.btnInvert);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnDefaultColumns);
            this.Controls.Add(this.checkedListBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridSelectForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.GetText1127();
            this.Load += new EventHandler(this.GridSelectForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
