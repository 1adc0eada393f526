/*
 * Lets the user view three built-in charts of target percentage ranges and create, edit, reorder
 * and delete custom charts saved as .ichr INI files under the common application data folder. On
 * load, the ingredient keys from RecipeInfo2.ChartData fill the grid's first column, and Fill
 * builds vars: the three presets followed by one entry per file. The combo box picks the chart to
 * show. Its Tag remembers the index shown before, so UpdateVal can write the grid back to that
 * chart before another one is displayed. OK writes back the current chart, deletes the .ichr files
 * in the folder and saves each custom chart again; Apply then stores the chosen name in
 * Form1.ChartName.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Data;
namespace IceCreamCalculator
{
	/// <summary>
	/// Entries 0 to 2 of vars are the presets. The grid and its row buttons are enabled only for
	/// higher indices, so only custom charts can be edited.
	/// </summary>
	public class DesignChartForm : Form
	{
		private bool FillingData = false;
		private ComboBox cbIngredients;
		private System.ComponentModel.IContainer components;
		private DataGridView dgv;
		private Button button1;
		private Button button2;
		private Button button3;
		private Button button4;
		private Button button5;
		private Button button6;
		private ComboBox comboBox1;
		private Button button7;
		private Button button8;
		private ToolTip toolTip1;
		/// <summary>
		/// Name of the shown chart. It starts as Form1.ChartName and follows the combo box text
		/// after each selection.
		/// </summary>
		public string CName = "";
		private Label label1;
		private DataGridViewComboBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;

		/// <summary>
		/// Holds one entry per combo box item, in the same order, so a combo index is also an index
		/// here. Each entry pairs a chart name with its rows.
		/// </summary>
		List<KeyValuePair<string, List<ChartDataItem>>> vars = new List<KeyValuePair<string, List<ChartDataItem>>>();
		/// <summary>
		/// Ingredient keys in the order their translated names were added to the first grid column.
		/// The position of a cell's text among that column's items gives back its key.
		/// </summary>
		List<string> allkeys = new List<string>();
		public DesignChartForm()
		{
			InitializeComponent();
			Translator.TranslateControl(this);
			CName = Form1.ChartName;
			// DoubleBuffered is protected on DataGridView, so it is set through reflection to
			// reduce redraw flicker.
			dgv.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dgv, true, null);
			label1.Text = "";
		}
		/// <summary>
		/// Shows the form modally. On OK, a name equal to a translated preset name is turned back
		/// into IceCream, Gelato or Sorbet before it is stored in Form1.ChartName. Cancel returns
		/// false and leaves that name alone.
		/// </summary>
		public static bool Apply()
		{
			using (DesignChartForm f = new DesignChartForm())
			{
				if (f.ShowDialog() == DialogResult.OK)
				{
					if (f.CName == Translator.GetString(LocalizedLabels.IceCream))
					{
						f.CName = "IceCream";
					}
					if (f.CName == Translator.GetString(LocalizedLabels.Gelato))
					{
						f.CName = "Gelato";
					}
					if (f.CName == Translator.GetString(LocalizedLabels.Sorbet))
					{
						f.CName = "Sorbet";
					}
					Form1.ChartName = f.CName;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// The column items must exist before Fill selects a chart, because the selection handler
		/// puts translated names into cells of this combo column.
		/// </summary>
		void LoadChartFormLoad(object sender, EventArgs e)
		{
			var col = (DataGridViewComboBoxColumn)dgv.Columns[0];
			RecipeInfo2 r = new RecipeInfo2();
			foreach (var o in r.ChartData())
			{
				col.Items.Add(Translator.GetString(o.Key));
				allkeys.Add(o.Key);
			}
			Fill();
		}
		/// <summary>
		/// A preset key returns a fresh preset list. Any other name reads the file from
		/// ICEAPI.ChartFileName. If that file is missing, the name is reset to IceCream and the ice
		/// cream preset is returned.
		/// </summary>
		public static List<ChartDataItem> GetChart()
		{
			if (Form1.ChartName == "IceCream")
			{
				return GetChartIceCream();
			}
			if (Form1.ChartName == "Gelato")
			{
				return GetChartGelato();
			}
			if (Form1.ChartName == "Sorbet")
			{
				return GetChartSorbet();
			}
			var lst = new List<ChartDataItem>();
			var nm = ICEAPI.ChartFileName();
			if (File.Exists(nm))
			{
				lst = LoadFromFile(nm).Value;
			}
			else
			{
				Form1.ChartName = "IceCream";
				lst = GetChartIceCream();
			}
			return lst;
		}
		/// <summary>
		/// Builds new objects on each call, so callers can change the list without touching other
		/// presets. Every row uses both bounds, e.g. fat from 14 to 19 percent.
		/// </summary>
		public static List<ChartDataItem> GetChartIceCream()
		{
			return new List<ChartDataItem>
			{
				new ChartDataItem(
					"FatContent",
					LocalizedLabels.TotalFat + " (%)",
					14, 19, true, true
				),
				new ChartDataItem(
					"SugarContent",
					LocalizedLabels.Sugar + " (%)",
					14, 20, true, true
				),
				new ChartDataItem(
					"MSNF",
					LocalizedLabels.MSNF + " (%)",
					5, 12, true, true
				),
				new ChartDataItem(
					"TotalSolids",
					LocalizedLabels.TotalSolids + " (%)",
					37, 55, true, true
				),
				new ChartDataItem(
					"TotalMilkSolids",
					LocalizedLabels.Water + " (%)",
					45, 63, true, true
				)
			};

		}
		public static List<ChartDataItem> GetChartGelato()
		{
			return new List<ChartDataItem>
			{
				new ChartDataItem(
					"FatContent",
					LocalizedLabels.TotalFat + " (%)",
					6, 12, true, true
				),
				new ChartDataItem(
					"SugarContent",
					LocalizedLabels.Sugar + " (%)",
					16, 22, true, true
				),
				new ChartDataItem(
					"MSNF",
					LocalizedLabels.MSNF + " (%)",
					8, 12, true, true
				),
				new ChartDataItem(
					"OtherSolids",
					LocalizedLabels.OtherSolids + " (%)",
					0.5, 5, true, true
				),
				new ChartDataItem(
					"TotalSolids",
					LocalizedLabels.TotalSolids + " (%)",
					32, 42, true, true
				),
				new ChartDataItem(
					"TotalMilkSolids",
					LocalizedLabels.Water + " (%)",
					58, 68, true, true
				)
			};

		}
		public static List<ChartDataItem> GetChartSorbet()
		{
			return new List<ChartDataItem>
			{
				new ChartDataItem(
					"SugarContent",
					LocalizedLabels.Sugar + " (%)",
					20, 35, true, true
				),
				new ChartDataItem(
					"TotalSolids",
					LocalizedLabels.TotalSolids + " (%)",
					25, 35, true, true
				),
				new ChartDataItem(
					"TotalMilkSolids",
					LocalizedLabels.Water + " (%)",
					65, 75, true, true
				),
				new ChartDataItem(
					"StabilizersWater",
					LocalizedLabels.StabilizersWater + " (%)",
					0.30, 0.70, true, true
				)
			};

		}
		/// <summary>
		/// The chart name is the file name without extension, and each INI section gives one row.
		/// Missing values fall back to empty text, 0 and false. Rows whose Key is not a key of
		/// RecipeInfo2.ChartData are dropped.
		/// </summary>
		public static KeyValuePair<string, List<ChartDataItem>> LoadFromFile(string fname)
		{
			RecipeInfo2 ri = new RecipeInfo2();
			var ingr = ri.ChartData();
			using (IniFile f = new IniFile(fname))
			{
				string chartname = Path.GetFileNameWithoutExtension(fname);
				var items = new List<ChartDataItem>();
				foreach (string id in f.Sections)
				{
					string key = f.ReadString(id, "Key", "");
					string val = f.ReadString(id, "Val", "");
					double min = f.ReadFloat(id, "Min", 0);
					double max = f.ReadFloat(id, "Max", 0);
					bool usemin = f.ReadBool(id, "UseMin", false);
					bool usemax = f.ReadBool(id, "UseMax", false);
					if (ingr.ContainsKey(key))
					{
						items.Add(new ChartDataItem(key, val, min, max, usemin, usemax));
					}
				}
				return new KeyValuePair<string, List<ChartDataItem>>(chartname, items);
			}
		}
		/// <summary>
		/// Writes the rows as sections ID0, ID1 and so on, using the value names that LoadFromFile
		/// reads. The index is formatted with the invariant culture so section names do not depend
		/// on locale.
		/// </summary>
		void SaveChart(string fname, List<ChartDataItem> lst)
		{
			using (IniFile f = new IniFile(fname))
			{
				for (int i = 0; i < lst.Count; i++)
				{
					f.Write("ID" + i.ToString(CultureInfo.InvariantCulture), "Key", lst[i].Key);
					f.Write("ID" + i.ToString(CultureInfo.InvariantCulture), "Val", lst[i].Val);
					f.Write("ID" + i.ToString(CultureInfo.InvariantCulture), "Min", lst[i].Min);
					f.Write("ID" + i.ToString(CultureInfo.InvariantCulture), "Max", lst[i].Max);
					f.Write("ID" + i.ToString(CultureInfo.InvariantCulture), "UseMin", lst[i].UseMin);
					f.Write("ID" + i.ToString(CultureInfo.InvariantCulture), "UseMax", lst[i].UseMax);
				}
			}
		}
		/// <summary>
		/// Moves the selected row up one place; button2 is wired to it. The top row stays where it
		/// is. Any exception, such as having no selected cell, is swallowed.
		/// </summary>
		void Button6Click(object sender, EventArgs e)
		{
			var row = dgv;
			try
			{
				int total = row.Rows.Count;
				int rid = row.SelectedCells[0].OwningRow.Index;
				if (rid == 0)
				{
					return;
				}
				int cid = row.SelectedCells[0].OwningColumn.Index;
				var r = row.Rows[rid];
				// Removing the row and inserting it at rid - 1 swaps it with the row above, e.g.
				// row 3 ends up at index 2.
				row.Rows.Remove(r);
				row.Rows.Insert(rid - 1, r);
				row.ClearSelection();
				row.Rows[rid - 1].Cells[0].Selected = true;
			}
			catch
			{ }
		}
		/// <summary>
		/// Returns at once for index 0 or 1. For any other index, the chart's list is cleared and
		/// rebuilt from the grid rows. Callers pass the index of the chart the grid currently
		/// shows.
		/// </summary>
		void UpdateVal(int index)
		{
			if (index < 2)
			{
				return;
			}
			var LST = vars[index].Value;
			var row = dgv;
			LST.Clear();
			// The last grid row is skipped; the row handlers treat it as the empty new-row line.
			for (int i = 0; i < row.Rows.Count - 1; i++)
			{
				// Finds the cell's displayed name among the column items, whose order matches
				// allkeys. Rows with no matching name are left out.
				int inx = (((DataGridViewComboBoxCell)dgv.Rows[i].Cells[0]).Items.IndexOf(row.Rows[i].Cells[0].Value));
				if (inx < 0)
				{
					continue;
				}
				string key = allkeys[inx];
				string val = "";
				if (row.Rows[i].Cells[1].Value != null)
				{
					val = row.Rows[i].Cells[1].Value.ToString();
				}
				string sMin = row.Rows[i].Cells[2].Value == null ? "" : row.Rows[i].Cells[2].Value.ToString();
				string sMax = row.Rows[i].Cells[3].Value == null ? "" : row.Rows[i].Cells[3].Value.ToString();
				double min = ICEAPI.GetWeight(sMin);
				double max = ICEAPI.GetWeight(sMax);
				// A bound counts as used only when its cell text is not empty, so clearing a Min
				// cell turns off the lower limit.
				LST.Add(new ChartDataItem(key, val, min, max, sMin != "", sMax != ""));
			}
		}
		/// <summary>
		/// Moves the selected row down; button1 is wired to it. With 4 data rows plus the new-row
		/// line, total is 5, so row 3 (the last data row) returns at once and nothing moves into or
		/// past the new-row line.
		/// </summary>
		void Button7Click(object sender, EventArgs e)
		{
			var row = dgv;
			try
			{
				int total = row.Rows.Count;
				int rid = row.SelectedCells[0].OwningRow.Index;
				if (rid >= total - 2)
				{
					return;
				}
				int cid = row.SelectedCells[0].OwningColumn.Index;
				var r = row.Rows[rid];
				row.Rows.Remove(r);
				row.Rows.Insert(rid + 1, r);
				row.ClearSelection();
				row.Rows[rid + 1].Cells[0].Selected = true;
			}
			catch
			{ }
		}
		/// <summary>
		/// Deletes the selected row; button3 is wired to it. The new-row line cannot be removed.
		/// Example: 3 data rows, delete row 2; the count drops to 3, 2 &gt;= 2, so the selection
		/// moves to row 1.
		/// </summary>
		void Button8Click(object sender, EventArgs e)
		{
			var row = dgv;
			try
			{
				int total = row.Rows.Count;
				int rid = row.SelectedCells[0].OwningRow.Index;
				if (rid >= total - 1)
				{
					return;
				}
				int cid = row.SelectedCells[0].OwningColumn.Index;
				var r = row.Rows[rid];
				row.Rows.Remove(r);
				row.ClearSelection();
				if (rid >= row.Rows.Count - 1)
				{
					rid--;
				}
				if (rid < 0)
				{
					rid = 0;
				}
				row.Rows[rid].Cells[0].Selected = true;
			}
			catch
			{ }
		}
		/// <summary>
		/// OK handler, reached from button4. Edits in the shown chart are written back first,
		/// because only the selection handler stores them otherwise.
		/// </summary>
		void Button5Click(object sender, EventArgs e)
		{
			UpdateVal(comboBox1.SelectedIndex);
			var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ICEAPI.ICEApplicationFolder);
			// Every existing chart file is deleted before saving, so a chart removed or renamed in
			// the dialog leaves no file behind.
			var files = Directory.GetFiles(path, "*.ichr");
			foreach (var f in files)
			{
				File.Delete(f);
			}
			// Starts at 3 so the presets are never written to disk. Each file is named after its
			// chart, which LoadFromFile turns back into the name.
			for (int i = 3; i < vars.Count; i++)
			{
				SaveChart(path + "\\" + vars[i].Key + ".ichr", vars[i].Value);
			}
		}
		void Button3Click(object sender, EventArgs e)
		{
			dgv.Rows.Clear();
		}
		/// <summary>
		/// Called once from the load handler. It appends to vars without clearing it.
		/// </summary>
		void Fill()
		{

			var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ICEAPI.ICEApplicationFolder);
			vars.Add(new KeyValuePair<string, List<ChartDataItem>>(LocalizedLabels.IceCream, GetChartIceCream()));
			vars.Add(new KeyValuePair<string, List<ChartDataItem>>(LocalizedLabels.Gelato, GetChartGelato()));
			vars.Add(new KeyValuePair<string, List<ChartDataItem>>(LocalizedLabels.Sorbet, GetChartSorbet()));
			var files = Directory.GetFiles(path, "*.ichr");
			foreach (var f in files)
			{
				vars.Add(LoadFromFile(f));
			}
			comboBox1.Items.Clear();
			foreach (var f in vars)
			{
				comboBox1.Items.Add(f.Key);
			}
			int ind = comboBox1.Items.IndexOf(CName);
			if (ind < 0)
			{
				ind = 0;
			}
			// SelectedIndex is set while Tag is still null, so the selection handler does not
			// write the empty grid into a chart before the chart is first shown.
			comboBox1.SelectedIndex = ind;
			comboBox1.Tag = ind;
		}
		/// <summary>
		/// Creates a custom chart as a copy of the selected one; button7 is wired to it and is
		/// never disabled here. This is the only way to get an editable chart from a preset.
		/// </summary>
		void Button1Click(object sender, EventArgs e)
		{
			Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ICEAPI.ICEApplicationFolder));
			string s;
			var f = vars[comboBox1.SelectedIndex];
			s = f.Key;
			// Asks again until the name matches no existing item, either as typed or after
			// translation. Cancelling the prompt ends the method without changes.
			while (true)
			{
				if (!InputStringForm.Apply(LocalizedLabels.Name, ref s, false))
				{
					return;
				}
				if (comboBox1.Items.Contains(s))
				{
					MessageBox.Show(LocalizedLabels.NameAlreadyExists, LocalizedLabels.Info);
					continue;
				}
				if (comboBox1.Items.Contains(Translator.GetString(s)))
				{
					MessageBox.Show(LocalizedLabels.NameAlreadyExists + " (" + LocalizedLabels.Translated + ")", LocalizedLabels.Info);
					continue;
				}
				break;
			}
			// The grid is written back first so the copy includes edits not yet stored.
			UpdateVal(comboBox1.SelectedIndex);
			var LST = new List<ChartDataItem>();
			f = vars[comboBox1.SelectedIndex];
			// Each row is copied with the copy constructor, so editing the new chart does not
			// change its source.
			foreach (var file in f.Value)
			{
				LST.Add(new ChartDataItem(file));
			}
			vars.Add(new KeyValuePair<string, List<ChartDataItem>>(s, LST));
			int index = comboBox1.Items.Add(s);
			// Setting the index raises the selection handler, which stores the old chart through
			// Tag and then shows the copy.
			comboBox1.SelectedIndex = index;
		}
		/// <summary>
		/// Stores the grid into the chart saved in Tag, records the new index, switches editing on
		/// only for custom charts, and refills the grid from the chosen chart.
		/// </summary>
		void Combox1SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox1.Tag != null)
			{
				UpdateVal((int)comboBox1.Tag);
			}
			comboBox1.Tag = comboBox1.SelectedIndex;
			button8.Enabled = comboBox1.SelectedIndex > 2;
			button6.Enabled = comboBox1.SelectedIndex > 2;
			dgv.Enabled = comboBox1.SelectedIndex > 2;
			button1.Enabled = button3.Enabled = button2.Enabled = comboBox1.SelectedIndex > 2;
			label1.Text = comboBox1.SelectedIndex > 2 ? "" : LocalizedLabels.ReadOnly;
			FillingData = true;
			dgv.Rows.Clear();
			foreach (var f in vars[comboBox1.SelectedIndex].Value)
			{
				int ind = dgv.Rows.Add();
				dgv.Rows[ind].Cells[0].Value = Translator.GetString(f.Key);
				dgv.Rows[ind].Cells[1].Value = f.Val;
				// An unused bound shows as an empty cell, which UpdateVal reads back as unused.
				dgv.Rows[ind].Cells[2].Value = f.UseMin ? f.Min.ToString(ICEAPI.Format1, CultureInfo.InvariantCulture) : "";
				dgv.Rows[ind].Cells[3].Value = f.UseMax ? f.Max.ToString(ICEAPI.Format1, CultureInfo.InvariantCulture) : "";
			}
			button4.Focus();
			FillingData = false;
			CName = comboBox1.Text;
		}
		/// <summary>
		/// Removes the selected chart; button8 is wired to it. It is enabled only for custom
		/// charts, so i is at least 3, and after stepping back from the end it is at least 2.
		/// </summary>
		void Button2Click(object sender, EventArgs e)
		{
			int i = comboBox1.SelectedIndex;
			comboBox1.Items.RemoveAt(i);
			vars.RemoveAt(i);
			if (i >= comboBox1.Items.Count)
			{
				i--;
			}
			// After the removal, the old index points at the next chart. Clearing Tag stops the
			// handler from writing the deleted chart's grid into that chart.
			comboBox1.Tag = null;
			comboBox1.SelectedIndex = i;
		}
		void Button4Click(object sender, EventArgs e)
		{
		}
		void DataGridView1CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Min and Max cells must parse through ICEAPI.GetWeight. Cancelling the event keeps the
		/// cell in edit mode until the text parses.
		/// </summary>
		void DataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (e.ColumnIndex != 2 && e.ColumnIndex != 3)
			{
				return;
			}
			if (e.FormattedValue == null)
			{
				return;
			}
			double d = 0;
			e.Cancel = !ICEAPI.GetWeight(e.FormattedValue.ToString(), out d);
		}
		void DataGridView1RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
		}
		/// <summary>
		/// The grid reuses its editing control, so the handler is detached before it is attached
		/// again. Otherwise it would run once for each time a combo cell was edited.
		/// </summary>
		void DataGridView1EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			cbIngredients = e.Control as ComboBox;
			if (cbIngredients != null)
			{
				cbIngredients.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);
				cbIngredients.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
			}
		}
		/// <summary>
		/// When an ingredient is picked and the caption cell is empty, the ingredient's displayed
		/// name becomes the caption. A caption that is already there is kept.
		/// </summary>
		void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			int editingRowIndex = ((DataGridViewComboBoxEditingControl)sender).EditingControlRowIndex;
			if (((ComboBox)sender).SelectedItem == null)
			{
				return;
			}
			string val = ((ComboBox)sender).SelectedItem.ToString();
			if (dgv.Rows[editingRowIndex].Cells[1].Value == null || (dgv.Rows[editingRowIndex].Cells[1].Value.ToString()) == "")
			{
				dgv.Rows[editingRowIndex].Cells[1].Value = val;
			}
		}
		/// <summary>
		/// Makes the disabled grid look grey and read-only. Clearing CurrentCell removes the
		/// selection highlight.
		/// </summary>
		void DgvEnabledChanged(object sender, EventArgs e)
		{
			DataGridView grid = dgv;
			if (!grid.Enabled)
			{
				grid.DefaultCellStyle.BackColor = SystemColors.Control;
				grid.DefaultCellStyle.ForeColor = SystemColors.GrayText;
				grid.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
				grid.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.GrayText;
				grid.CurrentCell = null;
				grid.ReadOnly = true;
				// Header colours apply only with visual styles off, so that setting is switched
				// together with the colours.
				grid.EnableHeadersVisualStyles = false;
			}
			else
			{
				grid.DefaultCellStyle.BackColor = SystemColors.Window;
				grid.DefaultCellStyle.ForeColor = SystemColors.ControlText;
				grid.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Window;
				grid.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
				grid.ReadOnly = false;
				grid.EnableHeadersVisualStyles = true;
			}
		}
		void DataGridView1CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Replaces the tooltip text with its translation each time it pops up. The handler is
		/// detached while SetToolTip runs and attached again afterwards.
		/// </summary>
		void ToolTip1Popup(object sender, PopupEventArgs e)
		{
			toolTip1.Popup -= new PopupEventHandler(ToolTip1Popup);
			toolTip1.SetToolTip(e.AssociatedControl, Translator.GetString(toolTip1.GetToolTip(e.AssociatedControl)));
			toolTip1.Popup += new PopupEventHandler(ToolTip1Popup);
		}
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The button names do not match their handlers. button1 moves a row down and button2 moves
		/// it up. button3 deletes a row and button6 clears all rows. button7 copies a chart and
		/// button8 deletes one. button4 saves and closes with OK, and button5 cancels.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignChartForm));
			this.dgv = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.button7 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dgv.AllowUserToResizeColumns = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Column1,
									this.Column2,
									this.Column3,
									this.Column4});
			resources.ApplyResources(this.dgv, "dataGridView1");
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dataGridView1";
			this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgv.ShowEditingIcon = false;
			this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellClick);
			this.dgv.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.HandleClickOrKeystroke);
			this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DataGridView1CellValidating);
			this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellValueChanged);
			this.dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridView1EditingControlShowing);
			this.dgv.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DataGridView1RowsAdded);
			this.dgv.EnabledChanged += new System.EventHandler(this.DgvEnabledChanged);
			// 
			// Column1
			// 
			resources.ApplyResources(this.Column1, "Column1");
			this.Column1.Name = "Column1";
			// 
			// Column2
			// 
			this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Column2, "Column2");
			this.Column2.Name = "Column2";
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column3
			// 
			resources.ApplyResources(this.Column3, "Column3");
			this.Column3.Name = "Column3";
			// 
			// Column4
			// 
			resources.ApplyResources(this.Column4, "Column4");
			this.Column4.Name = "Column4";
			// 
			// button1
			// 
			this.button1.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.Tip"));
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button7Click);
			// 
			// button2
			// 
			this.button2.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.Tip"));
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Button6Click);
			// 
			// button3
			// 
			this.button3.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.button3, "button3");
			this.button3.Name = "button3";
			this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.Tip"));
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.Button8Click);
			// 
			// button4
			// 
			this.button4.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.button4, "button4");
			this.button4.Name = "button4";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.Button5Click);
			// 
			// button5
			// 
			this.button5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button5, "button5");
			this.button5.Name = "button5";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.Button4Click);
			// 
			// button6
			// 
			resources.ApplyResources(this.button6, "button6");
			this.button6.Name = "button6";
			this.toolTip1.SetToolTip(this.button6, resources.GetString("button6.Tip"));
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.Button3Click);
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.Combox1SelectedIndexChanged);
			// 
			// button7
			// 
			this.button7.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.button7, "button7");
			this.button7.Name = "button7";
			this.toolTip1.SetToolTip(this.button7, resources.GetString("button7.Tip"));
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.Button1Click);
			// 
			// button8
			// 
			this.button8.FlatAppearance.BorderSize = 0;
			resources.ApplyResources(this.button8, "button8");
			this.button8.Name = "button8";
			this.toolTip1.SetToolTip(this.button8, resources.GetString("button8.Tip"));
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.Button2Click);
			// 
			// toolTip1
			// 
			this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTip1Popup);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.DarkGray;
			this.label1.Name = "label1";
			// 
			// DesignChartForm
			// 
			this.AcceptButton = this.button4;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button5;
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DesignChartForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.LoadChartFormLoad);
			((System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		void HandleClickOrKeystroke(object sender, DataGridViewCellEventArgs e)
		{
		}
	}
	/// <summary>
	/// One row of a chart: an ingredient key, a caption, and a lower and upper bound, each with its
	/// own flag for whether it is used.
	/// </summary>
	public class ChartDataItem
	{
		public string Key = "";
		public string Val = "";
		public double Min = 0;
		public double Max = 0;
		public bool UseMin = false;
		public bool UseMax = false;
		/// <summary>
		/// Copies every field, so the copy can change without affecting the source.
		/// </summary>
		public ChartDataItem(ChartDataItem i)
		{
			this.Key = i.Key;
			this.Val = i.Val;
			this.Min = i.Min;
			this.Max = i.Max;
			this.UseMin = i.UseMin;
			this.UseMax = i.UseMax;
		}
		public ChartDataItem(string id, string caption, double min = 0, double max = 0, bool usemin = false, bool usemax = false)
		{
			this.Key = id;
			this.Val = caption;
			this.Min = min;
			this.Max = max;
			this.UseMin = usemin;
			this.UseMax = usemax;
		}
		/// <summary>
		/// Returns 0 unless both bounds are used, -1 when V is outside them and 1 when inside. With
		/// Min 14 and Max 19, V 20 gives -1 and V 16 gives 1.
		/// </summary>
		public int CheckRange(double V)
		{
			if (!(UseMin && UseMax))
			{
				return 0;
			}
			if (UseMin && V < Min)
			{
				return -1;
			}
			if (UseMax && V > Max)
			{
				return -1;
			}
			return 1;
		}
	}
}
