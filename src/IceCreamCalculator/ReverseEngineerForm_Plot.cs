/*
 * Right-clicking the chart offers the built-in chart names plus the design-chart files found in
 * the common data folder; picking one sets Form1.ChartName and recalculates. calcRecipe
 * recalculates the working recipe, refreshes the total weight label, updates m_datamap from the
 * data list, and redraws the chart. The chart shows the working recipe and, if there is one, the
 * comparison recipe.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Localization;

namespace IceCreamCalculator
{
	partial class ReverseEngineerForm
	{
		void chart_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				var ctxMenu = new System.Windows.Forms.ContextMenuStrip();
				ctxMenu.ShowCheckMargin = false;
				ctxMenu.ShowImageMargin = false;

				var basePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.GetText42());
				ctxMenu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(LocalizedLabels.IceCream, null, new EventHandler(chartbtn_ContextMenuStrip_Click)));
				ctxMenu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(LocalizedLabels.Gelato, null, new EventHandler(chartbtn_ContextMenuStrip_Click)));
				ctxMenu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(LocalizedLabels.Sorbet, null, new EventHandler(chartbtn_ContextMenuStrip_Click)));
				// The separator is added only when at least one such file exists.
				var list = System.IO.Directory.GetFiles(basePath, "*designcharts.*.ini");
				if (list.Length > 0) ctxMenu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
				foreach (var file in list)
				{
					ctxMenu.Items.Add(new System.Windows.Forms.ToolStripMenuItem(System.IO.Path.GetFileNameWithoutExtension(file), null, new EventHandler(chartbtn_ContextMenuStrip_Click)));
				}
				ctxMenu.Show(chart, e.Location, System.Windows.Forms.ToolStripDropDownDirection.Default);
			}
		}

		void chartbtn_ContextMenuStrip_Click(object sender, EventArgs e)
		{
			var item = sender as System.Windows.Forms.ToolStripMenuItem;
			// Menu texts are translated, so each is compared with its translated name, and the
			// untranslated key is what gets stored. Any other item is a file name and is stored
			// unchanged.
			if (item.Text == Translator.GetString(StringTable.GetText471()))
			{
				Form1.ChartName = StringTable.GetText471();
			}
			else if (item.Text == Translator.GetString(StringTable.GetText472()))
			{
				Form1.ChartName = StringTable.GetText472();
			}
			else if (item.Text == Translator.GetString(StringTable.GetText473()))
			{
				Form1.ChartName = StringTable.GetText473();
			}
			else
			{
				Form1.ChartName = item.Text;
			}
			calcRecipe();
		}

		/// <summary>
		/// calc the working recipe, update data map, weight label and chart
		/// </summary>
		void calcRecipe()
		{
			m_recipeinfo2 = m_recipe2.Calc(true, 4);
			m_totalwgt.Text = m_recipeinfo2.Mix.WeightStr;
			m_datalist = m_recipeinfo2.GetData(false);
			for (int i = 0; i < m_datalist.Count; i++)
			{
				// Entries are added or overwritten but never removed, so names from earlier calls
				// stay mapped.
				m_datamap[m_datalist[i].Name] = i;
			}
			updateChart(m_recipeinfo2);
		}

		void updateChart(RecipeInfo2 info)
		{
			Dictionary<string, double> data = info.ChartData();
			chart.Titles[0].Text = Translator.GetString(Form1.ChartName);
			chart.Series["prodLabel"].Points.Clear();
			foreach (ChartDataItem item in DesignChartForm.GetChart())
			{
				chart.Series["prodLabel"].Points.AddXY(item.Val, data[item.Key]);
				// A negative CheckRange result colours the point red and a positive one green;
				// zero keeps the series colour.
				int range = item.CheckRange(data[item.Key]);
				if (range < 0)
				{
					// This colours the point just added, which is the last one in the series.
					chart.Series["prodLabel"].Points[chart.Series["prodLabel"].Points.Count - 1].Color = Color.FromArgb(255, 100, 100);
				}
				else if (range > 0)
				{
					chart.Series["prodLabel"].Points[chart.Series["prodLabel"].Points.Count - 1].Color = Color.FromArgb(90, 240, 100);
				}
			}

			// The comparison series is always cleared but refilled only when m_compare is set.
			chart.Series["compLabel"].Points.Clear();
			if (m_compare != null)
			{
				data = m_compare.ChartData();
				foreach (ChartDataItem item in DesignChartForm.GetChart())
				{
					chart.Series["compLabel"].Points.AddXY(item.Val, data[item.Key]);
				}
			}
		}
	}
}
