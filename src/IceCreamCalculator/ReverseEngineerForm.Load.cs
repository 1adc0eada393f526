/*
 * On load, calculates the working recipe so that m_datamap is filled, builds five built-in presets
 * of value ranges keyed by data index, then appends user presets from disk. It then selects the
 * last-used preset and fills the recipe grid from the target recipe. The built-ins come first in
 * m_presets and in the combo box, and m_lastpredefinedindex marks the last of them; the delete,
 * store and save code relies on this. Setting the combo box index raises
 * cboxProfile_SelectedIndexChanged, which copies that preset into m_index2range and builds the
 * value rows.
 */
using System;
using System.Collections.Generic;
using Localization;

namespace IceCreamCalculator
{
	partial class ReverseEngineerForm
	{
		/// <summary>
		/// first load MassBalance setup
		/// </summary>
		void MassBalance_Load(object sender, EventArgs e)
		{
			// This must come first: the m_datamap lookups below throw if a name is missing, and
			// presets4 reads m_recipeinfo2.
			calcRecipe();

			var presets0 = new Dictionary<int, KeyValuePair<double, double>>();
			presets0[m_datamap["Pol"]] = new KeyValuePair<double, double>(14, 18);
			presets0[m_datamap["Pac"]] = new KeyValuePair<double, double>(40, 44);
			presets0[m_datamap["Pod"]] = new KeyValuePair<double, double>(12, 15);
			presets0[m_datamap["Pos"]] = new KeyValuePair<double, double>(175, 185);
			// This range is given in Celsius and stored converted by CtoF.
			presets0[m_datamap["P_COLD"]] = new KeyValuePair<double, double>(ICEAPI.CtoF(-16), ICEAPI.CtoF(-14));

			var presets1 = new Dictionary<int, KeyValuePair<double, double>>();
			presets1[m_datamap["Pol"]] = new KeyValuePair<double, double>(14, 18);
			presets1[m_datamap["Pac"]] = new KeyValuePair<double, double>(42, 46);
			presets1[m_datamap["Pos"]] = new KeyValuePair<double, double>(175, 185);
			presets1[m_datamap["P_COLD"]] = new KeyValuePair<double, double>(ICEAPI.CtoF(-16), ICEAPI.CtoF(-14));

			var presets2 = new Dictionary<int, KeyValuePair<double, double>>();
			presets2[m_datamap["Pol"]] = new KeyValuePair<double, double>(6, 11);
			presets2[m_datamap["Pac"]] = new KeyValuePair<double, double>(35, 42);
			presets2[m_datamap["Pot"]] = new KeyValuePair<double, double>(8, 12);
			presets2[m_datamap["Pos"]] = new KeyValuePair<double, double>(175, 185);
			presets2[m_datamap["PG"]] = new KeyValuePair<double, double>(260, 300);

			var presets3 = new Dictionary<int, KeyValuePair<double, double>>();
			presets3[m_datamap["PF"]] = new KeyValuePair<double, double>(25, 35);
			presets3[m_datamap["Pac"]] = new KeyValuePair<double, double>(30, 35);

			var presets4 = new Dictionary<int, KeyValuePair<double, double>>();
			// Each range in this preset has low equal to high, taken from the recipe as it was
			// when the form opened.
			presets4[m_datamap["Power"]] = new KeyValuePair<double, double>(m_recipeinfo2.Mix.Energy.PW, m_recipeinfo2.Mix.Energy.PW);
			presets4[m_datamap["Pol"]] = new KeyValuePair<double, double>(m_recipeinfo2.Mix.TotalFat.PW, m_recipeinfo2.Mix.TotalFat.PW);
			presets4[m_datamap[StringTable.GetText203()]] = new KeyValuePair<double, double>(m_recipeinfo2.Mix.Carbohydrates.PW, m_recipeinfo2.Mix.Carbohydrates.PW);
			presets4[m_datamap["PF"]] = new KeyValuePair<double, double>(m_recipeinfo2.Mix.TotalSugars.PW, m_recipeinfo2.Mix.TotalSugars.PW);
			presets4[m_datamap[StringTable.GetText204()]] = new KeyValuePair<double, double>(m_recipeinfo2.Mix.Fiber.PW, m_recipeinfo2.Mix.Fiber.PW);
			presets4[m_datamap[StringTable.GetText172()]] = new KeyValuePair<double, double>(m_recipeinfo2.Mix.Protein.PW, m_recipeinfo2.Mix.Protein.PW);
			presets4[m_datamap["Pocl"]] = new KeyValuePair<double, double>(m_recipeinfo2.Mix.Salt.PW, m_recipeinfo2.Mix.Salt.PW);

			// The list order differs from the variable numbering, so presets2 sits at index 1 and
			// presets1 at index 3.
			m_presets.Add(new KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>(Translator.GetString(StringTable.GetText471()), presets0));
			m_presets.Add(new KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>(Translator.GetString(StringTable.GetText472()), presets2));
			m_presets.Add(new KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>(Translator.GetString(StringTable.GetText473()), presets3));
			m_presets.Add(new KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>(Translator.GetString(StringTable.GetText312()), presets1));
			m_presets.Add(new KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>(Translator.GetString(StringTable.GetText2140()), presets4));

			// With five built-ins this is 4.
			m_lastpredefinedindex = m_presets.Count - 1;

			foreach (var kvp in m_presets) {
				cboxProfile.Items.Add(kvp.Key);
			}

			// User presets are appended to m_presets and to the combo box in the same order, which
			// keeps the two indices aligned.
			loadUserPresetFile();

			var index2 = cboxProfile.Items.IndexOf(Form1.BalanceName);
			// Falls back to the first preset when the remembered name is not in the list.
			if (index2 < 0) index2 = 0;
			cboxProfile.SelectedIndex = index2;

			var weight = m_targetrecipe2.Weight();

			foreach (Ingredient2 i in m_targetrecipe2.ingredients)
			{
				int index3 = dataGridRecipe.Rows.Add();

				dataGridRecipe.Rows[index3].Cells[1].Value = i.Name;

				var per = i.Weight / weight * 100.0;
				// For example, 5 out of 1000 is 0.5 %, so that ingredient starts locked.
				// Ingredients in the category named by GetText1244 are locked as well.
				if (per < 1)
				{
					dataGridRecipe.Rows[index3].Cells[0].Value = true;
				}
				else if (i.Category == StringTable.GetText1244())
				{
					dataGridRecipe.Rows[index3].Cells[0].Value = true;
				}

				// Column 2 gets the starting percentage. The min and max cells start at 0 and 100,
				// so by default the optimizer may use the whole range.
				dataGridRecipe.Rows[index3].Cells[2].Value = per.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridRecipe.Rows[index3].Cells[3].Value = 0.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridRecipe.Rows[index3].Cells[4].Value = 100.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridRecipe.Rows[index3].Cells[5].Value = per.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridRecipe.Rows[index3].Cells[6].Value = i.Weight.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
				dataGridRecipe.Rows[index3].Cells[7].Value = i.Weight.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
			}

			dataGridRecipe.AutoResizeColumns();

			// Scores the initial weights against the selected preset's ranges.
			updateWithoutCalc();
		}
	}
}
