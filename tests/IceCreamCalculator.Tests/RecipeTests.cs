/*
 * Checks recipe arithmetic and file handling without a database. It covers collection weight and
 * cost across a save and reload, mix totals and freezing point with and without evaporation, and
 * undo of ratings. It also covers solids derived from a USDA item, the sugar grid of a legacy
 * recipe file, and template import from the recipe browser. Ing builds ingredients whose values
 * are fractions of weight. NeedMainForm installs one unbuilt main form per process before any save
 * or load, and private form handlers are called by reflection on forms that are never shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace IceCreamCalculator.Tests
{
    public class RecipeTests
    {
        /// <summary>
        /// Fat goes to both milk fat and total fat, so all fat here is milk fat; cost defaults to
        /// zero.
        /// </summary>
        static Ingredient2 Ing(string name, double w, double fat, double solids, double msnf, double pac, double cost = 0)
        {
            Ingredient2 i = new Ingredient2 { Name = name, Weight = w };
            i.MilkFat.Val = i.TotalFat.Val = fat;
            i.TotalSolids.Val = solids;
            i.MSNF.Val = msnf;
            i.PAC.Val = pac;
            i.CostPerKg.Val = cost;
            return i;
        }

        // Loading a recipe sets NeedSave, which refreshes the main form's label: an unbuilt form
        // with an empty tab strip takes that call.
        static void NeedMainForm()
        {
            if (Data.Program.MainForm != null) return;
            // GetUninitializedObject skips the constructor, so no controls exist beyond the tab
            // strip set next.
            Form1 f = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            // Otherwise the finalizer would later run on an object whose constructor never ran.
            GC.SuppressFinalize(f);
            typeof(Form1).GetField("recipeTabs", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, new TabControl());
            Data.Program.MainForm = f;
        }

        [Fact]
        public void CollectionWeighsCostsAndSurvivesFile()
        {
            Recipe2 a = new Recipe2 { Name = "Base" };
            a.ingredients.Add(Ing("Milk", 100, 0.035, 0.12, 0.087, 0.047, 2));
            a.ingredients.Add(Ing("Sugar", 300, 0, 1, 0, 1, 4));
            RecipeCollection c = new RecipeCollection { Name = "Box" };
            c.recipes.Add(a);
            c.weights.Add(300);
            c.recipes.Add(new Recipe2 { Name = "Empty" });
            c.weights.Add(200);
            Assert.Equal(500, c.Weight);
            // Two units of 500 g give 1000.00 at 2 decimals.
            Assert.Equal("1000.00", c.WeightStr(2));
            // (100*2 + 300*4) / 400 = 3.5 per g, 300 g, 2 units; the weightless recipe costs nothing.
            Assert.Equal("2100.00", c.CostStr(2));

            NeedMainForm();
            string file = Path.GetTempFileName();
            try
            {
                c.Save(file);
                RecipeCollection r = RecipeCollection.Load(file);
                Assert.Equal("Box", r.Name);
                Assert.Equal(new[] { 300.0, 200.0 }, r.weights);
                Assert.Equal(300, r.recipes[0].ingredients[1].Weight);
                // One info entry per recipe is rebuilt on load, and the cost recomputes to the
                // same 2100.00.
                Assert.Equal(2, r.info.Count);
                Assert.Equal("2100.00", r.CostStr(2));
            }
            finally
            {
                File.Delete(file);
            }
            // Once the temp file is deleted, Load throws rather than returning an empty
            // collection.
            Assert.Throws<FileNotFoundException>(() => RecipeCollection.Load(file));
        }

        [Fact]
        public void CalcMixesTotalsAndFreezingPoint()
        {
            Recipe2 r = new Recipe2();
            r.ingredients.Add(Ing("Milk", 600, 0.035, 0.1219, 0.0869, 0.0473));
            r.ingredients.Add(Ing("Cream", 200, 0.35, 0.4086, 0.0586, 0.0319));
            r.ingredients.Add(Ing("Sucrose", 200, 0, 1, 0, 1));
            // Fat 21 + 70 = 91 g, solids 73.14 + 81.72 + 200 = 354.86 g, water 645.14 g,
            // PAC 234.76 g: 36.389 per 100 g water gives -2.1866, MSNF 63.86 * 2.37 / 645.14 -0.2346.
            RecipeInfo2 i = r.Calc(false);
            Assert.Equal(9.1, i.Mix.TotalFat.PW, 6);
            Assert.Equal(35.486, i.Mix.TotalSolids.PW, 6);
            Assert.Equal(645.14, i.Mix.FinalWater, 6);
            Assert.Equal(363.89, i.PACn, 2);
            // -2.1866 + -0.2346 = -2.4212, rounding to -2.42; 234.76 g PAC over 645.14 g water is
            // 363.89 per 1000 g water.
            Assert.Equal(-2.42, i.FP, 2);
            // 10 % evaporation: 900 g left, 545.14 g water.
            r.Evaportation = 0.1;
            i = r.Calc(false);
            // Evaporation removes 10 % of the 1000 g batch as water only: 91 g fat over 900 g is
            // 10.11 %, and 645.14 - 100 = 545.14 g water, so sugars are more concentrated and the
            // freezing point drops.
            Assert.Equal(10.11, i.Mix.TotalFat.PW, 2);
            Assert.Equal(545.14, i.Mix.FinalWater, 6);
            Assert.Equal(-2.92, i.FP, 2);
        }

        [Fact]
        public void UndoBringsBackRatings()
        {
            Recipe2 r = new Recipe2 { RateOverall = 4, RateTaste = 5 };
            r.AddUndo();
            r.RateOverall = 1;
            r.AddUndo();
            // Snapshots are taken before and after rating 1; Undo returns the earlier state, with
            // both ratings as first set.
            Recipe2 back = r.Undo();
            Assert.Equal(4, back.RateOverall);
            Assert.Equal(5, back.RateTaste);
        }

        [Fact]
        public void UsdaItemWithMoreSugarsThanCarbohydrateHasNoNegativeSolids()
        {
            // 20.5 g sugars against 20 g carbohydrate, no water listed: other solids stay 0 and
            // water is what fat, sugars and protein leave.
            USDAItem item = new USDAItem("Syrup") { Carbs = 20, TotalSugars = 20.5, TotalFat = 10, Protein = 3 };
            Ingredient2 i = item.Ingredient;
            Assert.Equal(0, i.OtherSolids.Val);
            // Solids are (10 + 20.5 + 3) / 100 = 0.335 of the weight, and water is 1 - 0.335 =
            // 0.665.
            Assert.Equal(0.335, i.TotalSolids.Val, 6);
            Assert.Equal(0.665, i.Water.Val, 6);
        }

        [Fact]
        public void SugarLabListsTheSugarsOfALegacyRecipeFile()
        {
            Recipe r = new Recipe();
            r.ingredients.Add(Ingredient.Milk(850));
            r.ingredients.Add(Ingredient.Sucrose(100));
            r.ingredients.Add(Ingredient.Dextrose(50));
            NeedMainForm();
            string file = Path.GetTempFileName();
            try
            {
                r.Save(file);
                using (SugarLabForm f = new SugarLabForm(Recipe.Load(file)))
                {
                    BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                    typeof(SugarLabForm).GetMethod("SugarLabForm_Load", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                    DataGridView grid = (DataGridView)typeof(SugarLabForm).GetField("dataGridView2", flags).GetValue(f);
                    // Per 1000 g of mix: sucrose PAC 1.0 and POD 1.0, dextrose PAC 1.9 and POD 0.7.
                    Assert.Equal(2, grid.Rows.Count);
                    // Sucrose 100 g gives 100 x 1.0 = 100.00 for both; dextrose 50 g gives 50 x
                    // 1.9 = 95.00 and 50 x 0.7 = 35.00. Milk gets no row.
                    Assert.Equal(new object[] { "Sucrose", "100.0", "100.00", "100.00" }, Cells(grid.Rows[0]));
                    Assert.Equal(new object[] { "Dextrose", "50.0", "95.00", "35.00" }, Cells(grid.Rows[1]));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ImportedTemplatesKeepEveryTemplateFile()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IceCreamCalculator", "Script");
            string[] files = { Path.Combine(dir, "Mine.rcp"), Path.Combine(dir, "Mine2.rcp"), Path.Combine(dir, "Halfhalf.rcp") };
            Directory.CreateDirectory(dir);
            NeedMainForm();
            // A template named Mine is saved first, so the imported Mine must not overwrite it.
            new Recipe2 { Name = "Mine", Info = "kept" }.Save(files[0]);
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Once the recipe browser is the top form, it hands back a recipe of the same name
            // and one with a slash.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (!(Application.OpenForms.Cast<Form>().LastOrDefault() is RecipeDBForm browser)) return;
                // Ticks do nothing until the browser is the last open form; stopping on the first
                // match answers it only once.
                timer.Stop();
                browser.OpenRecipes.Add(new Recipe2 { Name = "Mine", Info = "imported" });
                browser.OpenRecipes.Add(new Recipe2 { Name = "Half/half" });
                browser.DialogResult = DialogResult.OK;
            };
            // The browser's loading note wants a built main form; that failure is ignored, as
            // the program's error dialog lets the user do.
            System.Threading.ThreadExceptionEventHandler ignore = (s, e) => { };
            Application.ThreadException += ignore;
            try
            {
                using (StandardRecipesForm f = new StandardRecipesForm())
                {
                    typeof(StandardRecipesForm).GetMethod("ListBoxForm_Load", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                    timer.Start();
                    // The load button brings up the browser, which the timer fills and closes with
                    // OK.
                    typeof(StandardRecipesForm).GetMethod("btnLoad_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                    typeof(StandardRecipesForm).GetMethod("ListBoxForm_FormClosing", flags).Invoke(f, new object[] { f, null });
                }
                // The first Mine keeps its info and the imported one lands in Mine2.rcp; Half/half
                // is written to Halfhalf.rcp, its slash dropped from the file name but kept in the
                // recipe name.
                Assert.Equal("kept", Recipe2.Load(files[0], false).Info);
                Assert.Equal("imported", Recipe2.Load(files[1], false).Info);
                Assert.Equal("Half/half", Recipe2.Load(files[2], false).Name);
            }
            finally
            {
                Application.ThreadException -= ignore;
                timer.Dispose();
                // File.Delete ignores missing files, so cleanup works even if the import wrote
                // none of them.
                foreach (string file in files) File.Delete(file);
            }
        }

        static object[] Cells(DataGridViewRow row)
        {
            object[] cells = new object[row.Cells.Count];
            // Copies each cell's Value in column order so a whole row compares against one array.
            for (int i = 0; i < cells.Length; i++) cells[i] = row.Cells[i].Value;
            return cells;
        }
    }
}
