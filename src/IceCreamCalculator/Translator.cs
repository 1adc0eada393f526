using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Localization;

namespace IceCreamCalculator
{
	/// <summary>
	/// This class is for "translating" strings, who can we translated into different languages.
	/// </summary>
	public static class Translator
	{

		#region private methods

		/// <summary>
		/// Some string, like percentages, dates, whole numbers should not be translated. Make sure that both letters are
		/// "real" letters in this case
		/// </summary>
		/// <param name="str">The string to test</param>
		/// <returns>True if we should try to translated</returns>
		private static bool DoTranslation(string str)
		{
			// A string must contain at least two letters to be looked up. "5%" and "12" are
			// returned as they are, while "ab" is looked up; the loop stops at the second letter.
			if (string.IsNullOrEmpty(str))
				return false;

			if (str.Length < 2)
				return false;

			if (str == Environment.NewLine)
				return false;

			int letterCount = 0;

			foreach (char ch in str)
			{
				if (char.IsLetter(ch))
					letterCount++;

				if (letterCount >= 2)
					return true;
			}

			return false;
		}

		#endregion

		#region public methods

		/// <summary>
		/// If we should translate or not
		/// </summary>
		public static bool ForceEnglish = false;

		/// <summary>
		/// Get the string that can be translated to whatever language the program is
		/// currently using/
		/// 
		/// If the string does not need to be translated, we just return the same string.
		/// </summary>
		/// <param name="str">The string to translate</param>
		/// <returns>The translated string</returns>
		public static string GetString(string str)
		{
		    // Skips lookup entirely while GenerateTranslation collects the untranslated label
		    // text.
		    if (ForceEnglish)
		        return str;
		        
			if (DoTranslation(str))
			{
				string retVal;

				// Keys are trimmed when loaded but str is not, so " Save" with a leading space
				// does not match "Save". An empty value marks an entry with no translation, and
				// the original is returned.
				if (translations.TryGetValue(str, out retVal))
				{
					if (retVal == string.Empty)
						return str;

					return retVal;
				}
			}
			
			return str;
		}


		/// <summary>
		/// Get all the keys in the record. This is used when we want to create a new
		/// language. Basically, create a file of all the words in the database adn copy
		/// the file, adding the translations.
		/// </summary>
		/// <returns></returns>
		public static List<string> GetKeys()
		{
			// Includes keys whose value is empty, trimmed again and sorted with the default
			// culture-sensitive string comparer.
			List<string> retVal = new List<string>();

			foreach (KeyValuePair<string, string> kp in translations)
			{
				retVal.Add(kp.Key.Trim());
			}

			retVal.Sort();

			return retVal;
		}


		/// <summary>
		/// There are lots of controls on the form which need to be translated. This
		/// method will recurse into all the controls, and translate them, including
		/// all the child controls
		/// 
		/// It's best to this method at the end of the designer, after all the controls
		/// have been added!
		/// </summary>
		/// <param name="ctrl">The control to translate</param>
		public static void TranslateControl(Control ctrl)
		{
			if (ctrl is null)
				return;

			try
			{

				// WebBrowser keeps its Text, but its child controls are still visited below.
				if (!(ctrl is WebBrowser))
					ctrl.Text = GetString(ctrl.Text);

				if (ctrl is ComboBox)
				{
					ComboBox cb = ctrl as ComboBox;

					// Only string items are replaced; other items keep their own display text.
					for (int i = 0; i < cb.Items.Count; i++)
					{
						if (cb.Items[i] is string s)
						{
							cb.Items[i] = GetString(s);
						}
					}
				}

				if (ctrl is ListView listView)
				{
					foreach (ColumnHeader ch in listView.Columns)
					{
						ch.Text = GetString(ch.Text);
					}
				}

				if (ctrl is System.Windows.Forms.DataGridView dataGrid)
				{
					foreach (DataGridViewColumn c in dataGrid.Columns)
					{
						c.HeaderText = GetString(c.HeaderText);
					}
				}

			    // Each recursive call has its own try. A failing child shows two message boxes
			    // while its siblings are still translated, but an error in this control's own step
			    // skips all its children.
			    if (ctrl.Controls != null)
			    {
			        foreach (Control c in ctrl.Controls)
			        {
			            TranslateControl(c);
			        }
			    }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				MessageBox.Show(ex.StackTrace);
			}
		}

		/// <summary>
		/// Initialize the language to be used. This will read from the settings file
		/// to see what the preferred language is.
		/// </summary>
		internal static void LoadLanguageFromSettings()
		{
			// A missing setting yields an empty language. The ini file is closed before the
			// database is contacted.
			using (IniFile ini = new IniFile(ICEAPI.SettingsFileName()))
			{
                Form1.Language = ini.ReadString(SECTION_LANGUAGE, KEY_LANGUAGE, string.Empty); 
			}

			InitLanguage(Form1.Language);
		}

		/// <summary>
		/// Load al the languages from the translation database
		/// </summary>
		/// <returns>List of languages in the database</returns>
		public static List<string> LoadLanguages()
		{
			// There is no catch here, unlike InitLanguage, so a connection or query failure
			// reaches the caller.
			List<string> ret = new List<string>();

			using (MySqlConnector.MySqlConnection con = new MySqlConnector.MySqlConnection(CONNECTION_STRING))
			{
				con.Open();

				using (MySqlConnector.MySqlCommand cmd = new MySqlConnector.MySqlCommand
				    (DISTINCT_LANG_IN_DICTIONARY, con))
				{
					using (MySqlConnector.MySqlDataReader reader = cmd.ExecuteReader())
					{
						while (reader.Read())
						{
							ret.Add(reader.GetString(0));
						}
					}
				}
			}

			ret.Sort();
			return ret;
		}

		/// <summary>
		/// Initialize the language we are using. If we can't find the language, then the original
		/// language is left unchanged.
		/// </summary>
		/// <param name="lang">THe language to use</param>
		public static void InitLanguage(string lang)
		{
			// The dictionary is replaced first, so earlier translations are gone even if every
			// source fails. Only strings listed in UNTRANSLATABLE_FILE become keys, and rows for
			// any other original are ignored. Without that file, GetString returns every string
			// unchanged.
			translations = new Dictionary<string, string>();

			if (File.Exists(Path.Combine(Application.StartupPath, UNTRANSLATABLE_FILE)))
			{
				string[] lines = File.ReadAllLines(Path.Combine(Application.StartupPath, UNTRANSLATABLE_FILE));

				foreach (string line in lines)
				{
					// Lines are trimmed to match the trimmed database originals. Blank lines give
					// an empty-string key, and repeated lines collapse into one key.
					translations[line.Trim()] = string.Empty;
				}
			}

			bool usedSql = false;

			try
			{

				using (MySqlConnector.MySqlConnection con = new MySqlConnector.MySqlConnection(CONNECTION_STRING))
				{
					con.Open();

					string chosenLanguage = TranslateDBForm.ToSQLSafeString(lang);
					using (MySqlConnector.MySqlCommand cmd = new MySqlConnector.MySqlCommand
					(TRANSLATION_DATABASE_0_LEFT + chosenLanguage + TRANSLATION_DATABASE_0_RIGHT, con))
					{
						using (MySqlConnector.MySqlDataReader reader = cmd.ExecuteReader())
						{
							while (reader.Read())
							{
								// The original in column 1 is trimmed; the translation in column 2
								// is kept as read.
								string original = reader.GetString(1).Trim();
								string translated = reader.GetString(2);

								// usedSql turns true only when some row matches a known key. A
								// reachable database with no matching rows still falls back to the
								// file.
								if (translations.ContainsKey(original))
								{
									usedSql = true;
									translations[original] = translated;
								}
							} // end while()
						}
					}
				}
			}
			catch (Exception)
			{
			}

			// This is reached both after a swallowed database error and after no row matched.
			// InitLanguageFromFile rebuilds the key list itself.
			if (!usedSql)
			{
				if (File.Exists(ICEAPI.TranslationFileName()))
				{
					InitLanguageFromFile(lang, ICEAPI.TranslationFileName());
				}
			}
		}

		/// <summary>
		/// For each language, returns (translated count, total keys), where the total is the
		/// current key count and is the same for every language. With 200 keys and a language
		/// holding 140 non-empty entries for known keys, that language maps to (140, 200).
		/// </summary>
		public static Dictionary<string, KeyValuePair<int,int>> LangTransCnt()
		{
			Dictionary<string, KeyValuePair<int, int>> retVal = new Dictionary<string, KeyValuePair<int, int>>();

			Dictionary<string, Dictionary<string, string>> db = GetFullDatabase();

			int totalKeys = translations.Keys.Count;

			foreach (KeyValuePair<string, Dictionary<string, string>> kp in db)
			{
				// now, go through the words in the original and count the words
				// that are translated

				int currentTranslated = 0;

				foreach (KeyValuePair<string, string> kpp in kp.Value)
				{
					if (kpp.Value != string.Empty && translations.ContainsKey(kpp.Key))
						currentTranslated++;

				} // end foreach()

				retVal[kp.Key] = new KeyValuePair<int, int>(currentTranslated, totalKeys);
			} // end foreach()

			return retVal;
		}

		/// <summary>
		/// Get the all the translations from the database in a dictionary
		/// </summary>
		/// <returns></returns>
		public static Dictionary<string, Dictionary<string, string>> GetFullDatabase()
		{
			// Errors are swallowed, so the result holds whatever was read before a failure,
			// possibly nothing. A later row for the same language and original overwrites an
			// earlier one.
			Dictionary<string, Dictionary<string, string>> ret = new Dictionary<string, Dictionary<string, string>>();

			try
			{
				using (MySqlConnector.MySqlConnection con = new MySqlConnector.MySqlConnection(CONNECTION_STRING))
				{
					con.Open();

					using (MySqlConnector.MySqlCommand cmd = new MySqlConnector.MySqlCommand
					   (TRANSLATION_DATABASE_FULL, con))
					{
						using (MySqlConnector.MySqlDataReader reader = cmd.ExecuteReader())
						{
							while (reader.Read())
							{
								string lang = reader.GetString(0);
								string original = reader.GetString(1).Trim();
								string translated = reader.GetString(2);

								if (!ret.ContainsKey(lang))
								{
									ret[lang] = new Dictionary<string, string>();
								}

								ret[lang][original] = translated;

							} // end while()
						}
					}
				}
			}
			catch
			{

			}

			return ret;
		}

		/// <summary>
		/// Save the given translation back to disk
		/// </summary>
		/// <param name="fname">The name of the file to be saved</param>
		/// <param name="trans">The dictionary of language to another dictionary of original to translated words</param>
		public static void SaveToFile(string fname, Dictionary<string, Dictionary<string, string>> trans)
		{
			List<FullDBXML> tlist = new List<FullDBXML>();

			// transfer the dictionary into a list of objects for serialization
			foreach (KeyValuePair<string, Dictionary<string,string>> kp in trans)
			{
				FullDBXML t = new FullDBXML();

				t.Language = kp.Key;
				foreach (KeyValuePair<string,string> t2 in kp.Value)
				{
					// Empty translations are left out, but every language still gets an entry even
					// if all its values are empty.
					if (t2.Value != string.Empty)
					{
						string value = t2.Value;
						if (value != null)
						{
							t.DB.Add(new TransObject(t2.Key, value));
						}
					}
				}

				tlist.Add(t);
			}

			XmlSerializer retVal = new XmlSerializer(typeof(List<FullDBXML>));
			// FileMode.Create truncates an existing file before serialization starts.
			FileStream fs = new FileStream(fname, FileMode.Create);

			try
			{
				retVal.Serialize(fs, tlist);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				fs.Close();
			}

			fs.Close();
		}

		/// <summary>
		/// Restore all the translations from backup into the database
		/// </summary>
		/// <param name="fname"></param>
		public static void RestoreBackup(string fname)
		{
			List<FullDBXML> tlist = new List<FullDBXML>();

			if (File.Exists(fname) == false)
			{
				return;
			}

			try
			{
				XmlSerializer rs = new XmlSerializer(typeof(List<FullDBXML>));
				FileStream fs = new FileStream(fname, FileMode.Open);

				// If the file cannot be read, tlist stays the empty list created above and nothing
				// is written to the database.
				tlist = rs.Deserialize(fs) as List<FullDBXML>;
				fs.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			if (tlist.Count > 0)
			{
				try
				{
					using (MySqlConnector.MySqlConnection con = new MySqlConnector.MySqlConnection(CONNECTION_STRING))
					{
						con.Open();

                        using (MySqlConnector.MySqlCommand cmd = new MySqlConnector.MySqlCommand())
                        {
                            cmd.Connection = con;

                            foreach (FullDBXML f in tlist)
                            {
                                string language = TranslateDBForm.ToSQLSafeString(f.Language);

                                foreach (TransObject t in f.DB)
                                {
                                    string orig = TranslateDBForm.ToSQLSafeString(t.Original.Trim());
                                    string trans = TranslateDBForm.ToSQLSafeString(t.Translated);

                                    // Tries an update first and inserts only when no row was
                                    // affected. An empty translation can clear an existing row but
                                    // never creates one.
                                    cmd.CommandText = UPDATE_0_LEFT + trans + UPDATE_0_MIDDLE + language + UPDATE_0_MIDDLE2 + orig + UPDATE_0_RIGHT;
                                    // Any failure ends the restore silently; rows already written
                                    // stay.
                                    int cnt = cmd.ExecuteNonQuery();
                                    if (cnt <= 0)
                                    {
                                        if (trans != string.Empty)
                                        {
                                            cmd.CommandText = UPDATE_1_LEFT + language + UPDATE_1_MIDDLE + orig + UPDATE_1_MIDDLE2 + trans + UPDATE_1_RIGHT;
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                } // end foreach()
                            } // end foreach()
                        }
					}
				}
				catch (Exception)
				{

				}
			}
		}

		/// <summary>
		/// Initialize the language we are using from a XML file backup. 
		/// If we can't find the language, then the original
		/// language is left unchanged.
		/// </summary>
		/// <param name="lang">The language to use</param>
		/// <param name="fname">The path to the XML file</param>
		public static void InitLanguageFromFile(string lang, string fname)
		{
			List<FullDBXML> tlist = new List<FullDBXML>();

			if (File.Exists(fname) == false)
			{
				return;
			}

			try
			{
				XmlSerializer rs = new XmlSerializer(typeof(List<FullDBXML>));
				FileStream fs = new FileStream(fname, FileMode.Open);

				tlist = rs.Deserialize(fs) as List<FullDBXML>;
				fs.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			// Unlike InitLanguage, the dictionary is replaced only when the file yields at least
			// one language entry. An empty or unreadable file keeps the current translations.
			if (tlist.Count > 0)
			{
				translations = new Dictionary<string, string>();

				// Load in the untranslatable list
				if (File.Exists(Path.Combine(Application.StartupPath, UNTRANSLATABLE_FILE)))
				{
					string[] lines = File.ReadAllLines(Path.Combine(Application.StartupPath, UNTRANSLATABLE_FILE));

					foreach (string line in lines)
					{
						translations[line.Trim()] = string.Empty;
					}
				}

				try
				{
					// Place the stored translations of the wanted language into the
					// current language

					foreach (FullDBXML fdb in tlist)
					{
						// Language names must match exactly, including case.
						if (fdb.Language == lang)
						{
							foreach (TransObject to in fdb.DB)
							{
								string o = to.Original.Trim();
								string t = to.Translated;

								if (translations.ContainsKey(o))
								{
									// Only keys from UNTRANSLATABLE_FILE are filled. An empty
									// translation from the file still makes GetString return the
									// original.
									translations[o] = t;
								}
							}
						}
					}
				}
				catch (Exception)
				{

				}
			}
		}
		#endregion

		#region private variables
		/// <summary>
		/// Key is the original English phrase, value is the translted phrase.
		/// </summary>
		private static Dictionary<string, string> translations = new Dictionary<string, string>();

		private static string SECTION_LANGUAGE => StringTable.GetText39();
		private static string KEY_LANGUAGE => StringTable.GetText786();
		private static string CONNECTION_STRING => StringTable.GetText1140();
		private static string DISTINCT_LANG_IN_DICTIONARY => StringTable.GetText1768();
		private static string UNTRANSLATABLE_FILE => StringTable.GetText904();
		private static string TRANSLATION_DATABASE_0_LEFT => StringTable.GetText1770();
		private static string TRANSLATION_DATABASE_0_RIGHT => StringTable.GetText1771();
		private static string TRANSLATION_DATABASE_FULL => StringTable.GetText1774();
		private static string UPDATE_0_LEFT => StringTable.GetText1775();
		private static string UPDATE_0_MIDDLE => StringTable.GetText1776();
		private static string UPDATE_0_MIDDLE2 => StringTable.GetText1777();
		private static string UPDATE_0_RIGHT => StringTable.GetText1771();
		private static string UPDATE_1_LEFT => StringTable.GetText1778();
		private static string UPDATE_1_MIDDLE => StringTable.GetText1779();
		private static string UPDATE_1_MIDDLE2 => StringTable.GetText1779();
		private static string UPDATE_1_RIGHT => StringTable.GetText1384();
		#endregion
	}
	/// <summary>
	/// Used for serialization of the whole translation database to XML. 
	/// </summary>
	[Serializable]
	public class FullDBXML
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor and public read-write properties.
		/// DB starts as an empty list so SaveToFile can add to it directly.
		/// </summary>
		public FullDBXML()
		{
		}

		private string language = string.Empty;
		public string Language
		{
			get
			{
				return language;
			}
			set
			{
				language = value;
			}
		}


		private List<TransObject> db = new List<TransObject>();
		public List<TransObject> DB
		{
			get
			{
				return db;
			}
			set
			{
				db = value;
			}
		}
	}

	/// <summary>
	/// Contains the definition of an original phrase and its translated counterpart.
	/// Serializable to XML
	/// </summary>
	[Serializable]
	public class TransObject
	{
		public TransObject()
		{
		}

		public TransObject(string o, string t)
		{
			Original = o;
			Translated = t;
		}

		private string original = string.Empty;
		public string Original
		{
			get
			{
				return original;
			}
			set
			{
				original = value;
			}
		}

		private string translated = string.Empty;
		public string Translated
		{
			get
			{
				return translated;
			}
			set
			{
				translated = value;
			}
		}
	}
}
