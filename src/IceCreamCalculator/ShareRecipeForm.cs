/*
 * Lets the user browse, filter and pick recipes from a MySQL-backed shared list, and rename their
 * author name, from inside a modal dialog. LoadData fetches every recipe into dataTable, and
 * Search copies the ones that pass the checkbox and name filters into the grid. Each grid row
 * keeps its Recipe2 in the first cell's Tag, which the select, delete and extract handlers read
 * back. Apply opens the form and, when the dialog ends with OK, returns the field current.
 */
namespace IceCreamCalculator
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Text;
	using MySqlConnector;
	using System.Data;
	using System.Runtime.InteropServices;
	using Localization;

	public class ShareRecipeForm : Form
	{
		private System.ComponentModel.IContainer components;
		DataGridView dataGridViewEx1;
		private Panel panel2;
		private TextBox proEditName;
		private Label label5;
		private Button btn_Cancel;
		private Button button_OK;
		private Button btn_Delete;
		private Button button_StoreFormula;
		private CheckBox chk_AllShare;
		private DataGridViewTextBoxColumn RecipeName;
		private DataGridViewTextBoxColumn Creator;
		private DataGridViewTextBoxColumn Creation;
		private DataGridViewTextBoxColumn Privatly;
		private DataGridViewTextBoxColumn Info;
		private ToolTip toolTip1;
		private CheckBox cbNoPrivateShare;
		private CheckBox chk_PrivatlyShare;
		private Button btn_Overwrite;
		private Button btn_extract;
		private Panel panel4;
		private Button btn_clean;
		private TextBox txt_Search;
		private Label label1;

		public ShareRecipeForm(Recipe2 r)
		{
			this.InitializeComponent();
			Translator.TranslateControl(this);

			this.current = r;

			// Sets a non-public instance property of the grid, named by a StringTable text, to
			// true through reflection.
			dataGridViewEx1.GetType().GetProperty(StringTable.GetText8(), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridViewEx1, true, null);
		}

		/// <summary>
		/// Returns the selected recipe after OK from the OK button or a double-click, the passed-in
		/// recipe with appended ingredients after an extract, or null on cancel.
		/// </summary>
		public static Recipe2 Apply(Recipe2 r)
		{
			Recipe2 result = null;

			using (ShareRecipeForm f = new ShareRecipeForm(r))
			{
				if (f.ShowDialog() == DialogResult.OK)
				{
					result = f.current;
				}
			}

			return result;
		}

		/// <summary>
		/// Holds the unfiltered result of the last Recipe2.ListSql call; Search reads it and never
		/// changes it.
		/// </summary>
		List<Recipe2> dataTable = new List<Recipe2>();

		/// <summary>
		/// Loads the list, then selects the grid row whose recipe has the same DBID as current, but
		/// only when that DBID is zero or more.
		/// </summary>
		private void ShareRecipeForm_Load(object sender, EventArgs e)
		{

			this.proEditName.Text = Form1.UserName;

			this.LoadData();

			if (this.current.DBID >= 0)
			{
				for (int i = 0; i < this.dataGridViewEx1.Rows.Count; i++)
				{
					if (this.dataGridViewEx1.Rows[i].Cells[0].Tag is Recipe2 t)
					{
						if (t.DBID == this.current.DBID)
						{
							this.dataGridViewEx1.Rows[i].Selected = true;
							break;
						}
					}
				}
			}

			this.txt_Search.Focus();
			this.txt_Search.SelectAll();
		}

		/// <summary>
		/// Starts as the recipe passed to the constructor; CheckValues replaces it with the chosen
		/// row's recipe.
		/// </summary>
		public Recipe2 current;
		const int WM_SETREDRAW = 11;

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		static extern int SendMessage(IntPtr hWnd, int uMsg, bool wParam, int lParam);

		/// <summary>
		/// Rebuilds the grid from dataTable with redraw turned off through WM_SETREDRAW, so that
		/// many row additions paint once at the end.
		/// </summary>
		void Search()
		{
			List<Recipe2> t = this.dataTable;

			SendMessage(this.dataGridViewEx1.Handle, WM_SETREDRAW, false, 0);

			this.dataGridViewEx1.Rows.Clear();

			string s = this.txt_Search.Text.ToUpperInvariant().Trim();

			foreach (Recipe2 r in t)
			{
				// Other users' recipes are shown only while chk_AllShare is checked, and their
				// private recipes are never shown.
				if (!this.chk_AllShare.Checked)
					if (r.Author != Form1.UserName)
						continue;

				if (r.IsPrivate)
					if (r.Author != Form1.UserName)
						continue;

				// Private and non-private recipes each need their own checkbox checked to appear.
				if (r.IsPrivate)
				{
					if (!this.chk_PrivatlyShare.Checked)
						continue;
				}
				else
				{
					if (!this.cbNoPrivateShare.Checked)
						continue;
				}

				// Matching is a case-insensitive substring test on the trimmed name; for example
				// the search "van" becomes "VAN" and matches "Vanilla Deluxe" as "VANILLA DELUXE".
				string n = r.Name.ToUpperInvariant().Trim();

				if (s == StringTable.GetText3() || n.Contains(s))
				{
					int i = this.dataGridViewEx1.Rows.Add();

					this.dataGridViewEx1.Rows[i].Cells[0].Value = r.Name;
					this.dataGridViewEx1.Rows[i].Cells[0].ToolTipText = this.GetSummary(r);
					this.dataGridViewEx1.Rows[i].Cells[1].Value = r.Author;
					this.dataGridViewEx1.Rows[i].Cells[2].Value = r.Date.ToShortDateString();
					this.dataGridViewEx1.Rows[i].Cells[3].Value = r.IsPrivate ? StringTable.GetText2175() : StringTable.GetText2174();
					this.dataGridViewEx1.Rows[i].Cells[4].Value = r.Info;
					this.dataGridViewEx1.Rows[i].Cells[0].Tag = r;
				}
			}

			SendMessage(this.dataGridViewEx1.Handle, WM_SETREDRAW, true, 0);
			this.dataGridViewEx1.Refresh();
		}

		/// <summary>
		/// Builds the name-cell tooltip: the recipe name, then one entry per ingredient with its
		/// Value1 and name, each entry followed by the same StringTable separator.
		/// </summary>
		string GetSummary(Recipe2 r)
		{
			string s = StringTable.GetText3();

			var info = r.Calc(false, 4);

			s += r.Name + StringTable.GetText281();

			foreach (RecipeData d in info.GetIngredients(r.ingredients))
			{
				s += d.Value1 + StringTable.GetText425() + d.Name + StringTable.GetText281();
			}

			return s;
		}

		/// <summary>
		/// Renames the current user, skipping a name equal to a fixed StringTable text or equal to
		/// the current name.
		/// </summary>
		private void proEditName_Validated(object sender, EventArgs e)
		{
			string s = this.proEditName.Text.Trim();

			if (s == StringTable.GetText3())
				return;

			if (Form1.UserName == this.proEditName.Text)
				return;

			// Refuses a name that already appears as the author of any loaded recipe and restores
			// the old name.
			foreach (Recipe2 r in this.dataTable)
			{
				if (r.Author == proEditName.Text)
				{
					MessageBox.Show(LocalizedLabels.NameAlreadyExists);
					proEditName.Text = Form1.UserName;
					return;
				}
			}

			// Both statements need the old name, so Form1.UserName is changed only after they have
			// run on the one connection.
			StringBuilder sSql = new StringBuilder(StringTable.GetText2176());
			sSql.Append(MySqlHelper.EscapeString(this.proEditName.Text));
			sSql.Append(StringTable.GetText2177());
			sSql.Append(MySqlHelper.EscapeString(Form1.UserName));
			sSql.Append(StringTable.GetText1771());

			StringBuilder sSqlPV = new StringBuilder(StringTable.GetText2178());
			sSqlPV.Append(MySqlHelper.EscapeString(this.proEditName.Text));
			sSqlPV.Append(StringTable.GetText2179());
			sSqlPV.Append(MySqlHelper.EscapeString(Form1.UserName));
			sSqlPV.Append(StringTable.GetText1771());

			using (MySqlConnection connection = new MySqlConnection(StringTable.GetText1140()))
			{
				connection.Open();
				using (MySqlCommand command = new MySqlCommand(sSql.ToString(), connection))
				{
					command.CommandType = CommandType.Text;
					command.ExecuteNonQuery();
				}
				using (MySqlCommand command = new MySqlCommand(sSqlPV.ToString(), connection))
				{
					command.CommandType = CommandType.Text;
					command.ExecuteNonQuery();
				}
			}

			Form1.UserName = this.proEditName.Text;

			this.LoadData();
		}

		private void chk_AllShare_CheckedChanged(object sender, EventArgs e)
		{
			this.Search();
		}

		/// <summary>
		/// After saving, the new DBID is copied into current so that LoadData finds it in the list
		/// and enables Overwrite.
		/// </summary>
		private void button_Save_Click(object sender, EventArgs e)
		{
			Recipe2 r = RegisterRecipe.Apply(this.current, false);

			if (r != null)
			{
				r.SaveSql();
				this.current.DBID = r.DBID;
				LoadData();
			}
		}

		/// <summary>
		/// Overwrite stays enabled only while the freshly loaded list holds a recipe with current's
		/// DBID.
		/// </summary>
		void LoadData()
		{
			Form wait = ICEAPI.ShowInfoMessage(LocalizedLabels.Working + StringTable.GetText41(), 4);

			this.dataTable = Recipe2.ListSql();

			wait.Dispose();

			this.Search();

			this.btn_Overwrite.Enabled = false;

			foreach (Recipe2 d in this.dataTable)
			{
				if (d.DBID == this.current.DBID)
				{
					this.btn_Overwrite.Enabled = true;
					break;
				}
			}
		}

		/// <summary>
		/// Deletes the selected recipe by its DBID, but only when its Creator cell (column 1)
		/// matches the current user.
		/// </summary>
		private void button_Del_Click(object sender, EventArgs e)
		{
			if (this.dataGridViewEx1.SelectedRows == null)
				return;

			if (this.dataGridViewEx1.SelectedRows.Count <= 0)
				return;

			DataGridViewRow dvr = this.dataGridViewEx1.SelectedRows[0];

			if (dvr.Cells[1].Value.ToString() != Form1.UserName)
				return;

			int id = ((Recipe2)dvr.Cells[0].Tag).DBID;

			StringBuilder sSql = new StringBuilder(StringTable.GetText2180());
			sSql.Append(id.ToString());

			using (MySqlConnection connection = new MySqlConnection(StringTable.GetText1140()))
			{
				connection.Open();
				using (MySqlCommand command = new MySqlCommand(sSql.ToString(), connection))
				{
					command.CommandType = CommandType.Text;
					command.ExecuteNonQuery();
				}
			}

			this.LoadData();
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			this.CheckValues();
		}

		/// <summary>
		/// Does nothing when no row is selected. A recipe by another author gets DBID -1, which the
		/// Load selection test and any DBID-based lookup in this form treat as no match.
		/// </summary>
		void CheckValues()
		{
			if (this.dataGridViewEx1.SelectedRows == null)
				return;

			if (this.dataGridViewEx1.SelectedRows.Count <= 0)
				return;

			DataGridViewRow dvr = this.dataGridViewEx1.SelectedRows[0];

			this.current = (Recipe2)dvr.Cells[0].Tag;
			SyncRecipe.Apply(this.current);

			if (Form1.UserName != dvr.Cells[1].Value.ToString())
				this.current.DBID = -1;

			this.DialogResult = DialogResult.OK;
		}

		private void dataGridViewEx1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0)
				return;

			this.CheckValues();
		}

		/// <summary>
		/// Stops with a message and skips the reload when UpdateSql reports failure.
		/// </summary>
		private void btn_Overwrite_Click(object sender, EventArgs e)
		{
			Recipe2 r = RegisterRecipe.Apply(this.current, true);

			if (r != null)
			{
				if (!r.UpdateSql())
				{
					MessageBox.Show(StringTable.GetText2181());
					return;
				}

				LoadData();
			}
		}

		/// <summary>
		/// Prompts for a weight, starting from the selected recipe's own weight, and gives up if
		/// the prompt is cancelled.
		/// </summary>
		private void btn_extract_Click(object sender, EventArgs e)
		{
			if (this.dataGridViewEx1.SelectedRows == null)
				return;

			if (this.dataGridViewEx1.SelectedRows.Count <= 0)
				return;

			DataGridViewRow dvr = this.dataGridViewEx1.SelectedRows[0];

			Recipe2 r = dvr.Cells[0].Tag as Recipe2;

			double weight = r.Weight();

			if (!InputStringForm.GetDouble(LocalizedLabels.Weight, ref weight))
				return;

			// After balancing to the entered weight, the ingredients are appended to current
			// rather than replacing it, and the dialog closes with OK.
			r.BalanceWeight(weight, -1);
			SyncRecipe.Apply(r);

			foreach (Ingredient2 i in r.ingredients)
			{
				this.current.ingredients.Add(i);
			}

			this.DialogResult = DialogResult.OK;
		}

		private void btn_clean_Click(object sender, EventArgs e)
		{
			this.txt_Search.Text = StringTable.GetText3();
		}

		private void txt_Search_TextChanged(object sender, EventArgs e)
		{
			this.Search();
		}

		private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Shows each control's tooltip text through Translator.GetString at the moment it pops up.
		/// </summary>
		private void ToolTipHandler(object sender, PopupEventArgs e)
		{
			this.toolTip1.Popup -= new System.Windows.Forms.PopupEventHandler(this.ToolTipHandler);
			this.toolTip1.SetToolTip(e.AssociatedControl, Translator.GetString(this.toolTip1.GetToolTip(e.AssociatedControl)));
			this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTipHandler);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (this.components != null)
					this.components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// All three filter checkboxes start checked and share one handler that reruns Search; the
		/// OK button is the AcceptButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShareRecipeForm));
			this.dataGridViewEx1 = new System.Windows.Forms.DataGridView();
			this.RecipeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Creator = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Creation = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Privatly = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Info = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btn_extract = new System.Windows.Forms.Button();
			this.btn_Overwrite = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.btn_Delete = new System.Windows.Forms.Button();
			this.button_StoreFormula = new System.Windows.Forms.Button();
			this.cbNoPrivateShare = new System.Windows.Forms.CheckBox();
			this.chk_PrivatlyShare = new System.Windows.Forms.CheckBox();
			this.chk_AllShare = new System.Windows.Forms.CheckBox();
			this.proEditName = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btn_clean = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.txt_Search = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridViewEx1
			// 
			this.dataGridViewEx1.AllowUserToAddRows = false;
			this.dataGridViewEx1.AllowUserToDeleteRows = false;
			this.dataGridViewEx1.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewEx1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.dataGridViewEx1, StringTable.GetText10());
			this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
						this.RecipeName,
						this.Creator,
						this.Creation,
						this.Privatly,
						this.Info});
			this.dataGridViewEx1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridViewEx1.EnableHeadersVisualStyles = false;
			this.dataGridViewEx1.MultiSelect = false;
			this.dataGridViewEx1.Name = StringTable.GetText10();
			this.dataGridViewEx1.ReadOnly = true;
			this.dataGridViewEx1.RowHeadersVisible = false;
			this.dataGridViewEx1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewEx1.ShowEditingIcon = false;
			this.dataGridViewEx1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewEx1_CellMouseDoubleClick);
			this.dataGridViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewEx1_KeyDown);
			// 
			// RecipeName
			// 
			resources.ApplyResources(this.RecipeName, StringTable.GetText16());
			this.RecipeName.Name = StringTable.GetText16();
			this.RecipeName.ReadOnly = true;
			// 
			// Creator
			// 
			resources.ApplyResources(this.Creator, StringTable.GetText17());
			this.Creator.Name = StringTable.GetText17();
			this.Creator.ReadOnly = true;
			// 
			// Creation
			// 
			resources.ApplyResources(this.Creation, StringTable.GetText18());
			this.Creation.Name = StringTable.GetText18();
			this.Creation.ReadOnly = true;
			// 
			// Privatly
			// 
			resources.ApplyResources(this.Privatly, StringTable.GetText107());
			this.Privatly.Name = StringTable.GetText107();
			this.Privatly.ReadOnly = true;
			// 
			// Info
			// 
			this.Info.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Info, StringTable.GetText53());
			this.Info.Name = StringTable.GetText53();
			this.Info.ReadOnly = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btn_extract);
			this.panel2.Controls.Add(this.btn_Overwrite);
			this.panel2.Controls.Add(this.btn_Cancel);
			this.panel2.Controls.Add(this.button_OK);
			this.panel2.Controls.Add(this.btn_Delete);
			this.panel2.Controls.Add(this.button_StoreFormula);
			resources.ApplyResources(this.panel2, StringTable.GetText11());
			this.panel2.Name = StringTable.GetText11();
			// 
			// btn_extract
			// 
			resources.ApplyResources(this.btn_extract, StringTable.GetText128());
			this.btn_extract.Name = StringTable.GetText128();
			this.toolTip1.SetToolTip(this.btn_extract, resources.GetString(StringTable.GetText129()));
			this.btn_extract.UseVisualStyleBackColor = true;
			this.btn_extract.Click += new System.EventHandler(this.btn_extract_Click);
			// 
			// btn_Overwrite
			// 
			resources.ApplyResources(this.btn_Overwrite, StringTable.GetText2108());
			this.btn_Overwrite.Name = StringTable.GetText2108();
			this.toolTip1.SetToolTip(this.btn_Overwrite, resources.GetString(StringTable.GetText2109()));
			this.btn_Overwrite.UseVisualStyleBackColor = true;
			this.btn_Overwrite.Click += new System.EventHandler(this.btn_Overwrite_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btn_Cancel, StringTable.GetText140());
			this.btn_Cancel.Name = StringTable.GetText140();
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// button_OK
			// 
			resources.ApplyResources(this.button_OK, StringTable.GetText113());
			this.button_OK.Name = StringTable.GetText113();
			this.toolTip1.SetToolTip(this.button_OK, resources.GetString(StringTable.GetText1005()));
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// btn_Delete
			// 
			resources.ApplyResources(this.btn_Delete, StringTable.GetText14());
			this.btn_Delete.Name = StringTable.GetText14();
			this.toolTip1.SetToolTip(this.btn_Delete, resources.GetString(StringTable.GetText112()));
			this.btn_Delete.UseVisualStyleBackColor = true;
			this.btn_Delete.Click += new System.EventHandler(this.button_Del_Click);
			// 
			// button_StoreFormula
			// 
			resources.ApplyResources(this.button_StoreFormula, StringTable.GetText15());
			this.button_StoreFormula.Name = StringTable.GetText15();
			this.toolTip1.SetToolTip(this.button_StoreFormula, resources.GetString(StringTable.GetText111()));
			this.button_StoreFormula.UseVisualStyleBackColor = true;
			this.button_StoreFormula.Click += new System.EventHandler(this.button_Save_Click);
			// 
			// cbNoPrivateShare
			// 
			this.cbNoPrivateShare.Checked = true;
			this.cbNoPrivateShare.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.cbNoPrivateShare, StringTable.GetText2182());
			this.cbNoPrivateShare.Name = StringTable.GetText2182();
			this.cbNoPrivateShare.UseVisualStyleBackColor = true;
			this.cbNoPrivateShare.CheckedChanged += new System.EventHandler(this.chk_AllShare_CheckedChanged);
			// 
			// chk_PrivatlyShare
			// 
			this.chk_PrivatlyShare.Checked = true;
			this.chk_PrivatlyShare.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chk_PrivatlyShare, StringTable.GetText2183());
			this.chk_PrivatlyShare.Name = StringTable.GetText2183();
			this.chk_PrivatlyShare.UseVisualStyleBackColor = true;
			this.chk_PrivatlyShare.CheckedChanged += new System.EventHandler(this.chk_AllShare_CheckedChanged);
			// 
			// chk_AllShare
			// 
			this.chk_AllShare.Checked = true;
			this.chk_AllShare.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chk_AllShare, StringTable.GetText2184());
			this.chk_AllShare.Name = StringTable.GetText2184();
			this.toolTip1.SetToolTip(this.chk_AllShare, resources.GetString(StringTable.GetText2185()));
			this.chk_AllShare.UseVisualStyleBackColor = true;
			this.chk_AllShare.CheckedChanged += new System.EventHandler(this.chk_AllShare_CheckedChanged);
			// 
			// proEditName
			// 
			resources.ApplyResources(this.proEditName, StringTable.GetText179());
			this.proEditName.BackColor = System.Drawing.Color.WhiteSmoke;
			this.proEditName.Name = StringTable.GetText179();
			this.toolTip1.SetToolTip(this.proEditName, resources.GetString(StringTable.GetText2186()));
			this.proEditName.Validated += new System.EventHandler(this.proEditName_Validated);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, StringTable.GetText22());
			this.label5.Name = StringTable.GetText22();
			this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTipHandler);
			// 
			// btn_clean
			// 
			this.btn_clean.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.btn_clean, StringTable.GetText130());
			this.btn_clean.Name = StringTable.GetText130();
			this.toolTip1.SetToolTip(this.btn_clean, resources.GetString(StringTable.GetText131()));
			this.btn_clean.UseVisualStyleBackColor = true;
			this.btn_clean.Click += new System.EventHandler(this.btn_clean_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btn_clean);
			this.panel4.Controls.Add(this.txt_Search);
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.chk_AllShare);
			this.panel4.Controls.Add(this.cbNoPrivateShare);
			this.panel4.Controls.Add(this.label5);
			this.panel4.Controls.Add(this.chk_PrivatlyShare);
			this.panel4.Controls.Add(this.proEditName);
			resources.ApplyResources(this.panel4, StringTable.GetText218());
			this.panel4.Name = StringTable.GetText218();
			// 
			// txt_Search
			// 
			resources.ApplyResources(this.txt_Search, StringTable.GetText21());
			this.txt_Search.Name = StringTable.GetText21();
			this.txt_Search.TextChanged += new System.EventHandler(this.txt_Search_TextChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, StringTable.GetText29());
			this.label1.Name = StringTable.GetText29();
			// 
			// ShareRecipeForm
			// 
			this.AcceptButton = this.button_OK;
			resources.ApplyResources(this, StringTable.GetText19());
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
			this.Controls.Add(this.dataGridViewEx1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel4);
			this.MinimizeBox = false;
			this.Name = StringTable.GetText2187();
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ShareRecipeForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);

		}

	}
}
