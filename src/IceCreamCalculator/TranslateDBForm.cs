/*
 * Provides a modal Windows Forms editor for translated strings, with one MySQL table per language
 * whose name is the language name. Its Key1/Value1 rows are loaded into the shared `values`
 * dictionary. Choosing a language in the combo box reloads that dictionary from its table, and
 * PopulateTable then rebuilds the grid through the search and untranslated-only filters. Each
 * finished cell edit updates the dictionary and writes one row at once, trying an UPDATE before an
 * INSERT. Copying another language fills only empty entries and then writes the whole dictionary
 * back. Adding, deleting and cloning languages act on the combo items and on the tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Localization;
using MySqlConnector;

namespace IceCreamCalculator
{
    public class TranslateDBForm : Form
    {
        /// <summary>
        /// Native call used only with WM_SETREDRAW, to stop and restart painting of the grid while
        /// PopulateTable rebuilds its rows.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int uMsg, bool wParam, int lParam);

        /// <summary>
        /// Maps each key to its text in the current language, with an empty string meaning
        /// untranslated. PopulateTable, the cell edit handler, the copy action and the bulk write
        /// all share it.
        /// </summary>
        private Dictionary<string, string> values = new Dictionary<string, string>();

        private const int WM_SETREDRAW = 0xB;

        /// <summary>
        /// Serves both as the text of the chosen combo item and as the table name used by the
        /// writes, the drop and the clone. Apply returns it to the caller.
        /// </summary>
        public string SelectedLanguage = "";

        public TranslateDBForm(string lang): base()
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            // DoubleBuffered is a non-public property of DataGridView, so it is set through
            // reflection to cut flicker while rows are rebuilt.
            dgvStrings.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dgvStrings, true, null);
            SelectedLanguage = lang;
        }

        public static void Apply(ref string lang)
        {            
            // The form is shown modally. Its SelectedLanguage is read back before disposal, so the
            // caller's language becomes whatever was selected when the dialog closed.
            using (TranslateDBForm frm = new TranslateDBForm(lang))
            {
                frm.ShowDialog();
                lang = frm.SelectedLanguage;
            }
        }

        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it; null is treated as empty.
        /// For example, a`b becomes `a``b`.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// The search is case-insensitive because both the term and each key and value are
        /// upper-cased before Contains. A row is shown when the key or the value matches, and an
        /// empty term matches everything.
        /// </summary>
        void PopulateTable()
        {         

            string searchterm = txtSearch.Text.Trim().ToUpperInvariant();


            // Painting is switched off before Rows.Clear and the bulk AddRange, then switched back
            // on and refreshed. This way the grid is drawn once, not once per row.
            SendMessage(dgvStrings.Handle, WM_SETREDRAW, false, 0);

            dgvStrings.Rows.Clear();

            // Column 1 holds the values, so its header shows the current language name.
            dgvStrings.Columns[1].HeaderText = cbxLanguages.Text;

            List <DataGridViewRow> rows = new List<DataGridViewRow>();
            int translated = 0;
            foreach (var pair in values)
            {
                var key = pair.Key.ToUpperInvariant();
                var val = pair.Value.ToUpperInvariant();

                // Translated entries are counted before any filter runs, so the count covers all
                // keys, not just the shown rows.
                if (val != "")
                {
                    translated += 1;
                }

                if (chkShowUntranslatedOnly.Checked && val != "")
                {
                    continue;
                }

                if (searchterm != "")
                {
                    if (!(key.Contains(searchterm) || val.Contains(searchterm)))
                        continue;
                }

                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dgvStrings);

                row.Cells[0].Value = pair.Key;
                row.Cells[1].Value = pair.Value;

                rows.Add(row);
                
            }

            // The rows are built off-grid and added in one AddRange call instead of one Add per
            // row.
            dgvStrings.Rows.AddRange(rows.ToArray());

            SendMessage(dgvStrings.Handle, WM_SETREDRAW, true, 0);

            dgvStrings.Refresh();

            // Worked example: 10 keys, 4 with text, and the untranslated-only filter on. The label
            // then reads translated 4, over 6 shown rows, and a total of 10.
            lblTranslated.Text = LocalizedLabels.Translated + ": " + translated.ToString() +"/" + dgvStrings.Rows.Count.ToString() + " - " + LocalizedLabels.Total + ": " + values.Count.ToString();

        }
        /// <summary>
        /// Clears the given dictionary and seeds it with every key from Translator.GetKeys set to
        /// empty. It then copies in values from the named table. Rows whose trimmed key is not
        /// among the seeded keys are ignored, and a later duplicate key overwrites an earlier one.
        /// </summary>
        void LoadValues(string dbname, Dictionary<string,string> values)
        {
            values.Clear();

            var keys = Translator.GetKeys();

            foreach (var key in keys)
            {                                
                values[key] = "";
            }

            // Any failure, such as a missing table, is swallowed with no message. The dictionary
            // is left with the seeded empty values plus whatever rows were read before the error.
            try
            {

                using (MySqlConnection con = new MySqlConnection(DBConnection.ConnectionString))
                {

                    con.Open();

                    using (MySqlCommand cmd = new MySqlCommand("SELECT Key1,Value1 FROM " + QuoteIdentifier(dbname) + ";", con))
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var key = reader.GetString(0).Trim();
                                var value = reader.GetString(1);
                                if (values.ContainsKey(key))
                                {
                                    values[key] = value;
                                }
                            }
                        }
                        
                    }                    
                }

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Setting SelectedIndex from its initial -1 raises SelectedIndexChanged, which loads
        /// values and fills the grid. A language that is not in the list falls back to the first
        /// item.
        /// </summary>
        private void TranslateDBForm_Load(object sender, EventArgs e)
        {
            var languages = Translator.LoadLanguages();
            foreach (var lang in languages)
            {
                cbxLanguages.Items.Add(lang);
            }

            int index = cbxLanguages.Items.IndexOf(SelectedLanguage);
            if (index < 0)
                index = 0;

            cbxLanguages.SelectedIndex = index;
            SelectedLanguage = cbxLanguages.Text;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            PopulateTable();
        }
        private void chkShowUntranslatedOnly_CheckedChanged(object sender, EventArgs e)
        {
            PopulateTable();
        }

        /// <summary>
        /// Clearing the text raises TextChanged, which rebuilds the grid without a filter.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtSearch.Text = "";
        }

        private void cbxLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedLanguage = cbxLanguages.Text;
            // The language name is used directly as the table name for loading.
            this.LoadValues(SelectedLanguage, values);
            PopulateTable();
            
        }

        /// <summary>
        /// Writes every entry of `values` to the named table, reusing one command and clearing its
        /// parameters for each key. A single failure stops the loop and shows the message along
        /// with the last SQL text tried.
        /// </summary>
        private void WriteaValue(string dbname)
        {
            string query = "N/A";

            try
            {
                using (MySqlConnection con = new MySqlConnection(DBConnection.ConnectionString))
                {
                    con.Open();

                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = con;

                        foreach (var pair in values)
                        {

                            var key = (pair.Key ?? "").Trim();
                            var value = pair.Value ?? "";

                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@key", key);
                            cmd.Parameters.AddWithValue("@value", value);

                            // Try to update the row...

                            cmd.CommandText = "UPDATE " + QuoteIdentifier(dbname) + " SET Value1 = @value WHERE Key1 = @key;";
                            // `query` keeps the text of the last command prepared, so the error
                            // message can show which statement failed.
                            query = cmd.CommandText;
                            // If nothing was updated - create the new line wih the Key/Value pair...
                            if (cmd.ExecuteNonQuery() <= 0)
                            {
                                // Write a new row... 

                                if (value != "")
                                {
                                    // No row is inserted for an empty value, so untranslated keys
                                    // that have no row stay absent from the table.
                                    cmd.CommandText = "INSERT INTO " + QuoteIdentifier(dbname) + " VALUES(@key,@value);";
                                    query = cmd.CommandText;

                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }                        
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " : " + query);
            }

        }

        /// <summary>
        /// Saves one key to the table named by SelectedLanguage. An info message stays up during
        /// the write and is disposed afterwards, whether or not the write failed, because errors
        /// are caught inside.
        /// </summary>
        private void WriteaValue(string key, string value)
        {
            var f = ICEAPI.ShowInfoMessage(LocalizedLabels.Saving + "...", 4);

            string query = "N/A";
            try
            {

                key = (key ?? "").Trim();
                value = value ?? "";

                using (MySqlConnection con = new MySqlConnection(DBConnection.ConnectionString))
                {
                    con.Open();

                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = con;
                        // Both parameters are bound once and shared by the UPDATE and the possible
                        // INSERT that follows it.
                        cmd.Parameters.AddWithValue("@key", key);
                        cmd.Parameters.AddWithValue("@value", value);

                        // Try to update the row...

                        cmd.CommandText = "UPDATE " + QuoteIdentifier(SelectedLanguage) + " SET Value1 = @value WHERE Key1 = @key;";
                        query= cmd.CommandText;
                
                        if (cmd.ExecuteNonQuery()<=0)
                        {
                            if (value != "")
                            {
                                cmd.CommandText = "INSERT INTO " + QuoteIdentifier(SelectedLanguage) + " VALUES(@key,@value);";
                                query = cmd.CommandText;

                                cmd.ExecuteNonQuery();
                            }                            
                        }                                      
                        
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " : " + query);
            }

            f.Dispose();
        }

        /// <summary>
        /// Only column 1 is editable, since colKey is read-only, so other columns are ignored. A
        /// cleared cell holds null and is stored as an empty string.
        /// </summary>
        private void dgvStrings_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string key = "";
            string val = "";
            if (e.ColumnIndex != 1)
                return;

            key = dgvStrings.Rows[e.RowIndex].Cells[0].Value.ToString();
            val = "";
            if (dgvStrings.Rows[e.RowIndex].Cells[1].Value != null)
            {
                val = dgvStrings.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
            
            // The dictionary is updated so counts and filters match the edit. The grid is not
            // rebuilt, so an edited row stays visible under the untranslated-only filter until the
            // next PopulateTable.
            values[key] = val;

            WriteaValue(key, val);
            
        }
        /// <summary>
        /// Returns empty for null. Otherwise it doubles single quotes, turns each double quote into
        /// two single quotes, and doubles backslashes. For example, it\'s becomes it\\''s.
        /// </summary>
        public static string ToSQLSafeString(string s)
        {
            if (s == null)
                return "";
            s = s.Replace("'", "''");
            s = s.Replace("\"", "''");
            s = s.Replace("\\", "\\\\");
            return s;
        }

        /// <summary>
        /// Edits are already saved per cell in dgvStrings_CellEndEdit. This button closes the
        /// dialog through its DialogResult of OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        private void TranslateDBForm_Shown(object sender, EventArgs e)
        {

        }

        private void TranslateDBForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void TranslateDBForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// An existing name, compared without regard to case, is simply selected. A new name is
        /// added as a combo item and selected. No table is created here, so the failed load in
        /// LoadValues leaves every value empty.
        /// </summary>
        private void btnAddLang_Click(object sender, EventArgs e)
        {
            string name = "";

            if (InputStringForm.Apply(LocalizedLabels.Language, ref name, false))
            {
                name = name.Trim();

                int i = -1;
                for (int ai = 0; ai < cbxLanguages.Items.Count; ai++)
                {
                    if (name.ToUpperInvariant() == cbxLanguages.Items[ai].ToString().ToUpperInvariant())
                    {
                        i = ai; break;
                    }
                }

                if (i >= 0)
                {
                    cbxLanguages.SelectedIndex = i;
                    return;
                }


                i = cbxLanguages.Items.Add(name);
                cbxLanguages.SelectedIndex = i;

            }
        }

        private void btnCopyLang_Click(object sender, EventArgs e)
        {
            // With one language or none there is nothing else to copy from.
            if (cbxLanguages.Items.Count <= 1)
                return;

            List<string> lList = new List<string>();

            int index = cbxLanguages.SelectedIndex;

            for (int ai = 0; ai < cbxLanguages.Items.Count; ai++)
            {
                if (ai != index)
                {
                    lList.Add(cbxLanguages.Items[ai].ToString());
                }
            }

            var lang = CopyLanguageForm.Apply(lList);
            if (lang != "")
            {
                MessageBox.Show(LocalizedLabels.AllStringsInLanguage + cbxLanguages.Text + LocalizedLabels.Copied + lang);

                var f = ICEAPI.ShowInfoMessage(LocalizedLabels.Working + "...", 4);

                Dictionary<string,string> orig = new Dictionary<string,string>();

                // The source language is loaded into a separate dictionary, so `values` keeps the
                // current language.
                LoadValues(lang, orig);

                Dictionary<string, string> toCopy = new Dictionary<string,string>();

                // Only entries that are empty in the current language take a non-empty source
                // value. For example, if the current language has A empty and B as x, and the
                // source has A as a and B as y, then A becomes a and B stays x.
                foreach (var pair in values)
                {
                    if (pair.Value=="")
                    {
                        if (orig.ContainsKey(pair.Key))
                        {
                            if (orig[pair.Key] != "")
                            {
                                toCopy[pair.Key] = orig[pair.Key];
                            }
                        }
                    }
                }

                // Matches are gathered in toCopy first and applied in a second loop, so `values`
                // is not written to while it is being enumerated.
                foreach (var pair in toCopy)
                {
                    values[pair.Key] = pair.Value;
                }

                // The whole dictionary is written to the current language's table, not just the
                // copied entries.
                WriteaValue(cbxLanguages.Text);

                PopulateTable();

                f.Dispose();
            }
        }

        /// <summary>
        /// Each time the tooltip pops up, its text is replaced with Translator.GetString applied to
        /// the current text. The handler is detached during SetToolTip and reattached afterwards.
        /// </summary>
        private void This_PopupEvent(object sender, PopupEventArgs e)
        {
            ToolTipDB.Popup -= new PopupEventHandler(This_PopupEvent);
            ToolTipDB.SetToolTip(e.AssociatedControl, Translator.GetString(ToolTipDB.GetToolTip(e.AssociatedControl)));
            ToolTipDB.Popup += new PopupEventHandler(This_PopupEvent);
        }

        private void btnDelLang_Click(object sender, EventArgs e)
        {
            // The last remaining language cannot be deleted.
            if (cbxLanguages.Items.Count <= 1)
                return;

            // The confirmation defaults to No (Button2). On Yes, the table is dropped, the item is
            // removed, and selecting index 0 reloads the first language.
            if (MessageBox.Show(LocalizedLabels.AreYouSureDelDB + SelectedLanguage + LocalizedLabels.ThereIsNoUndoQ, LocalizedLabels.Delete, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                using (MySqlConnection con = new MySqlConnection(DBConnection.ConnectionString))
                {
                    con.Open();

                    using (MySqlCommand cmd = new MySqlCommand("DROP TABLE " + QuoteIdentifier(SelectedLanguage) + ";", con))
                    {
                        cmd.CommandType = CommandType.Text;

                        cmd.ExecuteNonQuery();
                    }

                    cbxLanguages.Items.RemoveAt(cbxLanguages.SelectedIndex);

                    cbxLanguages.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Double-clicking a key cell copies the key text to the clipboard.
        /// </summary>
        private void dgvStrings_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            Clipboard.SetText(dgvStrings.Rows[e.RowIndex].Cells[0].Value.ToString());

        }

        private void btnCloneLang_Click(object sender, EventArgs e)
        {
            string name = SelectedLanguage;

            if (InputStringForm.Apply(LocalizedLabels.NewLanguageName, ref name, false))
            {

                if (MessageBox.Show(LocalizedLabels.AreYouSureQ, LocalizedLabels.Info, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The new name is passed through ToSQLSafeString before QuoteIdentifier, so
                    // both transformations apply to the table name.
                    name = ToSQLSafeString(name);

                    using (MySqlConnection con = new MySqlConnection(DBConnection.ConnectionString))
                    {
                        con.Open();

                        // CREATE TABLE ... SELECT creates the new table with all rows of the
                        // current language. The combo box is not updated with the new name.
                        using (MySqlCommand cmd = new MySqlCommand("CREATE TABLE " + QuoteIdentifier(name) + " SELECT * FROM " + QuoteIdentifier(SelectedLanguage) + ";", con))
                        {
                            cmd.CommandType = CommandType.Text;

                            cmd.ExecuteNonQuery();

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns ToolTipDB, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel with the search, filter and language controls; the grid
        /// filling the middle; and a bottom panel with the Save button. The add, copy, delete and
        /// clone buttons start hidden. The grid uses EditOnEnter with a read-only key column, so
        /// editing a value cell starts on entry and ends in CellEndEdit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TranslateDBForm));
            this.dgvStrings = new DataGridView();
            this.colKey = new DataGridViewTextBoxColumn();
            this.colValue = new DataGridViewTextBoxColumn();
            this.chkShowUntranslatedOnly = new CheckBox();
            this.pnlBottom = new Panel();
            this.btnSave = new Button();
            this.pnlTop = new Panel();
            this.btnCloneLang = new Button();
            this.btnDelLang = new Button();
            this.btnCopyLang = new Button();
            this.btnAddLang = new Button();
            this.lblTranslated = new Label();
            this.lblLanguage = new Label();
            this.cbxLanguages = new ComboBox();
            this.btnClear = new Button();
            this.txtSearch = new TextBox();
            this.lblSearch = new Label();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.ToolTipDB = new ToolTip(this.components);
            ((ISupportInitialize)(this.dgvStrings)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvStrings
            // 
            this.dgvStrings.AllowUserToAddRows = false;
            this.dgvStrings.AllowUserToDeleteRows = false;
            this.dgvStrings.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = Color.FromArgb(244, 244, 244);
            this.dgvStrings.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = Color.Azure;
            columnHeaderStyle.Font = new Font(StringTable.GetText9(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvStrings.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvStrings.ColumnHeadersHeight = 24;
            this.dgvStrings.Columns.AddRange(new DataGridViewColumn[] {
            this.colKey,
            this.colValue});
            this.dgvStrings.Dock = DockStyle.Fill;
            this.dgvStrings.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvStrings.EnableHeadersVisualStyles = false;
            this.dgvStrings.Location = new Point(0, 75);
            this.dgvStrings.MultiSelect = false;
            this.dgvStrings.Name = StringTable.GetText10();
            this.dgvStrings.RowHeadersVisible = false;
            this.dgvStrings.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgvStrings.ScrollBars = ScrollBars.Vertical;
            this.dgvStrings.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvStrings.ShowEditingIcon = false;
            this.dgvStrings.Size = new Size(874, 515);
            this.dgvStrings.TabIndex = 61;
            this.dgvStrings.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvStrings_CellDoubleClick);
            this.dgvStrings.CellEndEdit += new DataGridViewCellEventHandler(this.dgvStrings_CellEndEdit);
            // 
            // colKey
            // 
            this.colKey.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colKey.HeaderText = StringTable.GetText2421();
            this.colKey.Name = StringTable.GetText16();
            this.colKey.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.HeaderText = StringTable.GetText2422();
            this.colValue.Name = StringTable.GetText18();
            // 
            // chkShowUntranslatedOnly
            // 
            this.chkShowUntranslatedOnly.AutoSize = true;
            this.chkShowUntranslatedOnly.Location = new Point(12, 51);
            this.chkShowUntranslatedOnly.Name = StringTable.GetText2423();
            this.chkShowUntranslatedOnly.Size = new Size(97, 17);
            this.chkShowUntranslatedOnly.TabIndex = 64;
            this.chkShowUntranslatedOnly.Text = StringTable.GetText2424();
            this.chkShowUntranslatedOnly.UseVisualStyleBackColor = true;
            this.chkShowUntranslatedOnly.CheckedChanged += new EventHandler(this.chkShowUntranslatedOnly_CheckedChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 590);
            this.pnlBottom.Name = StringTable.GetText11();
            this.pnlBottom.Size = new Size(874, 50);
            this.pnlBottom.TabIndex = 65;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.None;
            this.btnSave.DialogResult = DialogResult.OK;
            this.btnSave.Location = new Point(400, 15);
            this.btnSave.Name = StringTable.GetText15();
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = StringTable.GetText2425();
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnCloneLang);
            this.pnlTop.Controls.Add(this.btnDelLang);
            this.pnlTop.Controls.Add(this.btnCopyLang);
            this.pnlTop.Controls.Add(this.btnAddLang);
            this.pnlTop.Controls.Add(this.lblTranslated);
            this.pnlTop.Controls.Add(this.lblLanguage);
            this.pnlTop.Controls.Add(this.cbxLanguages);
            this.pnlTop.Controls.Add(this.btnClear);
            this.pnlTop.Controls.Add(this.txtSearch);
            this.pnlTop.Controls.Add(this.lblSearch);
            this.pnlTop.Controls.Add(this.chkShowUntranslatedOnly);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = StringTable.GetText218();
            this.pnlTop.Size = new Size(874, 75);
            this.pnlTop.TabIndex = 66;
            // 
            // btnCloneLang
            // 
            this.btnCloneLang.Location = new Point(519, 49);
            this.btnCloneLang.Name = StringTable.GetText128();
            this.btnCloneLang.Size = new Size(212, 23);
            this.btnCloneLang.TabIndex = 217;
            this.btnCloneLang.Text = StringTable.GetText2426();
            this.btnCloneLang.UseVisualStyleBackColor = true;
            this.btnCloneLang.Visible = false;
            this.btnCloneLang.Click += new EventHandler(this.btnCloneLang_Click);
            // 
            // btnDelLang
            // 
            this.btnDelLang.Location = new Point(294, 49);
            this.btnDelLang.Name = StringTable.GetText140();
            this.btnDelLang.Size = new Size(218, 23);
            this.btnDelLang.TabIndex = 216;
            this.btnDelLang.Text = StringTable.GetText2427();
            this.btnDelLang.UseVisualStyleBackColor = true;
            this.btnDelLang.Visible = false;
            this.btnDelLang.Click += new EventHandler(this.btnDelLang_Click);
            // 
            // btnCopyLang
            // 
            this.btnCopyLang.Location = new Point(737, 22);
            this.btnCopyLang.Name = StringTable.GetText113();
            this.btnCopyLang.Size = new Size(127, 23);
            this.btnCopyLang.TabIndex = 215;
            this.btnCopyLang.Text = StringTable.GetText1754();
            this.btnCopyLang.UseVisualStyleBackColor = true;
            this.btnCopyLang.Visible = false;
            this.btnCopyLang.Click += new EventHandler(this.btnCopyLang_Click);
            // 
            // btnAddLang
            // 
            this.btnAddLang.Location = new Point(519, 22);
            this.btnAddLang.Name = StringTable.GetText14();
            this.btnAddLang.Size = new Size(212, 23);
            this.btnAddLang.TabIndex = 214;
            this.btnAddLang.Text = StringTable.GetText2428();
            this.btnAddLang.UseVisualStyleBackColor = true;
            this.btnAddLang.Visible = false;
            this.btnAddLang.Click += new EventHandler(this.btnAddLang_Click);
            // 
            // lblTranslated
            // 
            this.lblTranslated.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblTranslated.ForeColor = Color.Blue;
            this.lblTranslated.Location = new Point(715, 49);
            this.lblTranslated.Name = StringTable.GetText31();
            this.lblTranslated.Size = new Size(147, 23);
            this.lblTranslated.TabIndex = 213;
            this.lblTranslated.Text = StringTable.GetText2429();
            this.lblTranslated.TextAlign = ContentAlignment.BottomRight;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new Point(294, 8);
            this.lblLanguage.Name = StringTable.GetText22();
            this.lblLanguage.Size = new Size(55, 13);
            this.lblLanguage.TabIndex = 212;
            this.lblLanguage.Text = StringTable.GetText786();
            // 
            // cbxLanguages
            // 
            this.cbxLanguages.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxLanguages.FormattingEnabled = true;
            this.cbxLanguages.Location = new Point(294, 23);
            this.cbxLanguages.Name = StringTable.GetText406();
            this.cbxLanguages.Size = new Size(218, 21);
            this.cbxLanguages.TabIndex = 211;
            this.cbxLanguages.SelectedIndexChanged += new EventHandler(this.cbxLanguages_SelectedIndexChanged);
            // 
            // btnClear
            // 
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Image = ((Image)(resources.GetObject(StringTable.GetText290())));
            this.btnClear.ImeMode = ImeMode.NoControl;
            this.btnClear.Location = new Point(246, 20);
            this.btnClear.Name = StringTable.GetText130();
            this.btnClear.Size = new Size(28, 28);
            this.btnClear.TabIndex = 210;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(12, 25);
            this.txtSearch.Name = StringTable.GetText2033();
            this.txtSearch.Size = new Size(230, 20);
            this.txtSearch.TabIndex = 209;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new Point(12, 9);
            this.lblSearch.Name = StringTable.GetText29();
            this.lblSearch.Size = new Size(27, 13);
            this.lblSearch.TabIndex = 208;
            this.lblSearch.Text = StringTable.GetText2430();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = StringTable.GetText2421();
            this.dataGridViewTextBoxColumn1.Name = StringTable.GetText52();
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = StringTable.GetText2422();
            this.dataGridViewTextBoxColumn2.Name = StringTable.GetText360();
            // 
            // ToolTipDB
            // 
            this.ToolTipDB.Popup += new PopupEventHandler(this.This_PopupEvent);
            // 
            // TranslateDBForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(874, 640);
            this.Controls.Add(this.dgvStrings);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.MinimizeBox = false;
            this.Name = StringTable.GetText2431();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.GetText2432();
            this.FormClosing += new FormClosingEventHandler(this.TranslateDBForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.TranslateDBForm_FormClosed);
            this.Load += new EventHandler(this.TranslateDBForm_Load);
            this.Shown += new EventHandler(this.TranslateDBForm_Shown);
            ((ISupportInitialize)(this.dgvStrings)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private IContainer components;
        private DataGridView dgvStrings;
        private DataGridViewTextBoxColumn colKey;
        private DataGridViewTextBoxColumn colValue;
        private CheckBox chkShowUntranslatedOnly;
        private Panel pnlBottom;
        private Button btnSave;
        private Panel pnlTop;
        private Button btnClear;
        private TextBox txtSearch;
        private Label lblSearch;
        private Label lblLanguage;
        private ComboBox cbxLanguages;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Label lblTranslated;
        private Button btnAddLang;
        private Button btnCopyLang;
        private Button btnDelLang;
        private Button btnCloneLang;
        private ToolTip ToolTipDB;
    }
}
