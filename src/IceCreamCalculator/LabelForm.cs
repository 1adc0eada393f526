/*
 * Builds the values printed on labels, either for the one recipe the dialog was opened with or for
 * a named filter, which is a stored list of compound recipes each with a quantity, and pours them
 * into template files. Settings come from the ini file (Init, LabelForm_Load). Filter rows come
 * from SQLite, and each grid row's Tag holds the same RCPXFilterItem object that sits in
 * filterItems, so edits reach both the database and the in-memory map. BuildRecipe flattens the
 * active mode into one Recipe2, and BuildValues and BuildTemplateValues turn its calculated mix
 * into tag-to-text maps. Those maps feed export, template editing and the templateText string.
 * UpdateTotals must have run before either builder, because both read the totals strings it fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Text;
using System.Diagnostics;
using StringTable = Localization.StringTable;

namespace IceCreamCalculator
{
    public partial class LabelForm : Form
    {
        /// <summary>
        /// Recipe passed to the constructor; copied by BuildRecipe and used as the single group by
        /// BuildValues and verifyButton_Click when recipe mode is on.
        /// </summary>
        private Recipe2 sourceRecipe;
        /// <summary>
        /// Calculated once in the constructor. UpdateTotals reads its final weight and cost in
        /// recipe mode, so later edits to sourceRecipe are not reflected there.
        /// </summary>
        private RecipeInfo2 sourceInfo;
        /// <summary>
        /// Backing fields for the label settings below. Init fills them from the LabelForm section
        /// of the settings file, and the value builders and JoinIngredients read them through the
        /// properties.
        /// </summary>
        private bool firstUppercase;
        private bool highlightBoldChecked;
        private bool highlightUppercaseChecked;
        private bool addUnitsChecked;
        private string servingSizeText;
        private string servingsPerContainerText;
        private string servingSizeWeightText;
        private string netWeightText;
        private string w1Text;
        private string w2Text;
        private string w3Text;
        private string containerSizeText;
        private string containerWeightText;
        private string user1Text;
        private string user2Text;
        /// <summary>
        /// Format string for DateTime.ToString, used for both the current date and the best-before
        /// date.
        /// </summary>
        private string dateFormat;
        /// <summary>
        /// Number of days added to the current date to form the second date value.
        /// </summary>
        private int bestBefore;
        /// <summary>
        /// Set while filterCombo_SelectedIndexChanged refills the grid, so
        /// dataGridView1_CellValueChanged skips the rows being added and does not write them back
        /// to the database.
        /// </summary>
        private bool updating;

        /// <summary>
        /// Filter name mapped to its items. Keys come from the stored items in LabelForm_Load and
        /// from addFilterButton_Click. The lists hold the same objects that the grid rows carry in
        /// their Tag.
        /// </summary>
        private Dictionary<string,List<RCPXFilterItem>> filterItems = new Dictionary<string,List<RCPXFilterItem>>();
        /// <summary>
        /// Read by Apply after the dialog closes and appended to the caller's list.
        /// openRecipesButton_Click saves and closes the dialog when it is non-empty.
        /// </summary>
        public List<Recipe2> OpenFileNames = new List<Recipe2>();
        /// <summary>
        /// Text read from a template by applyTemplateButton_Click. Both ReplaceTag overloads
        /// rewrite it in place whenever BuildTemplateValues runs.
        /// </summary>
        private string templateText = "";
        /// <summary>
        /// Totals as invariant-culture strings. UpdateTotals writes them and the value builders
        /// copy them into the tag maps.
        /// </summary>
        private string weightPerQtyText = "";
        private string totalWeightText = "";
        private string totalQtyText = "";
        private string totalCostText = "";

        /// <summary>
        /// The recipe is required: the constructor calls r.Calc at once, so a null recipe fails
        /// here.
        /// </summary>
        public LabelForm(Recipe2 r)
        {
            InitializeComponent();

            Translator.TranslateControl(this);

            sourceRecipe=r;
            // The arguments (true, 4) differ from the (false, 4) used by the value builders. These
            // totals therefore come from a separate calculation.
            sourceInfo=r.Calc(true,4);

            // DoubleBuffered is a protected Control property, so it is set through reflection with
            // NonPublic binding to turn on double buffering for the grid.
            typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(recipeGrid, true, null);
            // Context menu on the template list. The first item passes the full tag map from
            // BuildTemplateValues to DesignTemplateForm; the second opens TableCreator with no
            // arguments.
            templateList.ContextMenuStrip = new ContextMenuStrip { Items = { new ToolStripMenuItem(LocalizedLabels.DesignTemplate, null, (s, a) => DesignTemplateForm.Apply(BuildTemplateValues(true))), new ToolStripMenuItem(LocalizedLabels.TableCreator, null, (s, a) => TableCreator.Apply()) } };
        }
        /// <summary>
        /// Shows the form modally and, after it closes, copies its OpenFileNames into openfiles.
        /// The using block disposes the form only after that copy is done.
        /// </summary>
        public static void Apply(Recipe2 r, List<Recipe2> openfiles)
        {
            using (LabelForm f = new LabelForm(r))
            {
                f.ShowDialog();
                openfiles.AddRange(f.OpenFileNames);
            }
        }
        /// <summary>
        /// Reloads every label setting from the ini file, falling back to the given default when a
        /// key is missing. Called from LabelForm_Load and again after the settings dialog returns
        /// true, so new settings apply without reopening the form.
        /// </summary>
        void Init()
        {
            using (IniFile ini =new IniFile(ICEAPI.SettingsFileName()))
            {
                FirstUppercase=ini.ReadBool("LabelForm","FirstUppercase",false);
                HighlightBoldChecked=ini.ReadBool("LabelForm","HighlightBoldChecked",true);
                HighlightUppercaseChecked=ini.ReadBool("LabelForm","HighlightUppercaseChecked",false);
                AddUnitsChecked=ini.ReadBool("LabelForm","AddUnitsChecked",false);
                ServingSizeText=ini.ReadString("LabelForm","ServingSizeText","");
                ServingsPerContainerText=ini.ReadString("LabelForm","ServingsPerContainerText","");
                ServingSizeWeightText=ini.ReadString("LabelForm","ServingSizeWeightText","");
                NetWeightText=ini.ReadString("LabelForm","NetWeightText",StringTable.GetText1472());
                W1Text=ini.ReadString("LabelForm","W1Text",StringTable.GetText1474());
                // W2Text and W3Text default to literal numbers, which BuildValues divides by the
                // total weight for its per-ingredient values.
                W2Text=ini.ReadString("LabelForm","W2Text","33.3333");
                W3Text=ini.ReadString("LabelForm","W3Text","25");
                ContainerSizeText=ini.ReadString("LabelForm","ContainerSizeText","");
                ContainerWeightText=ini.ReadString("LabelForm","ContainerWeightText","");
                User1Text=ini.ReadString("LabelForm","User1Text","");
                User2Text=ini.ReadString("LabelForm","User2Text","");
                DateFormat=ini.ReadString("LabelForm","DateFormat","dd/MM/yyyy");
                BestBefore=ini.ReadInt("LabelForm","BestBefore",30);
            }
        }
        /// <summary>
        /// Startup order matters here. Filters and templates are loaded first, then the saved
        /// template and filter are selected, then settings are read, and only then does the filter
        /// selection fill the grid and totals. The radio buttons and panels are synced last.
        /// </summary>
        private void LabelForm_Load(object sender, EventArgs e)
        {
            // A progress window stays up during loading and is disposed at the end of this method.
            Form info = ICEAPI.ShowInfoMessage(LocalizedLabels.Working + "...",4);

            // Groups the stored filter items by FilterName. For example, items named A, B, A
            // become A → two items and B → one item. Filters with no stored items therefore do not
            // appear after a restart.
            foreach(RCPXFilterItem r in global::Data.SqliteDatabase.LoadFilterItems())
            {
                if (!filterItems.ContainsKey(r.FilterName))
                {
                    filterItems[r.FilterName]=new List<RCPXFilterItem>();
                }
                filterItems[r.FilterName].Add(r);
            }

            // The combo lists the names in the dictionary's enumeration order.
            foreach(string f in filterItems.Keys)
            {
                filterCombo.Items.Add(f);
            }

            // Templates must be listed before SelectTemplate can match the saved name against
            // them.
            LoadTemplates();

            Directory.CreateDirectory(
              Path.Combine(
                Environment.GetFolderPath(
                  Environment.SpecialFolder.CommonApplicationData),StringTable.GetText42()));

            // Defaults used if the ini file lacks the keys: recipe mode and no saved filter.
            bool filterchecked=true;
            string filtername="";

            using (IniFile ini =new IniFile(ICEAPI.SettingsFileName()))
            {
                string tplname=ini.ReadString("LabelForm","CheckedTPLFiles",""); 

                // Selects the saved template by name, or the first one if there is no match.
                SelectTemplate(tplname);

                filterchecked =ini.ReadBool ("LabelForm","FilterChecked",true);
                filtername    =ini.ReadString("LabelForm","SelectedFilter","");
            }

            // Settings are loaded before the grid is filled, because UpdateTotals and later value
            // building depend on them being set.
            Init();

            // Falls back to the first filter when the saved name is gone. It stays at -1 only when
            // there are no filters at all.
            int fi=filterCombo.Items.IndexOf(filtername);
            if (fi<0 && filterCombo.Items.Count>0)
            {
                fi=0;
            }
            // Setting the index raises filterCombo_SelectedIndexChanged, which fills the grid from
            // the chosen filter and recomputes the totals.
            filterCombo.SelectedIndex=fi;

            UpdateTotals();

            // The stored flag is true for recipe mode (see Save), so false switches to filter
            // mode. That switch fires radioButtonRecipe_CheckedChanged.
            if (!filterchecked)
            {
                filterRadioButton.Checked=true;
            }

            // Set explicitly because CheckedChanged does not fire when recipe mode stays selected,
            // and the panels would otherwise keep their designer state.
            recipePanel.Enabled=recipeRadioButton.Checked;
            filterPanel.Enabled=filterRadioButton.Checked;

            info.Dispose();
        }
        /// <summary>
        /// Rebuilds the template list from the application's common data folder. It creates the
        /// folder and a subfolder if they are missing, then lists files for two patterns, the first
        /// pattern's files before the second's.
        /// </summary>
        void LoadTemplates()
        {
            string destdir=Path.Combine(
              Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData),StringTable.GetText42()); 
            // Appended with plain string concatenation rather than Path.Combine, so the separator
            // must already be part of the appended text.
            destdir+=StringTable.GetText503();

            Directory.CreateDirectory(destdir);
            Directory.CreateDirectory(destdir+StringTable.GetText1489());

            templateList.Items.Clear();

            foreach (string file in Directory.GetFiles(destdir,StringTable.GetText1492()))
            {
                templateList.Items.Add(Path.GetFileName(file));
            }
            foreach (string file in Directory.GetFiles(destdir,StringTable.GetText1493()))
            {
                templateList.Items.Add(Path.GetFileName(file));
            }

            // Selects the first template so the template buttons have a target right after
            // loading.
            if (templateList.Items.Count>0)
            {
                templateList.SelectedIndex=0;
            }
        }
        /// <summary>
        /// Selects the template whose file name equals templatename, ignoring case; for example
        /// "Label.txt" matches "LABEL.TXT". If nothing matches and the list has entries, the first
        /// one is selected. An empty name falls through to that fallback.
        /// </summary>
        private void SelectTemplate(string templatename)
        {
            for(int i=0;i<templateList.Items.Count;i++)
            {
                if (templatename.ToUpperInvariant()==
                        templateList.Items[i].ToString().ToUpperInvariant())
                {
                    templateList.SelectedIndex=i;
                    break;
                }
            }
            if(templateList.SelectedIndex<0 && templateList.Items.Count>0)
            {
                templateList.SelectedIndex=0;
            }
        }
        /// <summary>
        /// Produces the recipe the label describes. In recipe mode it is a copy of sourceRecipe. In
        /// filter mode it is one flat recipe holding the scaled ingredients of every compound
        /// recipe whose row quantity is above zero. It ends by giving each ingredient without
        /// composition data a single entry of its own name.
        /// </summary>
        private Recipe2 BuildRecipe()
        {
            Recipe2 recipe =new Recipe2();
            if (recipeRadioButton.Checked)
            {
                // Uses a copy so that the scaling and amount changes made later on this recipe do
                // not modify sourceRecipe.
                recipe =new Recipe2 (sourceRecipe);
            }
            else
            {
                double totalqty=0;
                for(int i=0;i<recipeGrid.Rows.Count;i++)
                {
                    RecipeCollection r=recipeGrid.Rows[i].Cells[0].Value as RecipeCollection;
                    double qty=ParseDouble(recipeGrid.Rows[i].Cells[1].Value.ToString());
            
                    totalqty+=qty;
            
                    // Rows with quantity zero or less add nothing. A cleared filter therefore
                    // yields a recipe with no ingredients.
                    if(qty>0)
                    {
                        for(int j=0;j<r.recipes.Count;j++)
                        {
                            Recipe2 r2=new Recipe2(r.recipes[j]);
                            // Each member recipe is scaled to its stored weight times the row
                            // quantity. For example, a weight of 500 with quantity 2 balances the
                            // copy to 1000.
                            r2.BalanceWeight(r.weights[j]*qty,-1);
                            foreach(Ingredient2 ing in r2.ingredients)
                            {
                                foreach(IngredientData data in ing.Ingredients)
                                {
                                    // Turns each composition amount into an absolute figure by
                                    // multiplying by the ingredient's weight. For example, 40 on
                                    // an ingredient weighing 250 becomes 10000.
                                    data.Amount*=ing.Weight;
                                }
                                recipe.ingredients.Add(ing);
                            }
                        }
                    }
                }
            }
            // Ingredients with no composition list get one entry named after the ingredient with
            // amount 100. Label ingredient lists then still show them.
            foreach(Ingredient2 ing in recipe.ingredients)
            {
                if(ing.Ingredients.Count<=0)
                {
                    ing.Ingredients.Add(new IngredientData(ing.Name,100,false,StringTable.GetText316()));
                }
            }
            return recipe;
        }
        /// <summary>
        /// Adds compound recipes to the selected filter, each with quantity 1. Each one gets a grid
        /// row, is stored in SQLite and is appended to the in-memory list.
        /// </summary>
        private void addRecipeButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            // Does nothing without a selected filter, because items need a filter name and a key
            // in filterItems.
            if(filterCombo.SelectedIndex <0)
            {
                return;
            }

            List<RecipeCollection> rs=RecipeDatabaseForm.Apply(null);
            if(rs==null || rs.Count <= 0)
            {
                return;
            }

            foreach(RecipeCollection r in rs)
            {
                // A new item starts at quantity 1 and links the filter name to the collection's
                // database id.
                RCPXFilterItem n=new RCPXFilterItem(filterCombo.Text,r.SQLITEID,1,r);

                int rowid=recipeGrid.Rows.Add();

                recipeGrid.Rows[rowid].Cells[0].Value=r;
                recipeGrid.Rows[rowid].Cells[1].Value=1;
                recipeGrid.Rows[rowid].Cells[2].Value=r.WeightStr(1);
                recipeGrid.Rows[rowid].Cells[3].Value=r.CostStr(1);

                recipeGrid.Rows[rowid].Cells[0].Tag =n;
                // The item is already the row's Tag, so the id returned by the insert also reaches
                // that row's object.
                n.ID=global::Data.SqliteDatabase.InsertFilterItem(n);

                // Keeps the in-memory list in step with the database. Reselecting the filter then
                // shows the new rows without reloading from the database.
                filterItems[filterCombo.Text].Add(n);
            }

            UpdateTotals();
        }
        /// <summary>
        /// Deletes the selected row's item from SQLite and from the filter's list, removes the row,
        /// and then selects a neighbour. For example, with 3 rows, removing index 2 selects index
        /// 1; removing the only row leaves nothing selected.
        /// </summary>
        private void removeRecipeButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            if(recipeGrid.SelectedCells.Count <= 0)
            {
                return;
            }

            // The first selected cell decides the row, since MultiSelect is off.
            int selectrowid=recipeGrid.SelectedCells[0].RowIndex;

            // The Tag is the same object stored in filterItems, so Remove below finds it by
            // reference.
            RCPXFilterItem item=recipeGrid.Rows[selectrowid].Cells[0].Tag as RCPXFilterItem;
            global::Data.SqliteDatabase.DeleteFilterItem(item);
            if (filterItems.ContainsKey(filterCombo.Text))
            {
                filterItems[filterCombo.Text].Remove(item);
            }

            recipeGrid.Rows.RemoveAt(selectrowid);
            UpdateTotals();
            if(selectrowid>=recipeGrid.Rows.Count)
            {
                selectrowid--;
            }
            if (selectrowid >=0)
            {
                recipeGrid.ClearSelection();
                recipeGrid.Rows[selectrowid].Cells[0].Selected=true;
            }
        }
        /// <summary>
        /// Moves focus to the button panel before editing. Any pending grid edit is then validated
        /// before the dialog opens.
        /// </summary>
        private void cbEdit_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            Edit();
        }
        /// <summary>
        /// Opens the compound-recipe editor for the selected row. If the editor returns true, it
        /// saves the collection, points the filter item at the collection's id and stores it,
        /// refreshes the row, and opens any recipes the editor put into the list in the main
        /// window.
        /// </summary>
        void Edit()
        {
            if(recipeGrid.SelectedCells.Count<=0)
            {
                return;
            }

            int selrowid=recipeGrid.SelectedCells[0].RowIndex;
            RCPXFilterItem rxfi=recipeGrid.Rows[selrowid].Cells[0].Tag as RCPXFilterItem;
            RecipeCollection rx=recipeGrid.Rows[selrowid].Cells[0].Value as RecipeCollection;

            List<Recipe2> recipes=new List<Recipe2>();

            if(RCPXForm.Apply(rx, recipes))
            {
                global::Data.SqliteDatabase.SaveCompoundRecipe(rx);
                // Taken after SaveCompoundRecipe so the item stores the collection's id as it
                // stands after saving.
                rxfi.RCPXID=rx.SQLITEID;
                global::Data.SqliteDatabase.UpdateFilterItem(rxfi);
                recipeGrid.Rows[selrowid].Cells[0].Selected=true;
                recipeGrid.RefreshEdit();

                if (recipes.Count > 0)
                {
                    OpenRecipes(recipes);
                }
            }
        }
        private void okButton_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Stores the chosen template, the mode and the filter name in the LabelForm section. It
        /// runs on OK, on closing and before openRecipesButton closes the form, so clicking OK
        /// writes the same values twice.
        /// </summary>
        void Save()
        {
            using (IniFile ini=new IniFile(ICEAPI.SettingsFileName()))
            {
                if(templateList.SelectedItem != null)
                {
                    ini.Write("LabelForm","CheckedTPLFiles",templateList.SelectedItem.ToString());
                }

                // Stores whether recipe mode is on; LabelForm_Load treats false as filter mode.
                ini.Write("LabelForm","FilterChecked",recipeRadioButton.Checked);
                ini.Write("LabelForm","SelectedFilter",filterCombo.Text);
            }
        }
        /// <summary>
        /// Only the quantity column is checked. A value that does not parse with the invariant
        /// culture keeps the user in the cell. For example, "1.5" is accepted, while "1,5" and an
        /// empty string are rejected.
        /// </summary>
        private void dataGridView1_CellValidating(object s, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (e.FormattedValue!=null)
                {
                    double d;
                    e.Cancel = !TryParseDouble(e.FormattedValue.ToString(),out d);
                }
            }
        }
        /// <summary>
        /// An empty string counts as 0. Any other text must be an invariant-culture float, such as
        /// "2.5" or "1e3", or double.Parse throws.
        /// </summary>
        private double ParseDouble(String s)
        {
            if (s=="")
            {
                return 0;
            }
            return double.Parse(s, 
              System.Globalization.NumberStyles.Float,
              CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Same rules as ParseDouble, except an empty string is rejected and failure returns false
        /// instead of throwing.
        /// </summary>
        private bool TryParseDouble(String s,out double d)
        {
            d=0;

            if(double.TryParse(s, 
               System.Globalization.NumberStyles.Float,
               CultureInfo.InvariantCulture,
               out d))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Acts on the selected template according to how its upper-cased path ends. One kind is
        /// loaded into templateText, a second is opened in the tag editor with the current values,
        /// and any other kind is copied and filled by ExportTemplate. A missing file only shows a
        /// message.
        /// </summary>
        private void applyTemplateButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            if (templateList.SelectedItem == null)
            {
                return;
            }

            string destfile =Path.Combine(
              Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData),StringTable.GetText42()) 
                    + StringTable.GetText1496()+templateList.SelectedItem.ToString();

            if (!File.Exists(destfile))
            {
                MessageBox.Show(LocalizedLabels.FileDoesNotExist+StringTable.GetText27()+destfile);
                return;
            }

            if (destfile.ToUpperInvariant().EndsWith(StringTable.GetText1497()))
            {
                templateText=File.ReadAllText(destfile);
            }
            else if (destfile.ToUpperInvariant().EndsWith(StringTable.GetText1498()))
            {
                EditTemplate(destfile);
            }
            else
            {
                ExportTemplate(destfile);
            }
        }
        /// <summary>
        /// Builds the tag map used for export. It covers ingredient lists by tag, dates, names,
        /// totals, settings text, nutrition per 100 and per serving, per-ingredient details and
        /// group rows. rc is set to the number of ingredients and gc to the number of groups, which
        /// ExportTemplate uses to expand repeated rows.
        /// </summary>
        private Dictionary<string,string> BuildValues(out int rc, out int gc )
        {
            Dictionary<string,string> values = new Dictionary<string, string>();

            // The recipe and its calculation are rebuilt on every call, so the values follow the
            // current mode and grid quantities.
            Recipe2 recipe=BuildRecipe();
            RecipeInfo2 ri=recipe.Calc(false,4);

            Ingredient2 ti=ri.Mix;

            // W is a percentage of the total weight. For example, NetWeightText 90 and
            // totalWeightText 1200 give 0.9 × 1200 = 1080.
            double W = ParseDouble(NetWeightText) * 0.01 * ParseDouble(totalWeightText);
            double servingsizeweight = ParseDouble(ServingSizeWeightText);

            // Counts the flattened ingredients, including the entries BuildRecipe adds from every
            // member recipe.
            rc=recipe.ingredients.Count;

            // Every known ingredient tag first gets an empty value, so templates still find a key
            // for tags the mix does not use. Tags present in the mix are overwritten below.
            foreach(string ingtag in ICEAPI.IngredientTags())
            {
                values[StringTable.GetText365()+ingtag+StringTable.GetText366()]="";
            }

            string tags="";
            // Also builds one combined string, category key then separator then joined names then
            // separator, and stores it under its own key.
            foreach(KeyValuePair<string,List<IngredientData>> ingcat 
                in ti.IngredientsCategory())
            {
                tags=tags+ingcat.Key+StringTable.GetText838()+JoinIngredients(ingcat.Value)
                    +StringTable.GetText281();
                values[StringTable.GetText365()+ingcat.Key+StringTable.GetText366()]=JoinIngredients(ingcat.Value);
            }
            values[StringTable.GetText1499()]=tags;

            // These stay 0 when the total weight is zero or empty, so the per-ingredient products
            // computed from them are then 0 as well.
            double fatper100ml=0;
            double sodiumper100ml=0;
            double totalsugarsper100ml=0;
            if(ParseDouble(totalWeightText)>0)
            {
                // Each value is a setting divided by the total weight. For example, W2Text 33.3333
                // with a total of 1000 gives about 0.0333. An ingredient weighing 300 then shows
                // about 10 in its matching field.
                fatper100ml = ParseDouble(W1Text)/ParseDouble(totalWeightText);
                sodiumper100ml = ParseDouble(W2Text)/ParseDouble(totalWeightText);
                totalsugarsper100ml = ParseDouble(W3Text)/ParseDouble(totalWeightText);
            }

            // Both dates use the current time. For example, with BestBefore 30 and format
            // dd/MM/yyyy, the second date is 30 days after the first.
            string date1=DateTime.Now.ToString(DateFormat);
            TimeSpan span=new TimeSpan(BestBefore, 0, 0, 0);
            string date2=(DateTime.Now+span).ToString(DateFormat);

            values[StringTable.GetText1500()]=date1;
            values[StringTable.GetText1501()]=date2;

            values[StringTable.GetText514()]=recipe.Name;
            values[StringTable.GetText515()]=totalQtyText;
            values[StringTable.GetText516()]=totalWeightText;
            values[StringTable.GetText1502()]=W1Text;
            values[StringTable.GetText1503()]=W2Text;
            values[StringTable.GetText1504()]=W3Text;
            values[StringTable.GetText517()]=W.ToString(StringTable.GetText742(),
                CultureInfo.InvariantCulture);
            values[StringTable.GetText518()]=weightPerQtyText;
            values[StringTable.GetText519()]=totalCostText;
            values[StringTable.GetText521()]=ti.AllergyContain();
            values[StringTable.GetText522()]=ti.AllergyTrace();
            values[StringTable.GetText1505()]=IngredientNotes(recipe);

            // Nutritional data

            values[StringTable.GetText523()]=ti.Energy.ValStr;
            values[StringTable.GetText524()]=ti.EnergyKJ.ValStr;
            // FormatAmount receives the energy value and the serving weight with 0 as its last
            // argument. The per-100 lines below pass 100 and 1, and the per-serving lines pass the
            // serving weight and 1.
            values[StringTable.GetText525()]= ti.Energy.FormatAmount(ri.Mix.Energy.Val,servingsizeweight,0);

            values[StringTable.GetText526()]=ServingSizeText;
            values[StringTable.GetText527()]=ServingsPerContainerText;
            values[StringTable.GetText528()]=ServingSizeWeightText;
            values[StringTable.GetText529()]=ContainerWeightText;
            values[StringTable.GetText530()]=ContainerSizeText;
            values[StringTable.GetText531()]=User1Text;
            values[StringTable.GetText532()]=User2Text;

            // Per 100 ml
            values[StringTable.GetText533()] = ti.TotalFat.FormatAmount(ti.TotalFat.Val, 100, 1);
            values[StringTable.GetText534()] = ti.SaturatedFat.FormatAmount(ti.SaturatedFat.Val, 100, 1);
            values[StringTable.GetText535()] = ti.TransFat.FormatAmount(ti.TransFat.Val, 100, 1);
            values[StringTable.GetText536()] = ti.Cholesterol.FormatAmountMg(ti.Cholesterol.Val, 100, 1);
            values[StringTable.GetText537()] = ti.Sodium.FormatAmountMg(ti.Sodium.Val, 100, 1);
            values[StringTable.GetText1506()] = ti.Salt.FormatAmount(ti.Salt.Val, 100, 1);
            values[StringTable.GetText1507()] = ti.Polyols.FormatAmount(ti.Polyols.Val, 100, 1);
            values[StringTable.GetText538()] = ti.Carbohydrates.FormatAmount(ti.Carbohydrates.Val, 100, 1);
            values[StringTable.GetText1508()] = ti.CarbohydratesEU.FormatAmount(ti.CarbohydratesEU.Val, 100, 1);
            values[StringTable.GetText539()] = ti.Fiber.FormatAmount(ti.Fiber.Val, 100, 1);
            values[StringTable.GetText540()] = ti.TotSugarLabel.FormatAmount(ti.TotSugarLabel.Val, 100, 1);
            values[StringTable.GetText541()] = ti.AddedSugars.FormatAmount(ti.AddedSugars.Val, 100, 1);
            values[StringTable.GetText542()] = ti.Protein.FormatAmount(ti.Protein.Val, 100, 1);
            values[StringTable.GetText543()] = ti.VitaminD.FormatAmountUg(ti.VitaminD.Val, 100, 1);
            values[StringTable.GetText544()] = ti.Calcium.FormatAmountMg(ti.Calcium.Val, 100, 1);
            values[StringTable.GetText545()] = ti.Iron.FormatAmountMg(ti.Iron.Val, 100, 1);
            values[StringTable.GetText546()] = ti.Potassium.FormatAmountMg(ti.Potassium.Val, 100, 1);

            // Per serving

            values[StringTable.GetText547()] = ti.TotalFat.FormatAmount(ti.TotalFat.Val, servingsizeweight, 1);
            values[StringTable.GetText548()] = ti.SaturatedFat.FormatAmount(ti.SaturatedFat.Val, servingsizeweight, 1);
            values[StringTable.GetText549()] = ti.TransFat.FormatAmount(ti.TransFat.Val, servingsizeweight, 1);
            values[StringTable.GetText550()] = ti.Cholesterol.FormatAmountMg(ti.Cholesterol.Val, servingsizeweight, 1);
            values[StringTable.GetText551()] = ti.Sodium.FormatAmountMg(ti.Sodium.Val, servingsizeweight, 1);
            values[StringTable.GetText1509()] = ti.Salt.FormatAmount(ti.Salt.Val, servingsizeweight, 1);
            values[StringTable.GetText1510()] = ti.Polyols.FormatAmount(ti.Polyols.Val, servingsizeweight, 1);
            values[StringTable.GetText552()] = ti.Carbohydrates.FormatAmount(ti.Carbohydrates.Val, servingsizeweight, 1);
            values[StringTable.GetText1511()] = ti.CarbohydratesEU.FormatAmount(ti.CarbohydratesEU.Val, servingsizeweight, 1);
            values[StringTable.GetText553()] = ti.Fiber.FormatAmount(ti.Fiber.Val, servingsizeweight, 1);
            values[StringTable.GetText554()] = ti.TotSugarLabel.FormatAmount(ti.TotSugarLabel.Val, servingsizeweight, 1);
            values[StringTable.GetText555()] = ti.AddedSugars.FormatAmount(ti.AddedSugars.Val, servingsizeweight, 1);
            values[StringTable.GetText556()] = ti.Protein.FormatAmount(ti.Protein.Val, servingsizeweight, 1);
            values[StringTable.GetText557()] = ti.VitaminD.FormatAmountUg(ti.VitaminD.Val, servingsizeweight, 1);
            values[StringTable.GetText558()] = ti.Calcium.FormatAmountMg(ti.Calcium.Val, servingsizeweight, 1);
            values[StringTable.GetText559()] = ti.Iron.FormatAmountMg(ti.Iron.Val, servingsizeweight, 1);
            values[StringTable.GetText560()] = ti.Potassium.FormatAmountMg(ti.Potassium.Val, servingsizeweight, 1);

            // Nutrition Claims - Single Serving - No Units
            values[StringTable.GetText561()] = ti.TotalFat.FormatAmount(ti.TotalFat.Val, 78, servingsizeweight, 0);
            // This overload takes an extra reference number before the serving weight. Only the
            // first line of this block appends a unit suffix in this map, while
            // BuildTemplateValues appends it on every line.
            values[StringTable.GetText562()] = ti.SaturatedFat.FormatAmount(ti.SaturatedFat.Val, 20, servingsizeweight, 0);
            values[StringTable.GetText563()] = ti.Cholesterol.FormatAmountMg(ti.Cholesterol.Val, 300, servingsizeweight, 0);
            values[StringTable.GetText564()] = ti.Sodium.FormatAmountMg(ti.Sodium.Val, 2300, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634());
            values[StringTable.GetText565()] = ti.Carbohydrates.FormatAmount(ti.Carbohydrates.Val, 275, servingsizeweight, 0);
            values[StringTable.GetText566()] = ti.Fiber.FormatAmount(ti.Fiber.Val, 28, servingsizeweight, 0);
            values[StringTable.GetText567()] = ti.AddedSugars.FormatAmount(ti.AddedSugars.Val, 50, servingsizeweight, 0);
            values[StringTable.GetText568()] = ti.Protein.FormatAmount(ti.Protein.Val, 50, servingsizeweight, 0);
            values[StringTable.GetText569()] = ti.VitaminD.FormatAmountUg(ti.VitaminD.Val, 20, servingsizeweight, 0);
            values[StringTable.GetText570()] = ti.Calcium.FormatAmountMg(ti.Calcium.Val, 1300, servingsizeweight, 0);
            values[StringTable.GetText571()] = ti.Iron.FormatAmountMg(ti.Iron.Val, 18, servingsizeweight, 0);
            values[StringTable.GetText572()] = ti.Potassium.FormatAmountMg(ti.Potassium.Val, 4700, servingsizeweight, 0);

            // Info for all ingredients

            for(int i=0; i<recipe.ingredients.Count; i++)
            {
                // Per-ingredient keys combine a prefix, the ingredient's index from 0 and a field
                // suffix, so ingredient 2 gets its own set of keys with index 2.
                string key=StringTable.GetText1512()+i.ToString();

                values[key+StringTable.GetText1513()]=recipe.ingredients[i].Name;
                values[key+StringTable.GetText1514()]=recipe.ingredients[i].WeightStr;
                // Plain number formatting with up to 28 decimals and no trailing zeros. For
                // example, 12.50 becomes "12.5" whatever the current culture is.
                values[key+StringTable.GetText1515()]=(recipe.ingredients[i].Weight * fatper100ml)
                    .ToString("0.############################",
                        CultureInfo.InvariantCulture);
                values[key+StringTable.GetText1516()]=(recipe.ingredients[i].Weight * sodiumper100ml)
                    .ToString("0.############################",
                        CultureInfo.InvariantCulture);
                values[key+StringTable.GetText1517()]=(recipe.ingredients[i].Weight * totalsugarsper100ml)
                    .ToString("0.############################",
                        CultureInfo.InvariantCulture);
                values[key+StringTable.GetText1518()]=recipe.ingredients[i].Comment;
                values[key+StringTable.GetText1519()]=recipe.ingredients[i].IngredientsStrings();
                values[key+StringTable.GetText1520()]=recipe.ingredients[i].AllergyContain();
                values[key+StringTable.GetText1521()]=recipe.ingredients[i].AllergyTrace();
                values[key+StringTable.GetText1522()]=recipe.ingredients[i].Energy.Str;
                values[key+StringTable.GetText1523()]=recipe.ingredients[i].TotalSolids.Str;
                values[key+StringTable.GetText1524()]=recipe.ingredients[i].OtherSolids.Str;
                values[key+StringTable.GetText1525()]=recipe.ingredients[i].CacaoSolids.Str;
                values[key+StringTable.GetText1526()]=recipe.ingredients[i].MSNF.Str;
                values[key+StringTable.GetText1527()]=recipe.ingredients[i].TotalFat.Str;
                values[key+StringTable.GetText1528()]=recipe.ingredients[i].OtherFat.Str;
                values[key+StringTable.GetText1529()]=recipe.ingredients[i].SaturatedFat.Str;
                values[key+StringTable.GetText1530()]=recipe.ingredients[i].TransFat.Str;
                values[key+StringTable.GetText1531()]=recipe.ingredients[i].MilkFat.Str;
                values[key+StringTable.GetText1532()]=recipe.ingredients[i].CacaoFat.Str;
                values[key+StringTable.GetText1533()]=recipe.ingredients[i].Carbohydrates.Str;
                values[key+StringTable.GetText1534()]=recipe.ingredients[i].CarbohydratesEU.Str;
                values[key+StringTable.GetText1535()]=recipe.ingredients[i].Fiber.Str;
                values[key+StringTable.GetText1536()]=recipe.ingredients[i].TotalSugars.Str;
                values[key+StringTable.GetText1537()]=recipe.ingredients[i].TotSugarLabel.Str;
                values[key+StringTable.GetText1538()]=recipe.ingredients[i].AddedSugars.Str;
                values[key+StringTable.GetText1539()]=recipe.ingredients[i].Lactose.Str;
                values[key+StringTable.GetText1540()]=recipe.ingredients[i].Polyols.Str;
                values[key+StringTable.GetText1541()]=recipe.ingredients[i].Protein.Str;
                values[key+StringTable.GetText1542()]=recipe.ingredients[i].Salt.Str;
                values[key+StringTable.GetText1543()]=recipe.ingredients[i].Alcohol.Str;
                values[key+StringTable.GetText1544()]=recipe.ingredients[i].Stabilizers.Str;
                values[key+StringTable.GetText1545()]=recipe.ingredients[i].Emulsifiers.Str;
                values[key+StringTable.GetText1546()]=recipe.ingredients[i].Cholesterol.Str;
                values[key+StringTable.GetText1547()]=recipe.ingredients[i].Sodium.Str;
                values[key+StringTable.GetText1548()]=recipe.ingredients[i].VitaminD.Str;
                values[key+StringTable.GetText1549()]=recipe.ingredients[i].Calcium.Str;
                values[key+StringTable.GetText1550()]=recipe.ingredients[i].Iron.Str;
                values[key+StringTable.GetText1551()]=recipe.ingredients[i].Potassium.Str;
                values[key+StringTable.GetText1552()]=recipe.ingredients[i].GramPermL.ToString("0.############################",
                    CultureInfo.InvariantCulture);
                values[key+StringTable.GetText1553()]=recipe.ingredients[i].CostPerKg.ValStr;
                values[key+StringTable.GetText1554()]=recipe.ingredients[i].Verified?LocalizedLabels.Yes:LocalizedLabels.No;
                values[key+StringTable.GetText1555()]=recipe.ingredients[i].LastModified.ToShortDateString();

                // solids is the mix weight minus its total solids, and solidsfrac reduces to
                // FinalWater/solids. For example, weight 1000, solids 400 and FinalWater 540 give
                // 600, wfrac 0.1 and solidsfrac 0.9. A water value of 500 then becomes 450.
                double solids=ti.Weight-ti.TotalSolids.WVal;
                double wfrac=1-ti.FinalWater/solids;
                double solidsfrac=1-wfrac;
                // Values scaled to 1000 of the final weight. For example, a PAC weight of 30 in a
                // final weight of 1200 gives 25.
                double pacper1000g=1000*recipe.ingredients[i].PAC.WVal/ti.FinalWeight;
                double hfper1000g=1000*recipe.ingredients[i].HF.WVal/ti.FinalWeight;
                double podper1000g=1000*recipe.ingredients[i].POD.WVal/ti.FinalWeight;
                // The salt share per 1000 of final weight is multiplied by the constant 5.85.
                double ppmcl=5.85*(1000*recipe.ingredients[i].Salt.WVal/ti.FinalWeight);

                // The ingredient's share of the mix weight in percent. For example, 250 in 1000
                // gives 25.
                values[key+StringTable.GetText1556()]=(100*recipe.ingredients[i].Weight/ti.Weight)
                        .ToString("0.############################",
                            CultureInfo.InvariantCulture);

                values[key+StringTable.GetText1557()]=recipe.ingredients[i].Water.Str;
                values[key+StringTable.GetText1558()]=(100*recipe.ingredients[i].Weight/ti.FinalWater)
                        .ToString("0.############################",
                            CultureInfo.InvariantCulture);

                values[key+StringTable.GetText1559()]=(recipe.ingredients[i].Water.WVal*solidsfrac)
                    .ToString("0.############################",
                        CultureInfo.InvariantCulture);

                values[key+StringTable.GetText1560()]=ppmcl
                    .ToString("0.############################",
                        CultureInfo.InvariantCulture);
                values[key+StringTable.GetText1561()]=pacper1000g
                    .ToString("0.############################",
                        CultureInfo.InvariantCulture);
                values[key+StringTable.GetText1562()]=podper1000g
                    .ToString("0.############################",
                        CultureInfo.InvariantCulture);
                values[key+StringTable.GetText1563()]=hfper1000g
                    .ToString("0.############################",
                        CultureInfo.InvariantCulture);
            }

            // Other data

            foreach (RecipeData rd in ri.GetData(true))
            {
                // Adds one key for each calculated data row, built from the row's name between a
                // prefix and a suffix.
                values[StringTable.GetText1564()+rd.Name+StringTable.GetText366()]=rd.Value1;
            }

            // Recipe mode reports one group: the source recipe with quantity 1, its weight, and an
            // empty fourth field.
            if (recipeRadioButton.Checked)
            {
                values[StringTable.GetText1565()]=sourceRecipe.Name;
                values[StringTable.GetText1566()]=1.ToString("0.############################",
                    CultureInfo.InvariantCulture);
                values[StringTable.GetText1567()]=sourceRecipe.Weight().ToString(
                                "0.############################",
                                CultureInfo.InvariantCulture);
                values[StringTable.GetText1568()]="";
                gc=1;
            }
            else
            {
                // gc counts only rows with quantity above zero, so group indexes have no gaps. For
                // example, quantities 2, 0, 1 give groups 0 and 1, and gc ends at 2.
                gc=0;
                for(int i=0; i<recipeGrid.Rows.Count;i++)
                {
                    RecipeCollection r=recipeGrid.Rows[i].Cells[0].Value as RecipeCollection;
                    double qty=ParseDouble(recipeGrid.Rows[i].Cells[1].Value.ToString());
                    if (qty >0)
                    {
                        values[StringTable.GetText1569()+gc.ToString()+StringTable.GetText1513()]=r.Name;
                        values[StringTable.GetText1569()+gc.ToString()+StringTable.GetText1570()]=qty.ToString(
                            "0.############################",
                            CultureInfo.InvariantCulture);
                        values[StringTable.GetText1569()+gc.ToString()+StringTable.GetText1514()]=r.WeightStr(qty);
                        values[StringTable.GetText1569()+gc.ToString()+StringTable.GetText1571()]=r.CostStr(qty);
                        gc++;
                    }
                }
            }

            return values;
        }
        /// <summary>
        /// Builds the map given to the tag editor and the design dialog. It calls BuildValues only
        /// for its set of keys, then recomputes each matched key's value, adding unit suffixes
        /// where the branch asks for them. Each value is written into the result and substituted
        /// into templateText. Keys that match none of the comparisons are left out of the result.
        /// </summary>
        private Dictionary<string,string> BuildTemplateValues(bool f)
        {
            Recipe2 recipe=BuildRecipe();
            RecipeInfo2 ri=recipe.Calc(false,4);

            Ingredient2 ti=ri.Mix;

            double W = ParseDouble(NetWeightText) * 0.01 * ParseDouble(totalWeightText);
            double servingsizeweight = ParseDouble(ServingSizeWeightText);

            Dictionary<string,string> values
                 = new Dictionary<string,string>();

            int rc;
            int gc;
            // vs serves only as the list of keys to walk. Its values are not copied, and rc and gc
            // are ignored here.
            Dictionary<string,string> vs=BuildValues(out rc, out gc);

            Dictionary<string,List<IngredientData>> ingcs
                        =ti.IngredientsCategory();
            // Unlike BuildValues, only tags present in the mix are added here, holding the joined
            // ingredient names.
            foreach(string ingtag in ICEAPI.IngredientTags())
            {
                if(ingcs.ContainsKey(ingtag))
                {
                    ReplaceTag(StringTable.GetText365()+ingtag+StringTable.GetText366(), ingcs[ingtag], f,values); 
                }
            }

            // Recomputed here rather than taken from vs, so they use this call's own DateTime.Now.
            string date1=DateTime.Now.ToString(DateFormat);
            TimeSpan span=new TimeSpan(BestBefore, 0, 0, 0);
            string date2=(DateTime.Now+span).ToString(DateFormat);

            // Each key is compared in turn against the known names, and the first match decides
            // the value. The chain order only matters if two of the compared strings were equal.
            foreach(string name in vs.Keys)
            {
                if (name==StringTable.GetText1500())
                    ReplaceTag(name, date1, f, values);
                else if (name==StringTable.GetText1501())
                    ReplaceTag(name, date2, f, values);
                else if (name==StringTable.GetText514())
                    ReplaceTag(name, recipe.Name, f, values);
                else if (name==StringTable.GetText515())
                    ReplaceTag(name, totalQtyText, f, values);
                else if (name==StringTable.GetText516())
                    ReplaceTag(name, totalWeightText, f, values);
                else if (name==StringTable.GetText517())
                    ReplaceTag(name, W.ToString(StringTable.GetText742(),
                          CultureInfo.InvariantCulture), f, values);
                else if (name==StringTable.GetText518())
                    ReplaceTag(name, weightPerQtyText, f, values);
                else if (name==StringTable.GetText519())
                    ReplaceTag(name, totalCostText, f, values);
                else if (name==StringTable.GetText521())
                    ReplaceTag(name, ti.AllergyContain(), f, values);
                else if (name==StringTable.GetText522())
                    ReplaceTag(name, ti.AllergyTrace(), f, values);
                else if (name==StringTable.GetText1505())
                    ReplaceTag(name, IngredientNotes(recipe), f, values);

                // Nutritional data

                else if (name==StringTable.GetText523())
                    ReplaceTag(name, ti.Energy.ValStr+UnitSuffix(StringTable.GetText1350()), f, values);
                else if (name==StringTable.GetText524())
                    ReplaceTag(name, ti.EnergyKJ.ValStr+UnitSuffix(StringTable.GetText1572()), f, values);
                else if (name==StringTable.GetText525())
                    ReplaceTag(name, ti.Energy.FormatAmount(ri.Mix.Energy.Val, servingsizeweight, 0), f, values);
                else if (name==StringTable.GetText526())
                    ReplaceTag(name, ServingSizeText, f, values);
                else if (name==StringTable.GetText527())
                    ReplaceTag(name, ServingsPerContainerText, f, values);
                else if (name==StringTable.GetText528())
                    ReplaceTag(name, ServingSizeWeightText+UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText529())
                    ReplaceTag(name, ContainerWeightText+UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText530())
                    ReplaceTag(name, ContainerSizeText, f, values);
                else if (name==StringTable.GetText531())
                    ReplaceTag(name, User1Text, f, values);
                else if (name==StringTable.GetText532())
                    ReplaceTag(name, User2Text, f, values);

                // Per 100 ml

                else if (name==StringTable.GetText533())
                    ReplaceTag(name, ti.TotalFat.FormatAmount(ti.TotalFat.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText534())
                    ReplaceTag(name, ti.SaturatedFat.FormatAmount(ti.SaturatedFat.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText535())
                    ReplaceTag(name, ti.TransFat.FormatAmount(ti.TransFat.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText536())
                    ReplaceTag(name, ti.Cholesterol.FormatAmountMg(ti.Cholesterol.Val, 100, 1) + UnitSuffix(StringTable.GetText1351()), f, values);
                else if (name==StringTable.GetText537())
                    ReplaceTag(name, ti.Sodium.FormatAmountMg(ti.Sodium.Val, 100, 1) + UnitSuffix(StringTable.GetText1351()), f, values);
                else if (name==StringTable.GetText1506())
                    ReplaceTag(name, ti.Salt.FormatAmount(ti.Salt.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText1507())
                    ReplaceTag(name, ti.Polyols.FormatAmount(ti.Polyols.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText538())
                    ReplaceTag(name, ti.Carbohydrates.FormatAmount(ti.Carbohydrates.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText1508())
                    ReplaceTag(name, ti.CarbohydratesEU.FormatAmount(ti.CarbohydratesEU.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText539())
                    ReplaceTag(name, ti.Fiber.FormatAmount(ti.Fiber.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText540())
                    ReplaceTag(name, ti.TotSugarLabel.FormatAmount(ti.TotSugarLabel.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText541())
                    ReplaceTag(name, ti.AddedSugars.FormatAmount(ti.AddedSugars.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText542())
                    ReplaceTag(name, ti.Protein.FormatAmount(ti.Protein.Val, 100, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText543())
                    ReplaceTag(name, ti.VitaminD.FormatAmountUg(ti.VitaminD.Val, 100, 1) + UnitSuffix(StringTable.GetText1354()), f, values);
                else if (name==StringTable.GetText544())
                    ReplaceTag(name, ti.Calcium.FormatAmountMg(ti.Calcium.Val, 100, 1) + UnitSuffix(StringTable.GetText1351()), f, values);
                else if (name==StringTable.GetText545())
                    ReplaceTag(name, ti.Iron.FormatAmountMg(ti.Iron.Val, 100, 1) + UnitSuffix(StringTable.GetText1351()), f, values);
                else if (name==StringTable.GetText546())
                    ReplaceTag(name, ti.Potassium.FormatAmountMg(ti.Potassium.Val, 100, 1) + UnitSuffix(StringTable.GetText1351()), f, values);

                // Per serving

                else if (name==StringTable.GetText547())
                    ReplaceTag(name, ti.TotalFat.FormatAmount(ti.TotalFat.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText548())
                    ReplaceTag(name, ti.SaturatedFat.FormatAmount(ti.SaturatedFat.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText549())
                    ReplaceTag(name, ti.TransFat.FormatAmount(ti.TransFat.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText550())
                    ReplaceTag(name, ti.Cholesterol.FormatAmountMg(ti.Cholesterol.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1351()), f, values);
                else if (name==StringTable.GetText551())
                    ReplaceTag(name, ti.Sodium.FormatAmountMg(ti.Sodium.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1351()), f, values);
                else if (name==StringTable.GetText1509())
                    ReplaceTag(name, ti.Salt.FormatAmount(ti.Salt.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText1510())
                    ReplaceTag(name, ti.Polyols.FormatAmount(ti.Polyols.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText552())
                    ReplaceTag(name, ti.Carbohydrates.FormatAmount(ti.Carbohydrates.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText1511())
                    ReplaceTag(name, ti.CarbohydratesEU.FormatAmount(ti.CarbohydratesEU.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText553())
                    ReplaceTag(name, ti.Fiber.FormatAmount(ti.Fiber.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText554())
                    ReplaceTag(name, ti.TotSugarLabel.FormatAmount(ti.TotSugarLabel.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText555())
                    ReplaceTag(name, ti.AddedSugars.FormatAmount(ti.AddedSugars.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText556())
                    ReplaceTag(name, ti.Protein.FormatAmount(ti.Protein.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1293()), f, values);
                else if (name==StringTable.GetText557())
                    ReplaceTag(name, ti.VitaminD.FormatAmountUg(ti.VitaminD.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1354()), f, values);
                else if (name==StringTable.GetText558())
                    ReplaceTag(name, ti.Calcium.FormatAmountMg(ti.Calcium.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1351()), f, values);
                else if (name==StringTable.GetText559())
                    ReplaceTag(name, ti.Iron.FormatAmountMg(ti.Iron.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1351()), f, values);
                else if (name==StringTable.GetText560())
                    ReplaceTag(name, ti.Potassium.FormatAmountMg(ti.Potassium.Val, servingsizeweight, 1) + UnitSuffix(StringTable.GetText1351()), f, values);

                // Nutrition Claims - Single Serving - No Units

                else if (name==StringTable.GetText561())
                    ReplaceTag(name, ti.TotalFat.FormatAmount(ti.TotalFat.Val, 78, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText562())
                    ReplaceTag(name, ti.SaturatedFat.FormatAmount(ti.SaturatedFat.Val, 20, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText563())
                    ReplaceTag(name, ti.Cholesterol.FormatAmountMg(ti.Cholesterol.Val, 300, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText564())
                    ReplaceTag(name, ti.Sodium.FormatAmountMg(ti.Sodium.Val, 2300, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText565())
                    ReplaceTag(name, ti.Carbohydrates.FormatAmount(ti.Carbohydrates.Val, 275, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText566())
                    ReplaceTag(name, ti.Fiber.FormatAmount(ti.Fiber.Val, 28, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText567())
                    ReplaceTag(name, ti.AddedSugars.FormatAmount(ti.AddedSugars.Val, 50, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText568())
                    ReplaceTag(name, ti.Protein.FormatAmount(ti.Protein.Val, 50, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText569())
                    ReplaceTag(name, ti.VitaminD.FormatAmountUg(ti.VitaminD.Val, 20, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText570())
                    ReplaceTag(name, ti.Calcium.FormatAmountMg(ti.Calcium.Val, 1300, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText571())
                    ReplaceTag(name, ti.Iron.FormatAmountMg(ti.Iron.Val, 18, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
                else if (name==StringTable.GetText572())
                    ReplaceTag(name, ti.Potassium.FormatAmountMg(ti.Potassium.Val, 4700, servingsizeweight, 0) + UnitSuffix(StringTable.GetText634()), f, values);
            }

            return values;
        }
        /// <summary>
        /// Lists every ingredient with a non-empty comment as name, separator, comment, separator.
        /// With no comments it returns an empty string.
        /// </summary>
        private string IngredientNotes(Recipe2 r)
        {
            string s="";
            foreach(Ingredient2 i in r.ingredients)
            {
                if (i.Comment!="")
                {
                    s=s+i.Name+StringTable.GetText281()+i.Comment+StringTable.GetText281();
                }
            }
            return s;
        }
        /// <summary>
        /// Returns the unit text only when the add-units setting is on; otherwise it returns an
        /// empty string. The template values are then bare numbers.
        /// </summary>
        private string UnitSuffix(string s)
        {
            if (AddUnitsChecked)
            {
                return s;
            }
            return "";
        }
        /// <summary>
        /// Stores the joined ingredient list under the key and substitutes it into templateText.
        /// The key's angle brackets are swapped for asterisks, so a key written &lt;X&gt; is
        /// searched for as *X*.
        /// </summary>
        private void ReplaceTag(string n, List<IngredientData> list, bool f, Dictionary<string,string> values)
        {
            values[n] = JoinIngredients(list);

            string tag = n.Replace('<', '*');
            tag = tag.Replace('>', '*');

            templateText = templateText.Replace(tag, JoinIngredients(list));
        }
        /// <summary>
        /// Joins the names with ", " between them. With the uppercase-highlight setting,
        /// highlighted names are fully upper-cased; with FirstUppercase, only the first name gets a
        /// capital initial. For example, "sugar" and highlighted "milk" give "Sugar, MILK". An
        /// empty list gives an empty string.
        /// </summary>
        private string JoinIngredients(List<IngredientData> list)
        {
            StringBuilder sb=new StringBuilder();

            for(int i=0; i<list.Count; i++)
            {
                string name=list[i].Name;

                if (HighlightUppercaseChecked && list[i].Highlight)
                {
                    name = name.ToUpperInvariant();
                }

                if (FirstUppercase && i ==0 && name!="")
                {
                    // A one-letter name is upper-cased with the invariant culture. Longer names
                    // use the current culture for their first letter.
                    if (name.Length==1)
                    {
                        name=name.ToUpperInvariant();
                    }
                    else
                    {
                        name=name.Substring(0,1).ToUpper()+name.Substring(1);
                    }
                }

                if (i < list.Count - 1)
                {
                    name += ", ";
                }

                sb.Append(name);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Like the list overload, except that every "00" is also removed from the search tag. For
        /// example, a key &lt;A00B&gt; is searched for in templateText as *AB*, while values still
        /// holds it under the original key.
        /// </summary>
        private void ReplaceTag(string n, String v, bool t, Dictionary<string,string> values)
        {
            values[n] = v;

            string tag = n.Replace('<', '*');
            tag = tag.Replace('>', '*');
            tag = tag.Replace("00","");

            templateText=templateText.Replace(tag, v);
        }
        /// <summary>
        /// Attached to CellValidated, so it runs whenever a cell is left. A quantity edit
        /// recomputes weight and cost. A weight edit converts back to quantity, for example 400 on
        /// a collection weighing 800 gives 0.5. Either way the new quantity is stored in SQLite and
        /// the totals are refreshed.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips rows being filled by filterCombo_SelectedIndexChanged, so loading a filter
            // does not write every item back.
            if (updating)
            {
                return;
            }

            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 1)
                {
                    RecipeCollection r=recipeGrid.Rows[e.RowIndex].Cells[0].Value as RecipeCollection;
                    double qty=ParseDouble(recipeGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    r.Qty=qty;
                    recipeGrid.Rows[e.RowIndex].Cells[2].Value=r.WeightStr(qty);
                    recipeGrid.Rows[e.RowIndex].Cells[3].Value=r.CostStr(qty);
                }
                else if (e.ColumnIndex == 2)
                {
                    RecipeCollection r=recipeGrid.Rows[e.RowIndex].Cells[0].Value as RecipeCollection;
                    double qty=ParseDouble(recipeGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString())/r.Weight;
                    r.Qty=qty;
                    recipeGrid.Rows[e.RowIndex].Cells[1].Value=
                        qty.ToString("0.############################",CultureInfo.InvariantCulture);

                    recipeGrid.Rows[e.RowIndex].Cells[3].Value=r.CostStr(qty);
                }

                // Runs for every column, including the name column, so even leaving an unedited
                // cell saves the row's quantity again.
                RCPXFilterItem f=recipeGrid.Rows[e.RowIndex].Cells[0].Tag as RCPXFilterItem;
                f.Qty=ParseDouble(recipeGrid.Rows[e.RowIndex].Cells[1].Value.ToString());
                global::Data.SqliteDatabase.UpdateFilterItem(f);
                UpdateTotals();
            }
        }
        /// <summary>
        /// Fills the totals strings that the value builders read. Recipe mode uses quantity 1 and
        /// the source calculation's final weight and cost. Filter mode sums the quantity, weight
        /// and cost cells of every row. Filter totals go to the totals boxes and recipe totals to
        /// the recipe boxes; the boxes of the inactive mode are blanked.
        /// </summary>
        void UpdateTotals()
        {
            double qty=0;
            double weightsum=0;
            double costsum=0;
            if (recipeRadioButton.Checked)
            {
                qty=1;
                weightsum=sourceInfo.Mix.FinalWeight;
                costsum=sourceInfo.Mix.CostPerKg.WVal;
            }
            else
            {
                // Every row counts here, including rows with quantity 0. BuildRecipe, by contrast,
                // skips those rows.
                for(int i=0;i<recipeGrid.Rows.Count;i++)
                {
                    qty+=ParseDouble(recipeGrid.Rows[i].Cells[1].Value.ToString());
                    weightsum+=ParseDouble(recipeGrid.Rows[i].Cells[2].Value.ToString());
                    costsum+=ParseDouble(recipeGrid.Rows[i].Cells[3].Value.ToString());
                }
            }
            totalQtyText=qty.ToString("0.############################",CultureInfo.InvariantCulture);
            totalWeightText=weightsum.ToString("0.############################",CultureInfo.InvariantCulture);
            totalCostText=costsum.ToString("0.############################",CultureInfo.InvariantCulture);

            qtyTotalTextBox.Text=recipeRadioButton.Checked?"":totalQtyText;
            weightTotalTextBox.Text=recipeRadioButton.Checked?"":totalWeightText;
            costTotalTextBox.Text=recipeRadioButton.Checked?"":totalCostText;

            recipeWeightTextBox.Text=recipeRadioButton.Checked?totalWeightText:"";
            recipeCostTextBox.Text=recipeRadioButton.Checked?totalCostText:"";
            // Average weight per unit of quantity. For example, quantities 2 and 1 with weights
            // 800 and 400 give 1200 / 3 = 400.
            weightPerQtyText=(weightsum/qty).ToString("0.############################",CultureInfo.InvariantCulture);
        }
       
        /// <summary>
        /// Public read-only views of the label settings. Init is the only place in this class that
        /// sets them.
        /// </summary>
        public bool FirstUppercase
        {
            get { return firstUppercase; }
            private set { firstUppercase=value; }
        }
        public bool HighlightBoldChecked
        {
            get { return highlightBoldChecked; }
            private set { highlightBoldChecked=value; }
        }
        public bool HighlightUppercaseChecked
        {
            get { return highlightUppercaseChecked; }
            private set { highlightUppercaseChecked=value; }
        }

        public bool AddUnitsChecked
        {
            get { return addUnitsChecked; }
            private set { addUnitsChecked=value; }
        }

        public string ServingSizeText
        {
            get { return servingSizeText; }
            private set {servingSizeText=value;}
        }
        public string ServingsPerContainerText
        {
            get { return servingsPerContainerText; }
            private set {servingsPerContainerText=value;}
        }
        public string ServingSizeWeightText
        {
            get { return servingSizeWeightText; }
            private set {servingSizeWeightText=value;}
        }
        public string NetWeightText
        {
            get { return netWeightText; }
            private set {netWeightText=value;}
        }
        public string W1Text
        {
            get { return w1Text; }
            private set {w1Text=value;}
        }
        public string W2Text
        {
            get { return w2Text; }
            private set {w2Text=value;}
        }
        public string W3Text
        {
            get { return w3Text; }
            private set {w3Text=value;}
        }
        public string ContainerSizeText
        {
            get { return containerSizeText; }
            private set {containerSizeText=value;}
        }
        public string ContainerWeightText
        {
            get { return containerWeightText; }
            private set {containerWeightText=value;}
        }
        public string User1Text
        {
            get { return user1Text; }
            private set {user1Text=value;}
        }
        public string User2Text
        {
            get { return user2Text; }
            private set {user2Text=value;}
        }
        public string DateFormat
        {
            get { return dateFormat; }
            private set {dateFormat=value;}
        }
        public int BestBefore
        {
            get { return bestBefore; }
            private set {bestBefore=value;}
        }
        /// <summary>
        /// Shared by both radio buttons. It enables the panel of the chosen mode and recomputes the
        /// totals for that mode.
        /// </summary>
        private void radioButtonRecipe_CheckedChanged(object sender, EventArgs e)
        {
            recipePanel.Enabled=recipeRadioButton.Checked;
            filterPanel.Enabled=filterRadioButton.Checked;
            UpdateTotals();
        }
        /// <summary>
        /// Filter mode only. Opens every member recipe of the selected collection in the main
        /// window; if OpenFileNames is then non-empty, it saves the settings and closes the dialog
        /// with OK.
        /// </summary>
        private void openRecipesButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            if (recipeRadioButton.Checked)
            {
                return;
            }

            if(recipeGrid.SelectedCells.Count <= 0)
            {
                return;
            }

            int selectrowid=recipeGrid.SelectedCells[0].RowIndex;

            RecipeCollection r=recipeGrid.Rows[selectrowid].Cells[0].Value as RecipeCollection;

            // Opens each recipe in order. A collection with no recipes opens nothing.
            foreach(Recipe2 r2 in r.recipes)
            {
                Form1.MainForm.OpenRecipe(r2);
            }

            if (OpenFileNames.Count > 0)
            {
                Save();
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Opens each recipe the compound-recipe editor returned from Edit.
        /// </summary>
        private void OpenRecipes(List<Recipe2> recipes)
        {
            foreach(Recipe2 r in recipes)
            {
                Form1.MainForm.OpenRecipe(r);
            }
        }
        /// <summary>
        /// Used by both verify buttons. It collects the names of unverified ingredients from the
        /// selected collection in filter mode, or from the source recipe wrapped in a new
        /// collection in recipe mode. It shows them in one message, or a plain OK message when
        /// there are none.
        /// </summary>
        private void verifyButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            RecipeCollection r;
            if (filterRadioButton.Checked)
            {
                if(recipeGrid.SelectedCells.Count <= 0)
                {
                    return;
                }
                int selrowid=recipeGrid.SelectedCells[0].RowIndex;
                r=recipeGrid.Rows[selrowid].Cells[0].Value as RecipeCollection;
            }
            else
            {
                r=new RecipeCollection();
                r.recipes.Add(sourceRecipe);
            }

            List<string> badnames=new List<string>();
            // The same ingredient name is listed once for every recipe that contains it
            // unverified.
            foreach(Recipe2 r2 in r.recipes)
            {
                foreach(Ingredient2 ing in r2.ingredients)
                {
                    if (!ing.Verified)
                    {
                        badnames.Add(ing.Name);
                    }
                }
            }

            if (badnames.Count > 0)
            {
                string s=LocalizedLabels.IngredientsNotValidated+StringTable.GetText838()
                    +string.Join(StringTable.GetText423(),badnames)+StringTable.GetText176();
                MessageBox.Show(s);
                return;
            }

            MessageBox.Show(LocalizedLabels.OK);
        }
        /// <summary>
        /// Saves the settings however the dialog closes, including Cancel and the window's close
        /// box.
        /// </summary>
        private void LabelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Copies the template over any earlier output file of the same name. It expands the
        /// repeated rows to rc ingredients and gc groups, fills every tag, and then opens the
        /// result through the shell. If the copy fails, it shows the error and stops before any
        /// filling.
        /// </summary>
        private void ExportTemplate(string templatefile)
        {
            Form info = ICEAPI.ShowInfoMessage(LocalizedLabels.Working + "...",4);

            string destfile=Path.Combine(
              Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData),StringTable.GetText42()) 
                    + StringTable.GetText1574()+Path.GetFileName(templatefile);

            try
            {
                File.Copy(templatefile, destfile, true);
            }
            catch (Exception ex)
            {
                info.Dispose();
                MessageBox.Show(ex.Message);
                return;
            }

            int rc;
            int gc;
            // rc and gc must come from the same BuildValues call as the values, so row counts and
            // indexed keys agree.
            Dictionary<string,string> values=BuildValues(out rc, out gc);
            // Rows are expanded before the tags are filled, so the indexed keys of the added rows
            // can be filled.
            global::Data.LabelWriter.ExpandRows(destfile, rc, gc);
            global::Data.LabelWriter.FillTags(destfile, values);

            info.Dispose();

            Process.Start(destfile);
        }
        /// <summary>
        /// Only double-clicks on a data row's name cell open the editor. Header clicks have a row
        /// index below 0.
        /// </summary>
        private void recipeGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex != 0)
            {
                return;
            }
            Edit();
        }
        /// <summary>
        /// Shows the mix's composition entries with their amounts, one per entry, then their sum.
        /// The numbers use the current culture, unlike the invariant strings in the template
        /// values.
        /// </summary>
        private void ingredientInfoButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            RecipeInfo2 ri=BuildRecipe().Calc(false,4);

            string s="";
            double w=0;
            foreach(IngredientData id in ri.Mix.Ingredients)
            {
                s=s+id.Name+StringTable.GetText27()+id.Amount.ToString(
                    "0.############################")+StringTable.GetText1575();
                w+=id.Amount;
            }

            s=s+LocalizedLabels.Total+StringTable.GetText27()+w.ToString("0.############################")+StringTable.GetText634();
            MessageBox.Show(s,LocalizedLabels.IngredientInfo);
        }
        /// <summary>
        /// For columns after the name, both cell texts are turned into numbers by
        /// ICEAPI.GetWeightForSorting and compared numerically. If either fails, the grid's default
        /// comparison is used.
        /// </summary>
        private void dataGridView1_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Index > 0)
            {
                double d1;
                double d2;
                if (ICEAPI.GetWeightForSorting(e.CellValue1.ToString(), out d1)
                  && ICEAPI.GetWeightForSorting(e.CellValue2.ToString(), out d2))
                {
                    e.SortResult=d1.CompareTo(d2);
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Translates the tooltip text of the control about to show its tip. The handler detaches
        /// itself around SetToolTip, so a Popup raised during that update cannot re-enter it.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            toolTip.Popup-= toolTip1_Popup;
            toolTip.SetToolTip(e.AssociatedControl,Translator.GetString(toolTip.GetToolTip(e.AssociatedControl)));
            toolTip.Popup+= toolTip1_Popup;
        }
        /// <summary>
        /// Opens the selected template for editing. One kind goes to EditTPL with no values, so it
        /// is edited without data; any other file is opened through the shell.
        /// </summary>
        void OpenTemplate()
        {
            if(templateList.SelectedItem==null)
            {
                return;
            }

            string templatefile=Path.Combine(
              Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData),StringTable.GetText42()) 
                    + StringTable.GetText1496()+templateList.SelectedItem.ToString();

            if (templatefile.ToUpperInvariant().EndsWith(StringTable.GetText1498()))
            {
                EditTPL.Apply(templatefile, null,null, false, false, false);
            }
            else
            {
               System.Diagnostics.Process.Start(templatefile);
            }
        }
        /// <summary>
        /// Opens the tag editor with the full tag map, the mix's ingredient categories and the
        /// three text-style settings.
        /// </summary>
        private void EditTemplate(string templatefile)
        {
            Ingredient2 ti=BuildRecipe().Calc(false, 4).Mix;
            EditTPL.Apply(templatefile, BuildTemplateValues(true), ti.IngredientsCategory(),
                  HighlightUppercaseChecked, HighlightBoldChecked, FirstUppercase);
        }
        /// <summary>
        /// Prints the selected template file as stored, through LabelWriter, without filling any
        /// values first.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            if(templateList.SelectedItem==null)
            {
                return;
            }

            string templatefile=Path.Combine(
              Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData),StringTable.GetText42()) 
                    + StringTable.GetText1496()+templateList.SelectedItem.ToString();

            global::Data.LabelWriter.PrintTemplate(templatefile);
        }
        /// <summary>
        /// Asks for a name and a template kind. It creates the file if no file with that name
        /// exists, then adds the file to the list, selects it and opens it. An existing file is
        /// left untouched and only a message is shown.
        /// </summary>
        private void addTemplateButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            string destdir=Path.Combine(
              Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData),StringTable.GetText42()); 
            
            string templatename=StringTable.GetText1587();
            bool simple=true;

            if(AddTemplateForm.Apply(ref templatename, ref simple))
            {
                string templatefile = destdir + StringTable.GetText1496() + templatename;

                if(simple)
                {
                    templatefile+= StringTable.GetText1588();
                }
                else
                {
                    templatefile+= StringTable.GetText1589();
                }

                if (!File.Exists(templatefile))
                {
                    if (simple)
                    {
                        global::Data.LabelWriter.CreateTemplate(templatefile);
                    }
                    else
                    {
                        // The rich-text kind starts as an empty RichTextBox document saved to the
                        // new path.
                        RichTextBox rtb=new RichTextBox();
                        rtb.Rtf="";
                        rtb.SaveFile(templatefile);
                    }

                    int ind=templateList.Items.Add(Path.GetFileName(templatefile));
                    templateList.SelectedIndex=ind;

                    OpenTemplate();
                }
                else
                {
                    MessageBox.Show(LocalizedLabels.AlreadyExists);
                }
            }
        }
        /// <summary>
        /// Opens the tag list dialog; nothing on this form changes.
        /// </summary>
        private void tagsButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            TagsForm.Apply();
        }
        /// <summary>
        /// Settings are reloaded only when the dialog returns true.
        /// </summary>
        private void settingsButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            if (LabelSettingsForm.Apply())
            {
                Init();
            }
        }
        private void openTemplateButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            OpenTemplate();
        }
        /// <summary>
        /// Deletes the selected template after a Yes/No prompt whose default button is No. The list
        /// entry is removed before the file, and a neighbour is selected: removing the last of
        /// three selects the new last item, and removing the only one leaves nothing selected.
        /// </summary>
        private void deleteTemplateButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            if(templateList.SelectedItem==null || templateList.Items.Count <=0)
            {
                return;
            }

            string templatefile=Path.Combine(
              Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData),StringTable.GetText42()) 
                    + StringTable.GetText1496()+templateList.SelectedItem.ToString();

            if(MessageBox.Show(LocalizedLabels.AreYouSureQ,LocalizedLabels.Delete,MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) 
                  == DialogResult.Yes)
            {
                int selind=templateList.SelectedIndex;
                templateList.Items.RemoveAt(selind);
                if (selind >= templateList.Items.Count)
                {
                    selind--;
                }
                File.Delete(templatefile);
                if (selind >= 0)
                {
                    templateList.SelectedIndex=selind;
                }
            }
        }
        /// <summary>
        /// Same action as the open-template button.
        /// </summary>
        private void templateList_DoubleClick(object sender, EventArgs e)
        {
            OpenTemplate();
        }
        /// <summary>
        /// Rebuilds the grid from the selected filter's items. Each compound recipe is reloaded
        /// from SQLite and kept on the item. Items whose recipe no longer loads get no row but stay
        /// in the list.
        /// </summary>
        private void filterCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set before clearing so the CellValidated handler ignores the rows being added.
            updating=true;
            recipeGrid.Rows.Clear();

            if (filterCombo.SelectedIndex < 0)
            {
                updating=false;
                return;
            }

            foreach(RCPXFilterItem item in filterItems[filterCombo.Text])
            {
                item.Recipe=global::Data.SqliteDatabase.LoadCompoundRecipe(item.RCPXID);
                if (item.Recipe != null)
                {
                    int rowid=recipeGrid.Rows.Add();

                    recipeGrid.Rows[rowid].Cells[0].Value=item.Recipe;
                    recipeGrid.Rows[rowid].Cells[1].Value=item.Qty;
                    recipeGrid.Rows[rowid].Cells[2].Value=item.Recipe.WeightStr(item.Qty);
                    recipeGrid.Rows[rowid].Cells[3].Value=item.Recipe.CostStr(item.Qty);

                    recipeGrid.Rows[rowid].Cells[0].Tag=item;
                }
            }

            // Cleared before UpdateTotals so later user edits are written back again.
            updating=false;
            UpdateTotals();
        }
        /// <summary>
        /// Adds a filter in memory only, with no items. It is stored in SQLite only through the
        /// items added to it, so an empty filter is gone after a restart. Cancelled input and names
        /// that already exist are ignored.
        /// </summary>
        private void addFilterButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            string name="";
            if (InputStringForm.Apply(LocalizedLabels.New, ref name, false) && !filterItems.ContainsKey(name))
            {
                filterItems[name]=new List<RCPXFilterItem>();
                int ind=filterCombo.Items.Add(name);
                filterCombo.SelectedIndex=ind;
            }
        }
        /// <summary>
        /// Deletes every stored item of the selected filter and removes its name. It then selects a
        /// neighbour, or -1 when none is left, and reloads the grid.
        /// </summary>
        private void deleteFilterButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            int selind=filterCombo.SelectedIndex;
            if (selind < 0)
            {
                return;
            }

            string name=filterCombo.Text;
            foreach(RCPXFilterItem item in filterItems[name])
            {
                global::Data.SqliteDatabase.DeleteFilterItem(item);
            }
            filterItems.Remove(name);

            filterCombo.Items.RemoveAt(selind);
            if (selind >= filterCombo.Items.Count)
            {
                selind--;
            }
            filterCombo.SelectedIndex=selind;

            // Called directly because the index may not change. For example, deleting index 0 of
            // three filters leaves index 0 selected, now naming a different filter, and the grid
            // must still be reloaded.
            filterCombo_SelectedIndexChanged(sender, EventArgs.Empty);
        }
        /// <summary>
        /// Sets the quantity, weight and cost cells to a fixed text and stores quantity 0 for each
        /// item. Setting cell values in code does not raise CellValidated, so the items are saved
        /// here directly.
        /// </summary>
        private void clearQuantitiesButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            for(int i=0; i<recipeGrid.Rows.Count;i++)
            {
                recipeGrid.Rows[i].Cells[1].Value=StringTable.GetText63();
                recipeGrid.Rows[i].Cells[2].Value=StringTable.GetText63();
                recipeGrid.Rows[i].Cells[3].Value=StringTable.GetText63();
                RCPXFilterItem f=recipeGrid.Rows[i].Cells[0].Tag as RCPXFilterItem;
                f.Qty=0;
                global::Data.SqliteDatabase.UpdateFilterItem(f);
            }
            UpdateTotals();
        }
        /// <summary>
        /// Opens the recipe database dialog with an empty list; what it returns is discarded.
        /// </summary>
        private void databaseButton_Click(object sender, EventArgs e)
        {
            buttonPanel.Focus();

            RecipeDatabaseForm.Apply(new List<Recipe2>());
        }
        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
