/*
 * Shared static helpers for an ice cream recipe calculator: parsing weights typed by the user,
 * temperature conversion, per-user data file paths under the common application data folder, and
 * lookups that link recipe ingredients to the in-memory ingredient database held in Form1.database
 * and Form1.IngredientsByGuid. Recipe id repair (FixRCPX, AssignRecipeIds) loads the SQLite recipe
 * table once and then resolves each recipe's id through a filename cache, a lookup in that table,
 * or a fresh insert. Remote MySQL access uses Form1.ConnString for the ingredient view and a usage
 * log, and swallows every exception. AddIngredient, RemoveIngredient and UpdateIngredient keep the
 * database list and the guid dictionary in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public class ICEAPI
    {
        /// <summary>
        /// Standard numeric format string giving one digit after the decimal point, e.g. 3.14159
        /// formats as "3.1".
        /// </summary>
        public static string Format1 = "F1";
        public static string ICEApplicationFolder = "IceCreamCalculator";

        /// <summary>
        /// Returns true for empty text with w = 0, so a blank box counts as valid. Otherwise it
        /// parses with the invariant culture, so "1.5" is accepted and "1,5" is rejected. On
        /// failure w is left at 0.
        /// </summary>
        public static bool GetWeight(string txt, out double w)
        {
            w = 0;
            if (txt == "") return true;
            if (Double.TryParse(txt, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out w)) return true;
            return false;
        }

        /// <summary>
        /// Walks every .rcpx collection and gives each recipe with a negative SQLITEID, whose file
        /// still exists, the id of the SQLite record for the same filename. fileMap caches ids per
        /// filename, so a file referenced by several collections is looked up or inserted only
        /// once. Every collection is saved back to its own file, even when none of its recipes
        /// changed.
        /// </summary>
        public static void FixRCPX()
        {
            // Loaded once so the per-recipe lookups search this list instead of querying the
            // database each time.
            List<Recipe2> refs2 = Data.SqliteDatabase.LoadRecipes();
            Dictionary<string, int> fileMap = new Dictionary<string, int>();

            foreach (RecipeCollection rcpx in GetAllRCPX())
            {
                foreach (Recipe2 r in rcpx.recipes)
                {
                    if (r.SQLITEID < 0 && System.IO.File.Exists(r.Filename))
                    {
                        if (!fileMap.ContainsKey(r.Filename))
                        {
                            // A negative result means no stored recipe has this filename, so the
                            // recipe is inserted and the id returned by the insert is used.
                            int refId = FindSQLITEIDForRef(refs2, r.Filename);
                            if (refId >= 0) fileMap[r.Filename] = refId;
                            else refId = Data.SqliteDatabase.InsertRecipe(r);
                            fileMap[r.Filename] = refId;
                        }

                        r.SQLITEID = fileMap[r.Filename];
                    }
                }

                rcpx.Save(rcpx.Filename);
            }
        }

        /// <summary>
        /// Same id resolution as FixRCPX, but over a list of recipe file paths. Each file is
        /// loaded, and the resolved id is set on the loaded Recipe2 instance.
        /// </summary>
        internal static void AssignRecipeIds(List<string> v)
        {
            List<Recipe2> refs2 = Data.SqliteDatabase.LoadRecipes();
            Dictionary<string, int> fileMap = new Dictionary<string, int>();
            foreach (string fname in v)
            {
                Recipe2 r = Recipe2.Load(fname, true);
                if (r.SQLITEID < 0)
                {
                    if (!fileMap.ContainsKey(r.Filename))
                    {
                        int refId = FindSQLITEIDForRef(refs2, r.Filename);
                        if (refId >= 0) fileMap[r.Filename] = refId;
                        else refId = Data.SqliteDatabase.InsertRecipe(r);
                        fileMap[r.Filename] = refId;
                    }
                    r.SQLITEID = fileMap[r.Filename];
                }
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive filename comparison. Returns the first match's
        /// SQLITEID, or -1 when nothing matches.
        /// </summary>
        private static int FindSQLITEIDForRef(List<Recipe2> refs2, string filename)
        {
            foreach (Recipe2 r in refs2) if (r.Filename == filename) return r.SQLITEID;
            return -1;
        }

        /// <summary>
        /// Collects collections from exactly one folder level: RCPX\&lt;subfolder&gt;\*.rcpx under
        /// the product folder in common application data. .rcpx files placed directly in RCPX are
        /// not picked up. Returns an empty list when the RCPX folder does not exist.
        /// </summary>
        public static List<RecipeCollection> GetAllRCPX()
        {
            List<RecipeCollection> rs = new List<RecipeCollection>();
            string RecipeDir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            if (!System.IO.Directory.Exists(RecipeDir + "\\RCPX") == true) return rs;

            foreach (string userName in System.IO.Directory.EnumerateDirectories(RecipeDir + "\\RCPX"))
                foreach (string f in System.IO.Directory.GetFiles(userName, "*.rcpx"))
                {
                    rs.Add(RecipeCollection.Load(f));
                }
            return rs;
        }

        /// <summary>
        /// Validating handler for weight text boxes. It cancels the focus change when the text is
        /// non-empty and does not parse, which keeps focus in the box. Senders that are not
        /// TextBoxes are ignored.
        /// </summary>
        internal static void ValidateWeightInput(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tb = sender as TextBox; double d;
            if (tb != null) if (!GetWeight(tb.Text, out d)) e.Cancel = true;
        }

        /// <summary>
        /// Unlike GetWeight(string, out double), empty text returns false here instead of counting
        /// as a valid zero.
        /// </summary>
        public static bool GetWeightForSorting(string txt, out double w)
        {
            w = 0;
            if (Double.TryParse(txt, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out w)) return true;
            return false;
        }

        /// <summary>
        /// Returns 0 for null, empty, or unparsable text, because TryParse leaves i at 0 when it
        /// fails. It never throws for bad input.
        /// </summary>
        public static double GetWeight(string txt)
        {
            double i = 0;
            if (txt == "" || txt == null) return i;

            Double.TryParse(txt, System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.InvariantCulture, out i);
            return i;


        }

        /// <summary>
        /// Replaces each ingredient's data with the matching database entry while keeping the
        /// recipe's own Weight, because CopyFrom would otherwise overwrite it. An ingredient with
        /// an empty guid gets a new one first, so the guid lookup and guid comparison in
        /// FindMatchingIngredient have a value to work with. With preserveID set, name matches
        /// against database entries whose DBID is negative are skipped.
        /// </summary>
        internal static void LinkIngredients(Recipe2 r, bool preserveID=false)
        {
            foreach (Ingredient2 i in r.ingredients)
            {
                if (i.guid == "") i.guid = Guid.NewGuid().ToString();
                Ingredient2 cmp = FindMatchingIngredient(i, preserveID);
                if (cmp != null)
                {
                    double w = i.Weight;
                    i.CopyFrom(cmp);
                    i.Weight = w;
                    continue; // found good substitute :)
                }
                if (preserveID == false)
                {
                    cmp = FindMatchingIngredient(i);
                    if (cmp != null)
                    {
                        double w = i.Weight;
                        i.CopyFrom(cmp);
                        i.Weight = w;
                    }
                }

                // No match found: clearing guid and setting DBID to -1 detaches the ingredient
                // from every database entry.
                if (cmp == null)
                {
                    i.guid = String.Empty;
                    i.DBID = -1;
                }
            }
        }

        public static bool IsControlDown()
        {
            return (Control.ModifierKeys & Keys.Control) == Keys.Control;
        }

        public static bool IsAltDown()
        {
            return (Control.ModifierKeys & Keys.Alt) == Keys.Alt;
        }

        /// <summary>
        /// Example: 212 °F gives (212 - 32) / 1.8 = 100 °C.
        /// </summary>
        public static double FtoC(double f)
        {
            return (f - 32.0) / 1.8;
        }

        /// <summary>
        /// Reads every row of the MySQL log table ordered by idingredients and writes them as
        /// tab-separated lines under a header to dblog.txt. It then opens that file through the
        /// shell's default handler. Any failure, whether connecting, reading, writing or launching,
        /// is silently ignored.
        /// </summary>
        public static void LogToXLS()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("ID\tUser\tCountry\tName");

                using (MySqlConnector.MySqlConnection conn = new MySqlConnector.MySqlConnection(Form1.ConnString))
                {
                    conn.Open();
                    using (MySqlConnector.MySqlCommand cmd = new MySqlConnector.MySqlCommand("select idingredients, user, ip, country from log order by idingredients", conn))
                    using (MySqlConnector.MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int id = reader.GetInt32("idingredients");
                            string name = reader.GetString("user");
                            string country = reader.GetString("ip");
                            string ingrname = reader.GetString("country");

                            sb.AppendLine(id.ToString() + "\t" + country + "\t" + ingrname + "\t" + name);
                        }
                    }
                }

                string dbLogFileName = DBLogFileName();
                System.IO.File.WriteAllText(dbLogFileName, sb.ToString());
                System.Diagnostics.Process.Start(dbLogFileName);
            }
            catch { }
        }

        /// <summary>
        /// Inserts one row into the MySQL log table with parameterized values: p, the Windows user
        /// name, Form1.UserName and the culture name from GetCountry. Errors are swallowed, so a
        /// failed insert never interrupts the caller.
        /// </summary>
        internal static void LogUsageToDatabase(int p)
        {

            try
            {
                using (MySqlConnector.MySqlConnection conn = new MySqlConnector.MySqlConnection(Form1.ConnString))
                {
                    conn.Open();
                    using (MySqlConnector.MySqlCommand cmd = new MySqlConnector.MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "INSERT INTO log (idingredients, user, ip, country) VALUES (@n, @user, @ip, @country)";
                        MySqlConnector.MySqlParameter p1 = new MySqlConnector.MySqlParameter("@n", MySqlConnector.MySqlDbType.Int32);
                        MySqlConnector.MySqlParameter p2 = new MySqlConnector.MySqlParameter("@user", MySqlConnector.MySqlDbType.Text);
                        MySqlConnector.MySqlParameter p3 = new MySqlConnector.MySqlParameter("@ip", MySqlConnector.MySqlDbType.Text);
                        MySqlConnector.MySqlParameter p4 = new MySqlConnector.MySqlParameter("@country", MySqlConnector.MySqlDbType.Text);

                        p1.Value = p;
                        p2.Value = Environment.UserName;
                        p3.Value = Form1.UserName;
                        p4.Value = GetCountry();

                        cmd.Parameters.Add(p1);
                        cmd.Parameters.Add(p2);
                        cmd.Parameters.Add(p3);
                        cmd.Parameters.Add(p4);

                        cmd.ExecuteNonQuery();

                    }
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Resolves the local host name and returns the first IPv4 address listed, or an empty
        /// string when the host has only non-IPv4 addresses.
        /// </summary>
        public static string GetIP()
        {
            string myHost = System.Net.Dns.GetHostName();
            System.Net.IPHostEntry _ipEntry = System.Net.Dns.GetHostEntry(myHost);
            foreach (var myIP in _ipEntry.AddressList)
            {
                if (myIP.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return myIP.ToString();
                }
            }
            return "";
        }
        /// <summary>
        /// Returns the current culture's English display name, e.g. "English (United States)", not
        /// a country code.
        /// </summary>
        public static String GetCountry()
        {
            return System.Globalization.CultureInfo.CurrentCulture.EnglishName;
        }


        /// <summary>
        /// Converts only when Form1.Celsius is false. Example: 100 gives 212 in Fahrenheit mode and
        /// stays 100 in Celsius mode.
        /// </summary>
        public static double CtoF(double c)
        {
            return Form1.Celsius == true ? c : (c * 1.8 + 32.0);
        }
        /// <summary>
        /// Always shows both scales, e.g. 20 becomes "20°C / 68°F", with digits set by
        /// Form1.DigitsData. Both numbers are formatted with the invariant culture.
        /// </summary>
        public static string CtoFS(double c)
        {
            string strc = c.ToString(Form1.DigitsData, System.Globalization.CultureInfo.InvariantCulture);
            string strf = ((c * 1.8) + 32.0).ToString(Form1.DigitsData, System.Globalization.CultureInfo.InvariantCulture);
            return strc + "°C / " + strf + "°F";
        }

        /// <summary>
        /// Shows a single scale chosen by Form1.Celsius. For example, 0 becomes "0°C", or "32°F"
        /// when Celsius is off.
        /// </summary>
        public static string CtoFstr(double c)
        {
            string strc = c.ToString(Form1.DigitsData, System.Globalization.CultureInfo.InvariantCulture) + "°C";
            if (Form1.Celsius == false)
            {
                strc = ((c * 1.8) + 32.0).ToString(Form1.DigitsData, System.Globalization.CultureInfo.InvariantCulture) + "°F";
            }
            return strc;
        }

        /// <summary>
        /// Like the other path helpers below, it creates the
        /// CommonApplicationData\&lt;ProductName&gt; folder if needed before returning a fixed file
        /// name inside it. Callers can then write to the path without checking the folder.
        /// </summary>
        public static string LUADataScript()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\luadata.lua";
        }

        public static string FileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\data.bin";
        }

        public static string ExcelFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\dbdata.xlsx";
        }

        public static string DBLogFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\dblog.txt";
        }

        public static string TranslationFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\translations.xml";
        }

        public static string ChartFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            // The file name depends on Form1.ChartName at call time, so each chart name maps to
            // its own .emf file.
            return filename + "\\chart_" + Form1.ChartName + ".emf";
        }

        public static string G2FileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            // Uses Form1.G2Name to build a per-chart .png name.
            return filename + "\\chart_" + Form1.G2Name + ".png";
        }

        public static string PrintFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\print.html";
        }

        public static string GridColumnsFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\cols.csv";
        }


        //get member of 'database' ingredients that has a given name (not DBID)
        internal static Ingredient2 FindIngredientByName(string name)
        {
            foreach (Ingredient2 m in Form1.database)
                if (m.DBID >= 0)
                {
                    if (Form1.TranslateIngredients)
                    {
                        if (m.Name.ToUpperInvariant() == Translator.GetString(name).ToUpperInvariant()) return m;
                    }

                    else if (m.Name.ToUpperInvariant() == name.ToUpperInvariant()) return m;
                }
            return null;
        }

        //find an ingredient in the database with matching DBID
        internal static Ingredient2 FindMatchingIngredient(Ingredient2 ingr, bool preserveID = false)
        {
            if (ingr.guid != String.Empty) if (Form1.IngredientsByGuid.ContainsKey(ingr.guid)) return Form1.IngredientsByGuid[ingr.guid];

            List<Ingredient2> chtr = new List<Ingredient2>();

            foreach (Ingredient2 cmp in Form1.database)
            {
                if (cmp.DBID == ingr.DBID && cmp.DBID >= 0) return cmp;
                if (cmp.guid == ingr.guid) return cmp;

                // With preserveID, database entries that have no DBID are not offered as name
                // matches.
                if (cmp.DBID < 0 && preserveID) continue;
                if (Form1.TranslateIngredients)
                {
                    if (cmp.Name.ToUpperInvariant() == Translator.GetString(ingr.Name).ToUpperInvariant()) chtr.Add(cmp);
                }
                else
                {
                    if (cmp.Name.ToUpperInvariant() == ingr.Name.ToUpperInvariant()) chtr.Add(cmp);
                }
            }
            if (chtr.Count <= 0) return null;

            Ingredient2 best = chtr[0];
            foreach (Ingredient2 i in chtr)
            {
                if (ingr.TotalFat.Val == i.TotalFat.Val) return i;
            }

            return best;

        }

        /// <summary>
        /// Deterministically shuffle a list.
        /// </summary>
        /// <param name="rnd">pass new Random(0) for reliable results</param>
        public static void RandomShuffle<T>(List<T> lst, Random rnd)
        {
            for (int i = lst.Count - 1; i >= 1; i--)
            {
                int j = rnd.Next(i + 1);
                T tmp = lst[i];
                lst[i] = lst[j];
                lst[j] = tmp;
            }
        }
        public static string RecipeDBFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\recipedb.db";
        }
        public static string DatabaseFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\ingredienttables.db";
        }
        public static string RecentFilesName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\recent.txt";

        }

        public static string RecentFileIDS()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\recentids.txt";

        }

        public static string SettingsFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\gelato.ini";
        }

        internal static string DataFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\recipegrid.ini";
        }

        public static string CategoriesFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\ingredient_categories.txt";
        }

        /// <summary>
        /// Path of the chocolate.ini shipped beside the executable. It is used only as the source
        /// for the first copy into the data folder.
        /// </summary>
        public static string ChocolateFileNameInstall()
        {
            string DestFolder = System.IO.Path.Combine(Application.StartupPath, "chocolate.ini");
            return DestFolder;
        }
        public static string ChocolateFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\chocolate.ini";
        }

        public static string LinkButtonsFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\quicklinks.xml";
        }

        public static string PanelsDefaultFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\panels_default.xml";
        }



        /// <summary>
        /// Ensures a per-machine chocolate.ini exists by copying the installed one when it is
        /// missing, then builds one ChocolateIngredient per INI section. Keys that are absent read
        /// as 0 or false, and sections with an empty name are dropped. TName holds the translated
        /// section name, while Name keeps the raw section name.
        /// </summary>
        public static List<ChocolateIngredient> LoadChocolateIngredients()
        {
            string fn = ChocolateFileName();
            if (!System.IO.File.Exists(fn))
            {
                string install = ChocolateFileNameInstall();
                if (System.IO.File.Exists(install))
                {
                    System.IO.File.Copy(install, fn, true);
                }
            }
            List<ChocolateIngredient> items = new List<ChocolateIngredient>();
            using (IniFile ini = new IceCreamCalculator.IniFile(fn))
            {
                foreach (String str in ini.Sections)
                {
                    ChocolateIngredient chom = new ChocolateIngredient();
                    chom.Name = str;
                    chom.TName = Translator.GetString(str);


                    chom.Fat = ini.ReadFloat(str, "TotalFat", 0);
                    chom.FatMin = ini.ReadFloat(str, "TotalFatMin", 0);
                    chom.FatMax = ini.ReadFloat(str, "TotalFatMax", 0);

                    chom.Carbs = ini.ReadFloat(str, "Carbohydrates", 0);
                    chom.CarbsMin = ini.ReadFloat(str, "CarbohydratesMin", 0);
                    chom.CarbsMax = ini.ReadFloat(str, "CarbohydratesMax", 0);

                    chom.Sugar = ini.ReadFloat(str, "TotalSugars", 0);
                    chom.SugarMin = ini.ReadFloat(str, "TotalSugarsMin", 0);
                    chom.SugarMax = ini.ReadFloat(str, "TotalSugarsMax", 0);

                    chom.Protein = ini.ReadFloat(str, "Protein", 0);
                    chom.ProteinMin = ini.ReadFloat(str, "ProteinMin", 0);
                    chom.ProteinMax = ini.ReadFloat(str, "ProteinMax", 0);

                    chom.Cocoa = ini.ReadBool(str, "Cocoa", false);
                    chom.Dairy = ini.ReadBool(str, "Dairy", false);
                    chom.Emulsifier = ini.ReadBool(str, "Emulsifier", false);
                    chom.Additive = ini.ReadBool(str, "Additive", false);

                    if (chom.Name != "") items.Add(chom);
                }
            }

            return items;
        }

        /// <summary>
        /// An empty name selects panels.xml; otherwise, for example, "sales" gives
        /// panels-sales.xml.
        /// </summary>
        public static string PanelsFileName(string name = "")
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            if (name == "") return filename + "\\panels.xml";
            return filename + "\\panels-" + name + ".xml";
        }

        public static string LatestRecipeFileName()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            System.IO.Directory.CreateDirectory(filename);
            return filename + "\\latest.rcp";
        }

        /// <summary>
        /// The list always starts with "[No Tags]", followed by the lines of taglist.txt in file
        /// order with duplicates dropped. Unlike the path helpers, this does not create the folder;
        /// a missing file just yields the single default entry.
        /// </summary>
        public static List<string> IngredientTags()
        {
            string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            List<string> lst = new List<string>();
            lst.Add("[No Tags]");
            string cats = filename + "\\taglist.txt";
            if (System.IO.File.Exists(cats))
            {
                string[] lines = System.IO.File.ReadAllLines(cats);
                for (int j = 0; j < lines.Length; j++) if (!lst.Contains(lines[j])) lst.Add(lines[j]);

            }
            return lst;
        }

        /// <summary>
        /// Returns an empty list for a missing file. Every weight is reset to 0 so the entries act
        /// as database templates rather than recipe amounts.
        /// </summary>
        public static List<Ingredient2> LoadDB(string fname)
        {
            if (!System.IO.File.Exists(fname)) return new List<Ingredient2>();
            Recipe2 stored = Recipe2.LoadDB(fname);

            foreach (Ingredient2 i in stored.ingredients) i.Weight = 0;
            return stored.ingredients;
        }

        internal static void RemoveIngredient(Ingredient2 M)
        {
            // Both collections are updated together so guid lookups never return an ingredient
            // that is no longer in the list.
            Form1.database.Remove(M);
            Form1.IngredientsByGuid.Remove(M.guid);
        }
        /// <summary>
        /// Re-sorts after each add, so Form1.database stays in Ingredient2's sort order; a
        /// duplicate guid replaces the dictionary entry.
        /// </summary>
        internal static void AddIngredient(Ingredient2 M)
        {
            Form1.database.Add(M);
            Form1.IngredientsByGuid[M.guid] = M;            
            Form1.database.Sort();
        }

        /// <summary>
        /// Reads every row of the MySQL ingredient_view into Ingredient2 objects with Weight 0.
        /// Only rows with an empty user or the current Form1.UserName are kept. Any exception
        /// clears the list, so the caller gets either the whole result or nothing, never a partial
        /// one.
        /// </summary>
        public static List<Ingredient2> SQLIngredients2()
        {
            List<Ingredient2> lst = new List<Ingredient2>();

            try
            {
                using (MySqlConnector.MySqlConnection conn = new MySqlConnector.MySqlConnection(Form1.ConnString))
                {
                    conn.Open();
                    using (MySqlConnector.MySqlCommand cmd = new MySqlConnector.MySqlCommand("select * from ingredient_view", conn))
                    using (MySqlConnector.MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Ingredient2 I = new Ingredient2();

                            double w = reader.GetDouble("weight");
                            int ida = reader.GetInt32("idsugars");

                            I.Verified = reader.GetInt32("verified")==1;
                            I.AutoBalance = reader.GetInt32("autobalance")==1;
                            I.DBID = reader.GetInt32("idingredients");
                            I.Name = reader.GetString("name");
                            I.UserName = reader.GetString("user");
                            I.Category = reader.GetString("category");
                            I.Comment = reader.GetString("comment");

                            I.OtherFat.Val = reader.GetDouble("otherfat");
                            I.MilkFat.Val = reader.GetDouble("milkfat");
                            I.CacaoFat.Val = reader.GetDouble("cacaofat");
                            I.Protein.Val = reader.GetDouble("protein");
                            I.OtherSolids.Val = reader.GetDouble("othersolids");
                            I.CacaoSolids.Val = reader.GetDouble("cacaosolids");

                            I.Stabilizers.Val = reader.GetDouble(("stabilizers"));
                            I.Emulsifiers.Val = reader.GetDouble("emulsifiers");

                            I.PAC.Val = reader.GetDouble("pac");
                            I.POD.Val = reader.GetDouble("pod");

                            I.Alcohol.Val = reader.GetDouble("alcohol");
                            I.Salt.Val = reader.GetDouble("salt");
                            I.MSNF.Val = reader.GetDouble("msnf");
                            I.Lactose.Val = reader.GetDouble("lactose");
                            I.HF.Val = reader.GetDouble("hf");
                            I.Water.Val = reader.GetDouble("water");
                            I.Energy.Val = reader.GetDouble("energy");
                            I.TotalSolids.Val = reader.GetDouble("totalsolids");
                            I.TotalFat.Val = reader.GetDouble("totalfat");
                            I.SaturatedFat.Val = reader.GetDouble("saturatedfat");
                            I.TransFat.Val = reader.GetDouble("transfat");
                            I.AddedSugars.Val = reader.GetDouble("addedsugars");
                            I.TotalSugars.Val = reader.GetDouble("totalsugars");
                            I.TotSugarLabel.Val = reader.GetDouble("totalsugarslabel");
                            I.Polyols.Val = reader.GetDouble("polyols");


                            I.GramPermL = reader.GetDouble("gperml");
                            I.Cholesterol.Val = reader.GetDouble("chol");
                            I.Sodium.Val = reader.GetDouble("sodium");
                            I.Fiber.Val = reader.GetDouble("fiber");
                            I.Carbohydrates.Val = reader.GetDouble("carbs");
                            I.VitaminD.Val = reader.GetDouble("vitamind");
                            I.Calcium.Val = reader.GetDouble("calcium");
                            I.Iron.Val = reader.GetDouble("iron");
                            I.Potassium.Val = reader.GetDouble("potassium");

                            I.guid = reader.GetString("guid");

                            I.Weight = 0;
                            if (I.UserName == "" || I.UserName == Form1.UserName) lst.Add(I);
                        }
                    }
                }
            }
            catch
            {
                lst.Clear();
            }
            return lst;
        }

        /// <summary>
        /// Sweetening power as a weighted sum: each sugar amount is multiplied by its coefficient
        /// on Ingredient2, and unspecified sugars default to 0. Example: CalcPOD(10) returns 10 *
        /// SucrosePOD.
        /// </summary>
        public static double CalcPOD(double sucrose, double lactose = 0, double glucose = 0, double fructose = 0, double maltose = 0, double galactose = 0)
        {
            double sp = Ingredient2.SucrosePOD * sucrose;
            double gp = Ingredient2.GlucosePOD * glucose;
            double fp = Ingredient2.FructosePOD * fructose;
            double lp = Ingredient2.LactosePOD * lactose;
            double mp = Ingredient2.MaltosePOD * maltose;
            double glp = Ingredient2.GalactosePOD * galactose;
            return sp + gp + fp + lp + mp + glp;
        }
        /// <summary>
        /// Same weighted sum as CalcPOD, using the PAC coefficients instead.
        /// </summary>
        public static double CalcPAC(double sucrose, double lactose = 0, double glucose = 0, double fructose = 0, double maltose = 0, double galactose = 0)
        {
            double sp = Ingredient2.SucrosePAC * sucrose;
            double gp = Ingredient2.GlucosePAC * glucose;
            double fp = Ingredient2.FructosePAC * fructose;
            double lp = Ingredient2.LactosePAC * lactose;
            double mp = Ingredient2.MaltosePAC * maltose;
            double glp = Ingredient2.GalactosePAC * galactose;
            return sp + gp + fp + lp + mp + glp;
        }

        /// <summary>
        /// Shows a borderless, tooltip-coloured, non-modal message centred over
        /// Data.Program.MainForm and returns the form so the caller can close it.
        /// Application.DoEvents lets it paint immediately, even if the caller goes on to block the
        /// UI thread.
        /// </summary>
        public static Form ShowInfoMessage(string message, int seconds = 4)
        {
            // Create a form styled like a Windows tooltip
            Form msgForm = new Form();
            msgForm.BackColor = System.Drawing.SystemColors.Info;
            msgForm.FormBorderStyle = FormBorderStyle.None;
            msgForm.Owner = Data.Program.MainForm;
            msgForm.StartPosition = FormStartPosition.Manual;
            msgForm.Size = new Size(150, 50);
            msgForm.AutoSize = false;

            // Create a fitting Label
            Label lbl = new Label();
            lbl.AutoSize = false;
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            lbl.Text = message;

            // Set the Form size according to the size of the Label
            Size textSize = TextRenderer.MeasureText(message, lbl.Font, msgForm.Size);
            // Adds room for the 10/3 pixel padding around the text; e.g. text measuring 100x15
            // gives a 120x21 form.
            msgForm.Size = new Size(textSize.Width + 20, textSize.Height + 6);
            msgForm.Padding = new Padding(10, 3, 10, 3);

            // Calculate center position of the main form relative to screen
            int mainFormX = Data.Program.MainForm.Location.X; // Main form's X position on screen
            int mainFormY = Data.Program.MainForm.Location.Y; // Main form's Y position on screen
            int mainFormWidth = Data.Program.MainForm.Width; // Main form's width
            int mainFormHeight = Data.Program.MainForm.Height; // Main form's height

            // Calculate center of main form (in screen coordinates)
            int centerX = mainFormX + mainFormWidth / 2;
            int centerY = mainFormY + mainFormHeight / 2;

            // Set the position of the Form to the center of the main form
            msgForm.Location = new Point(centerX - msgForm.Width / 2, centerY - msgForm.Height / 2);

            // Add a 2-pixel LightBlue border to the form
            msgForm.Paint += (s, e) =>
            {
                using (Pen borderPen = new Pen(Color.LightBlue))
                {
                    borderPen.Width = 2;
                    // The rectangle is inset by 1 pixel and shrunk by 2 so the 2-pixel pen stays
                    // inside the client area.
                    e.Graphics.DrawRectangle(borderPen, 1, 1, (s as Form).ClientRectangle.Width - 2, (s as Form).ClientRectangle.Height - 2);
                }
            };

            msgForm.Controls.Add(lbl);

            msgForm.Show();
            Application.DoEvents();

            return msgForm;
        }

        /// <summary>
        /// Refreshes an ingredient from the database entry with the same guid while keeping its
        /// recipe Weight. An unknown guid is cleared instead, so later lookups will not treat it as
        /// linked.
        /// </summary>
        public static void UpdateIngredient(Ingredient2 i)
        {
            if (Form1.IngredientsByGuid.ContainsKey(i.guid))
            {
                double w = i.Weight;
                i.CopyFrom(Form1.IngredientsByGuid[i.guid]);
                i.Weight = w;
            }
            else
            {
                i.guid = "";
            }
        }
    }

}
