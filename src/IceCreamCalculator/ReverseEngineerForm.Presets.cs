/*
 * Reads and writes user-defined presets in an INI file in the common application data folder. Each
 * section is a preset name. A plain key is a data name holding the low bound, and the same name
 * with a prefix holds the high bound. Loading takes two passes, so the low entry exists before the
 * prefixed key updates its high bound. Saving clears the file and writes only the presets after
 * the built-ins.
 */
using System;
using System.Collections.Generic;
using Localization;

namespace IceCreamCalculator
{
	partial class ReverseEngineerForm
	{
		/// <summary>
		/// load user defined MassBalance
		/// </summary>
		void loadUserPresetFile()
		{
			var basePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			basePath = System.IO.Path.Combine(basePath, StringTable.GetText42());
			System.IO.Directory.CreateDirectory(basePath);
			using (var ini = new IniFile(basePath + StringTable.GetText2141()))
			{
				foreach (var section in ini.Sections)
				{
					var idmap1 = new Dictionary<int, KeyValuePair<double, double>>();
					foreach (var key in ini.ReadSectionKeys(section))
					{
						if (key.StartsWith(StringTable.GetText2142()))
							continue;
						// Both bounds start at the stored low value, and the second pass replaces
						// the high bound; a missing value reads as 0.
						idmap1[m_datamap[key]] = new KeyValuePair<double, double>(ini.ReadFloat(section, key, 0), ini.ReadFloat(section, key, 0));
					}
					foreach (var key in ini.ReadSectionKeys(section))
					{
						if (!key.StartsWith(StringTable.GetText2142()))
							continue;
						// Drops the first four characters to get back the data name that
						// saveUserPresetFile wrote after the prefix.
						var key2 = key.Substring(4);
						idmap1[m_datamap[key2]] = new KeyValuePair<double, double>(idmap1[m_datamap[key2]].Key, ini.ReadFloat(section, key, 0));
					}
					m_presets.Add(new KeyValuePair<string, Dictionary<int, KeyValuePair<double, double>>>(section, idmap1));
					cboxProfile.Items.Add(section);
				}
			}
		}

		/// <summary>
		/// save user defined MassBalance
		/// </summary>
		void saveUserPresetFile()
		{
			var basePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			basePath = System.IO.Path.Combine(basePath, StringTable.GetText42());
			System.IO.Directory.CreateDirectory(basePath);
			using (var ini = new IniFile(basePath + StringTable.GetText2141()))
			{
				// Rewriting the whole file makes deleted presets disappear from disk.
				ini.Clear();

				// Starting after m_lastpredefinedindex means built-in presets are never saved.
				for (int i = m_lastpredefinedindex + 1; i < m_presets.Count; i++)
				{
					var range = m_presets[i];
					foreach (var kvp in range.Value)
					{
						ini.Write(
							range.Key,
							m_datalist[kvp.Key].Name,
							kvp.Value.Key
						);
						ini.Write(
							range.Key,
							StringTable.GetText2142() + m_datalist[kvp.Key].Name,
							kvp.Value.Value
						);
					}
				}
			}
		}
	}
}
