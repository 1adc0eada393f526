/*
 * Saves and restores the calculator's state, and handles the form's close, menu, toolbar and
 * recipe-tab events. On load it can import older recipes into the SQLite store and reopen the last
 * recipe. It tries the database id first, then the saved file, then the latest-recipe snapshot. On
 * closing it asks about unsaved tabs and writes panels, link buttons and translations. On closed
 * it writes the INI settings, the ingredient files, the snapshot and the recent-id list. Most
 * handlers edit `currentRecipe` in place, mark it dirty with `NeedSave`, and call `RefreshRecipe`
 * or `RefreshRecipeRows` to redraw. Tab pages carry their `Recipe2` in `Tag`, and loops over tabs
 * leave out the last page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Data;
using Localization;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Diagnostics;

namespace IceCreamCalculator {
    public partial class Form1 : Form {
        /// <summary>
        /// All settings go into the single INI section named by `StringTable.GetText39()`, and the
        /// `using` block disposes the `IniFile` before any of the other files are written.
        /// </summary>
        private void SaveSettingsOnClosed(object sender, FormClosedEventArgs e) {
            using (IniFile ini = new IniFile(ICEAPI.SettingsFileName())) {
                // These two keys are always written as false, whatever the current state.
                ini.Write(StringTable.GetText39(), StringTable.Hz(), false);
                ini.Write(StringTable.GetText39(), StringTable.hA(), false);
                ini.Write(StringTable.GetText39(), StringTable.ha(), Celsius);
                ini.Write(StringTable.GetText39(), StringTable.hB(), HideStandardDatabase);
                ini.Write(StringTable.GetText39(), StringTable.hb(), ChartName);
                ini.Write(StringTable.GetText39(), StringTable.hC(), BalanceName);
                ini.Write(StringTable.GetText39(), StringTable.hc(), G2Name);
                ini.Write(StringTable.GetText39(), StringTable.hD(), Language);
                ini.Write(StringTable.GetText39(), StringTable.hd(), LanguagePassword);
                ini.Write(StringTable.GetText39(), StringTable.hE(), TranslateIngredients);
                ini.Write(StringTable.GetText39(), StringTable.he(), FreezeCurveStandard);
                ini.Write(StringTable.GetText39(), StringTable.hF(), PanelName);
                ini.Write(StringTable.GetText39(), StringTable.hg(), LoadLast);
                ini.Write(StringTable.GetText39(), StringTable.hh(), currentRecipe.SQLITEID);
                // A recipe file path is stored only when it differs from `GetText3()` and still
                // exists on disk. Otherwise the `GetText3()` value is stored, so `OnFormLoad`
                // falls through to the snapshot or a blank recipe.
                if (currentRecipe.Filename != StringTable.GetText3() && File.Exists(currentRecipe.Filename))
                    ini.Write(StringTable.GetText39(), StringTable.hH(), currentRecipe.Filename);
                else
                    ini.Write(StringTable.GetText39(), StringTable.hH(), StringTable.GetText3());
                ini.Write(StringTable.GetText39(), StringTable.hI(), ShowFreezeCurve);
                ini.Write(StringTable.GetText39(), StringTable.hi(), ShowAllergy);
                ini.Write(StringTable.GetText39(), StringTable.hJ(), ShowNutrients);
                ini.Write(StringTable.GetText39(), StringTable.hj(), EnableScripts);
                ini.Write(StringTable.GetText39(), StringTable.hK(), VolumeIdx);
                ini.Write(StringTable.GetText39(), StringTable.hk(), MaxRows);
                ini.Write(StringTable.GetText39(), StringTable.hf(), ResizeAuto);
                ini.Write(StringTable.GetText39(), StringTable.hG(), ChartVisible);
                ini.Write(StringTable.GetText39(), StringTable.GetText194(), ServingTempIceCream);
                ini.Write(StringTable.GetText39(), StringTable.hL(), ServingTempGelato);
                ini.Write(StringTable.GetText39(), StringTable.EQ(), Overrun);
                ini.Write(StringTable.GetText39(), StringTable.dU(), EggWeight);
                ini.Write(StringTable.GetText39(), StringTable.hl(), ingredientGrid.Columns[0].AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill);
                ini.Write(StringTable.GetText39(), StringTable.GetText40(), CheckUpdateVer);
                ini.Write(StringTable.GetText39(), StringTable.GetText179(), UserName);
                ini.Write(StringTable.GetText39(), StringTable.hO(), WindowState == FormWindowState.Maximized);
                // Size and position are written only in the normal window state. Closing while
                // maximized keeps the last normal bounds in the INI instead of the maximized ones,
                // and the maximized flag alone restores that state.
                if (WindowState != FormWindowState.Maximized) {
                    ini.Write(StringTable.GetText39(), StringTable.hM(), this.Width);
                    ini.Write(StringTable.GetText39(), StringTable.hm(), this.Height);
                    ini.Write(StringTable.GetText39(), StringTable.hN(), this.Location.X);
                    ini.Write(StringTable.GetText39(), StringTable.hn(), this.Location.Y);
                }
            }
            // The ingredient files are rebuilt from the in-memory database on every close.
            SaveIngredientFiles(database);
            // The filename is reset before the snapshot is saved, so the snapshot is not tied to a
            // disk file. `OnFormLoad` also clears identity fields when it reloads this snapshot.
            currentRecipe.Filename = StringTable.GetText3();
            currentRecipe.Save(ICEAPI.LatestRecipeFileName());
            StringBuilder builder = new StringBuilder();
            // Recent recipe ids are written one per line with the invariant culture. For example,
            // ids 12 and 7 produce the lines "12" and "7" in list order.
            foreach (int id in recentFileIds) {
                string line = id.ToString(CultureInfo.InvariantCulture);
                builder.AppendLine(line);
            }
            File.WriteAllText(ICEAPI.RecentFileIDS(), builder.ToString());
        }
        /// <summary>
        /// Splits the ingredient list into two recipe files by `DBID`. Negative ids go to the `add`
        /// file and zero or positive ids to the `remove` file. For example, an ingredient with
        /// `DBID` -1 lands in `add` and one with `DBID` 0 lands in `remove`.
        /// </summary>
        private void SaveIngredientFiles(List<Ingredient2> ingredients) {
            // Old files matching the pattern are deleted first, so ingredients that are gone from
            // the list do not survive in a stale file.
            ClearIngredientFiles();
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.GetText42());
            // `CreateDirectory` does nothing if the folder already exists, so this is safe to call
            // on every save.
            Directory.CreateDirectory(dir);
            Recipe2 add = new Recipe2();
            Recipe2 remove = new Recipe2();
            foreach (Ingredient2 ing in ingredients) {
                if (ing.DBID < 0) {
                    add.ingredients.Add(ing);
                } else {
                    remove.ingredients.Add(ing);
                }
            }
            add.Save(dir + StringTable.ii());
            remove.Save(dir + StringTable.hV());
        }
        /// <summary>
        /// Deletes every file in the shared data folder that matches the `StringTable.hv()` search
        /// pattern.
        /// </summary>
        private void ClearIngredientFiles() {
            string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.GetText42());
            foreach (string file in Directory.GetFiles(directory, StringTable.hv())) {
                File.Delete(file);
            }
        }
        /// <summary>
        /// Swaps the ingredient in the single selected row for one picked from the database dialog,
        /// and keeps the old row's weight.
        /// </summary>
        private void ReplaceSelectedIngredient(object sender, EventArgs e) {
            focusPanel.Focus();
            if (ingredientGrid.SelectedCells.Count != 1)
                return;
            int row = ingredientGrid.SelectedCells[0].RowIndex;
            // The last two grid rows do not map to `currentRecipe.ingredients`, so they cannot be
            // replaced. With 5 grid rows, only rows 0 to 2 qualify.
            if (row >= ingredientGrid.Rows.Count - 2)
                return;
            Ingredient2 ing = currentRecipe.ingredients[row];
            List<Ingredient2> newlist = IngredientDatabaseForm.Apply(true, ing.Name, null);
            // Anything but exactly one chosen ingredient, including a cancelled dialog, leaves the
            // recipe unchanged.
            if (newlist.Count != 1)
                return;
            currentRecipe.NeedSave = true;
            Ingredient2 neu = newlist[0];
            neu.Weight = currentRecipe.ingredients[row].Weight;
            currentRecipe.ingredients[row] = neu;
            // The row `Tag` is updated as well, because `SyncIngredientsFromGrid` rebuilds the
            // ingredient list from the row tags.
            ingredientGrid.Rows[row].Tag = neu;
            RefreshRecipe();
            ingredientGrid.ClearSelection();
            // Selection moves back to column 1 of the same row so the user stays on the replaced
            // ingredient.
            ingredientGrid.Rows[row].Cells[1].Selected = true;
        }
        private void SortIngredients(object sender, EventArgs e) {
            // Sorts by name, then by comment for equal names. Both comparisons use the invariant
            // culture and ignore case, so "Milk" and "milk" count as equal names.
            currentRecipe.ingredients.Sort((first, second) => {
                int result = String.Compare(first.Name, second.Name, StringComparison.InvariantCultureIgnoreCase);
                if (result != 0)
                    return result;
                return String.Compare(first.Comment, second.Comment, StringComparison.InvariantCultureIgnoreCase);
            });
            RefreshRecipe();
        }
        private void ApplyFreezingCurve(object sender, EventArgs e) {
            FreezingCurveForm.Apply(currentRecipe, CompareInfo);
            RefreshRecipeRows();
        }
        private void OpenRecentRecipe(object sender, EventArgs e) {
            focusPanel.Focus();
            Recipe2 recipe = RecentFilesForm.Apply(recentFileIds);
            if (recipe != null) {
                OpenRecipe(recipe);
            }
        }
        private void ApplyEvaporationRate(object sender, EventArgs e) {
            // The control value is divided by 100 before it is stored. An input of 5 becomes 0.05.
            currentRecipe.Evaportation = (double)(evaporationInput.Value * 0.01m);
            DataForm.Apply(currentRecipe);
        }
        /// <summary>
        /// The ingredient files are written before the settings dialog opens. The database is
        /// reloaded afterwards so the new settings, such as language, take effect.
        /// </summary>
        private void ApplySettings(object sender, EventArgs e) {
            focusPanel.Focus();
            SaveIngredientFiles(database);
            string oldlang = Language;
            SettingsForm.Apply(currentRecipe);
            // A language change brings up a restart notice, but the translator is still
            // reinitialised and the form retranslated immediately below.
            if (Language != oldlang) {
                MessageBox.Show(LocalizedLabels.SystemNeedsRestart, LocalizedLabels.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Translator.InitLanguage(Language);
            Translator.TranslateControl(this);
            LoadIngredientDatabase();
            RefreshRecipeRows();
            ResizeToolbarButtons();
            PositionBottomPanel();
        }
        /// <summary>
        /// Before a cell edit starts, remembers the current text of a column-2 cell in
        /// `blankValue`. For any other column it resets `blankValue` to `GetText3()`.
        /// </summary>
        private void CaptureCellPath(object sender, DataGridViewCellCancelEventArgs e) {
            blankValue = StringTable.GetText3();
            if (e.ColumnIndex == 2) {
                blankValue = ingredientGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
        }
        private void EditNotes(object sender, EventArgs e) {
            focusPanel.Focus();
            // `NoteForm.Apply` reports whether the notes changed. Only then is the recipe marked
            // dirty and the button recoloured.
            bool changed = NoteForm.Apply(currentRecipe);
            if (changed) {
                currentRecipe.NeedSave = true;
                UpdateNotesButtonColor();
            }
        }
        private void UpdateNotesButtonColor() {
            // Notes count as absent when the RTF, converted to text and trimmed, equals
            // `GetText3()`. The button then returns to the system colour.
            if (RtfToText(currentRecipe.Rtf).Trim() == StringTable.GetText3()) {
                toolButtonFourteen.UseVisualStyleBackColor = true;
                toolButtonFourteen.BackColor = SystemColors.Control;
                return;
            }
            // A light green background marks a recipe that has notes.
            toolButtonFourteen.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        }
        /// <summary>
        /// Despite the dialog, the chosen file is not opened as the current recipe. It is loaded
        /// and shown side by side with the current recipe in the compare form.
        /// </summary>
        private void OpenRecipeFromDisk(object sender, EventArgs e) {
            using (OpenFileDialog ofd = new OpenFileDialog()) {
                string defaultdestination = StringTable.GetText3();
                defaultdestination += StringTable.iJ();
                ofd.Filter = defaultdestination;
                ofd.DefaultExt = StringTable.ij();
                ofd.AddExtension = true;
                ofd.SupportMultiDottedExtensions = true;
                ofd.Multiselect = false;
                if (ofd.ShowDialog() == DialogResult.OK) {
                    Recipe2 other = Recipe2.Load(ofd.FileName, true);
                    CompareForm.Apply(currentRecipe, other);
                }
            }
            // The rows are refreshed even when the dialog was cancelled.
            RefreshRecipeRows();
        }
        /// <summary>
        /// Runs before the window closes. Cancel in any save prompt sets `e.Cancel` and returns at
        /// once, which skips the panel, link-button and translation saves below.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e) {
            StringBuilder nts = new StringBuilder();
            // Duplicate entries in `RTAGS` are written only once, one per line.
            foreach (string uu in RTAGS.Distinct()) {
                nts.AppendLine(uu.ToString());
            }
            File.WriteAllText(ICEAPI.DataFileName(), nts.ToString());
            // The last tab page is skipped, because it holds no recipe here.
            for (int i = 0; i < recipeTabs.TabPages.Count - 1; i++) {
                Recipe2 rec = recipeTabs.TabPages[i].Tag as Recipe2;
                if (rec.NeedSave && rec.Name != StringTable.GetText3()) {
                    // A dirty, named recipe prompts only if it already has a database id or has at
                    // least one ingredient. The default button is No, and choosing No discards the
                    // changes silently.
                    if ((rec.SQLITEID >= 0) || (rec.ingredients.Count > 0)) {
                        DialogResult dr = MessageBox.Show(LocalizedLabels.SaveChangesQ, rec.Name, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.Cancel) {
                            e.Cancel = true;
                            return;
                        }
                        if (dr == DialogResult.Yes) {
                            TrySaveRecipe(rec);
                        }
                    }
                }
            }
            SavePanels(panelControls);
            SaveLinkButtons();
            Dictionary<string, Dictionary<string, string>> misses = Translator.GetFullDatabase();
            // The translator's collected database is written only when it has entries.
            if (misses.Count > 0) {
                Translator.SaveToFile(ICEAPI.TranslationFileName(), misses);
            }
            // This extra translation output runs only with a debugger attached. It writes a task
            // list next to the executable and a dated copy of the translations.
            if (Debugger.IsAttached) {
                Set<string> tasks = GenerateTranslation.Apply();
                nts = new StringBuilder();
                foreach (string uu in tasks) {
                    nts.AppendLine(uu);
                }
                File.WriteAllText(Path.Combine(Application.StartupPath, StringTable.iK()), nts.ToString());
                if (misses.Count > 0) {
                    SaveTranslationFile(misses);
                }
            }
        }
        /// <summary>
        /// Rewrites the link-button file from scratch. Each right-docked button with a `Tag` gets a
        /// section named by a running counter 0, 1, 2…, with its tag and its text. Buttons without
        /// a `Tag` do not use up a counter value.
        /// </summary>
        private void SaveLinkButtons() {
            using (IniFile ini = new IniFile(ICEAPI.LinkButtonsFileName())) {
                ini.Clear();
                int cn = 0;
                foreach (Control control in linkPanel.Controls) {
                    if (control is Button) {
                        Button button = control as Button;
                        if ((button.Dock == DockStyle.Right) && (button.Tag != null)) {
                            // `Tag` is cast directly to `string`, so a tag of another type would
                            // throw here.
                            ini.Write(cn.ToString(), StringTable.HS(), (string)button.Tag);
                            ini.Write(cn.ToString(), StringTable.GetText80(), button.Text);
                            cn++;
                        }
                    }
                }
            }
        }
        private void SaveTranslationFile(Dictionary<string, Dictionary<string, string>> translations) {
            string dest = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.GetText42()) + StringTable.ik();
            Directory.CreateDirectory(dest);
            // The file name includes the current date in the culture's short format, so saves made
            // on the same day overwrite each other.
            Translator.SaveToFile(dest + StringTable.iL() + DateTime.Now.ToShortDateString() + StringTable.il(), translations);
        }
        /// <summary>
        /// Blends milk and cream through two dialogs. The first picks the two ingredients, and the
        /// second, `ParsonSquareForm.Apply`, returns whether the recipe was changed.
        /// </summary>
        private void MixMilkAndCream(object sender, EventArgs e) {
            focusPanel.Focus();
            if (currentRecipe.ingredients.Count <= 0)
                return;
            if (!MilkCreamSelectorForm.Apply(currentRecipe, out Ingredient2 milk, out Ingredient2 fat))
                return;
            bool updatenow = ParsonSquareForm.Apply(currentRecipe, milk, fat);
            if (updatenow) {
                currentRecipe.NeedSave = true;
                // An undo snapshot is recorded only when the recipe was actually changed.
                currentRecipe.AddUndo();
                RefreshRecipe();
            }
        }
        private void OnPlaceholderClick(object sender, EventArgs e) {
        }
        /// <summary>
        /// Startup sequence: load the ingredient database, run a one-time import if the database is
        /// new, reopen the last recipe if enabled, then refresh and size the grid.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e) {
            MessageForm.Apply(false);
            isUpdating = false;
            LoadIngredientDatabase();
            if (newDatabase) {
                // The info message stays visible during the import and is disposed at the end of
                // this block.
                Form temp = ICEAPI.ShowInfoMessage(LocalizedLabels.Importing + StringTable.GetText41(), 4);
                ICEAPI.AssignRecipeIds(recentFiles);
                List<Recipe2> allPRC = SqliteDatabase.LoadRecipes();
                foreach (Recipe2 rpc in allPRC) {
                    // Every stored recipe is pushed into the recent list after ids are assigned to
                    // the old recent files. `recentFiles` is cleared afterwards, since it is no
                    // longer needed.
                    PushRecentRecipe(rpc.SQLITEID);
                }
                ICEAPI.FixRCPX();
                recentFiles.Clear();
                // Compound recipes are imported only when the database has none, so running the
                // import again does not add duplicates.
                if (SqliteDatabase.LoadCompoundRecipes().Count <= 0) {
                    List<RecipeCollection> all = ICEAPI.GetAllRCPX();
                    foreach (RecipeCollection rcp in all) {
                        SqliteDatabase.InsertCompoundRecipe(rcp);
                    }
                }
                temp.Dispose();
            }
            if (LoadLast) {
                currentRecipe = null;
                // Restore order is the saved database id first, then the saved file name, then the
                // latest-recipe snapshot, and finally a blank recipe.
                if (LoadLastID >= 0) {
                    currentRecipe = SqliteDatabase.LoadRecipe(LoadLastID);
                    if (currentRecipe != null) {
                        LoadRecipeSettings();
                        currentRecipe.NeedSave = false;
                    }
                }
                if (currentRecipe == null) {
                    currentRecipe = new Recipe2();
                    if (LoadLastFileName != StringTable.GetText3() && File.Exists(LoadLastFileName)) {
                        currentRecipe = Recipe2.Load(LoadLastFileName, true);
                        LoadRecipeSettings();
                    } else if (File.Exists(ICEAPI.LatestRecipeFileName())) {
                        currentRecipe = Recipe2.Load(ICEAPI.LatestRecipeFileName(), true);
                        currentRecipe.Filename = StringTable.GetText3();
                        currentRecipe.Name = StringTable.GetText3();
                        currentRecipe.Info = StringTable.GetText3();
                        currentRecipe.SQLITEID = -1;
                    } else {
                        currentRecipe = new Recipe2();
                    }
                    currentRecipe.NeedSave = false;
                }
                // Undo history restarts from the recipe just loaded, so undo cannot go back past
                // startup.
                currentRecipe.ResetUndo();
            }
            RefreshRecipe();
            AutoUpdateForm.Apply(false, null);
            // When `checkUpdates` is set, the grid columns are filled. Otherwise they are sized to
            // their content.
            if (checkUpdates) {
                FillGridColumns();
            } else {
                ingredientGrid.AutoResizeColumns();
            }
            chartContainer.Visible = ChartVisible;
        }
        /// <summary>
        /// Linear, case-insensitive search through `ToUpperInvariant`. It returns the first match,
        /// so "vanilla" finds "Vanilla". An empty list returns false with `found` null.
        /// </summary>
        private bool FindIngredientByName(string name, List<Ingredient2> ingredients, out Ingredient2 found) {
            found = null;
            foreach (Ingredient2 ing in ingredients) {
                if (ing.Name.ToUpperInvariant() == name.ToUpperInvariant()) {
                    found = ing;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Turns the current recipe's calculated mix into a new user ingredient with the typed
        /// name. A recipe with no ingredients does nothing.
        /// </summary>
        private void AddNewIngredient(object sender, EventArgs e) {
            focusPanel.Focus();
            if (currentRecipe.ingredients.Count <= 0)
                return;
            RecipeInfo2 r = currentRecipe.Calc(true, 4);
            string newname = StringTable.GetText3();
            // The dialog starts with `GetText3()` and is cancelled by returning false. A name that
            // trims to `GetText3()` is also rejected.
            if (!InputStringForm.Apply(LocalizedLabels.Name, ref newname, false))
                return;
            newname = newname.Trim();
            if (newname == StringTable.GetText3())
                return;
            Ingredient2 neu = new Ingredient2(r.Mix);
            neu.guid = Guid.NewGuid().ToString();
            // These three values are scaled down tenfold before `ScaleWithFinal`. For example, a
            // `PAC.Val` of 250 becomes 25.
            neu.PAC.Val *= 0.1;
            neu.POD.Val *= 0.1;
            neu.HF.Val *= 0.1;
            neu.ScaleWithFinal();
            neu.Name = newname;
            neu.Comment = StringTable.GetText3();
            if (FindIngredientByName(newname, database, out Ingredient2 existing)) {
                // A standard ingredient (`DBID` >= 0) that belongs to another user cannot be
                // overwritten by name.
                if (existing.DBID >= 0 && existing.UserName != UserName) {
                    MessageBox.Show(LocalizedLabels.YouCanNotModifyStandardIngredient);
                    return;
                }
                if (MessageBox.Show(LocalizedLabels.Ingredient + StringTable.iM() + newname + StringTable.im() + LocalizedLabels.NameAlreadyExists + StringTable.GetText176() + LocalizedLabels.DoYouWantToReplaceItQ, LocalizedLabels.Replace, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
                // On confirmation, the existing entry takes the new nutrient values and is opened
                // for editing. No second ingredient is added.
                existing.CopyNutrientsFrom(neu);
                IngredientDataForm.Apply(existing, false);
                return;
            }
            // A brand-new ingredient is added only if its data form is confirmed.
            if (IngredientDataForm.Apply(neu, false)) {
                ICEAPI.AddIngredient(neu);
            }
        }
        private void IncreaseStabilizedWeights(object sender, EventArgs e) {
            balanceChart.Focus();
            foreach (Ingredient2 ing in currentRecipe.ingredients) {
                if (ing.Stabilizers.Val > 0d) {
                    // Raises the weight of every ingredient with stabilizers by 1%. A weight of
                    // 200 becomes 202.
                    ing.Weight *= 1.01;
                }
            }
            currentRecipe.NeedSave = true;
            RefreshRecipe();
        }
        private void DecreaseStabilizedWeights(object sender, EventArgs e) {
            balanceChart.Focus();
            foreach (Ingredient2 ing in currentRecipe.ingredients) {
                if (ing.Stabilizers.Val > 0d) {
                    // This factor is 1/1.01, the exact inverse of the increase step. 202 goes back
                    // to 200, so one increase followed by one decrease restores the weight up to
                    // floating-point rounding.
                    ing.Weight *= 0.9900990099009901;
                }
            }
            currentRecipe.NeedSave = true;
            RefreshRecipe();
        }
        private void OpenHomepageLink(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start(StringTable.iN());
        }
        private void RecalculateRecipe(object sender, EventArgs e) {
            focusPanel.Focus();
            EditSelectedIngredient();
            currentRecipe.NeedSave = true;
        }
        private void RescaleOnCellClick(object sender, DataGridViewCellEventArgs e) {
            // The rescale dialog opens only for column 1 of grid row 1, and only when the recipe
            // has ingredients.
            if ((e.ColumnIndex == 1) && (e.RowIndex == 1) && (currentRecipe.ingredients.Count > 0)) {
                if (RescaleForm.Apply(currentRecipe)) {
                    RefreshRecipe();
                }
            }
        }
        private void UpdateAddinsButton(object sender, EventArgs e) {
            focusPanel.Focus();
            if (AddinsForm.Apply(currentRecipe)) {
                currentRecipe.NeedSave = true;
            }
            // The button turns light green when the recipe has add-ins and back to the system
            // colour when it has none, whatever the dialog returned.
            if (currentRecipe.addins.Count <= 0) {
                addinsButton.BackColor = SystemColors.Control;
                addinsButton.UseVisualStyleBackColor = true;
            } else {
                addinsButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }
        /// <summary>
        /// Replaces the current recipe with the one returned by the share dialog, after the user
        /// has had a chance to save the old one.
        /// </summary>
        private void ShareRecipe(object sender, EventArgs e) {
            focusPanel.Focus();
            Recipe2 sr = ShareRecipeForm.Apply(currentRecipe);
            if (sr != null) {
                // The shared recipe is detached from any disk file, so it is not treated as the
                // file it came from.
                sr.Filename = StringTable.GetText3();
                PromptSaveChanges();
                currentRecipe = sr;
                currentRecipe.NeedSave = false;
                currentRecipe.AddUndo();
                RecipeLabel = currentRecipe.Name;
                RefreshRecipe();
                Refresh();
                // `NeedSave` and the label are set again after the refresh. This keeps the freshly
                // shared recipe clean even if the refresh marked it dirty.
                currentRecipe.NeedSave = false;
                RecipeLabel = currentRecipe.Name;
            }
        }
        private void PrintRecipe(object sender, EventArgs e) {
            // Builds the print text with the recipe name first, then one line per calculated
            // ingredient, then an add-ins section if there are any.
            Form1.PrintState printState = new Form1.PrintState();
            focusPanel.Focus();
            printState.Text = StringTable.GetText3();
            RecipeInfo2 r = currentRecipe.Calc(true, 4);
            printState.Text += currentRecipe.Name + StringTable.EE();
            foreach (RecipeData rd in r.GetIngredients(currentRecipe.ingredients)) {
                printState.Text += rd.Value1 + StringTable.Ee() + rd.Name + StringTable.GetText281();
            }
            if (currentRecipe.addins.Count > 0) {
                printState.Text += StringTable.GetText281() + LocalizedLabels.AddIns + StringTable.GetText281();
                foreach (Ingredient2 ing in currentRecipe.addins) {
                    printState.Text += ing.Name + StringTable.EF() + ing.WeightStr + StringTable.Ee() + ing.Comment + StringTable.GetText281();
                }
            }
            printState.Document = new System.Drawing.Printing.PrintDocument();
            printDialog.AllowSomePages = true;
            printDialog.ShowHelp = true;
            printDialog.Document = printState.Document;
            // The page handler is attached only after the dialog returns OK. A cancelled dialog
            // leaves the document unused.
            if (printDialog.ShowDialog() != DialogResult.OK) {
                return;
            }
            printState.Document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printState.PrintPage);
            try {
                printState.Document.Print();
            } catch (Exception ex) {
                // Print errors are rethrown with a `StringTable` message and keep the original
                // exception as the inner exception.
                throw new Exception(StringTable.Gs(), ex);
            }
        }
        /// <summary>
        /// Custom sort for the ingredient grid. Rows tagged `Ig()` sort after all others when
        /// ascending and before them when descending, and `IG()` rows follow the same rule next.
        /// Other rows compare numerically when both cells parse as weights.
        /// </summary>
        private void CompareIngredientRows(object sender, DataGridViewSortCompareEventArgs e) {
            string tag1 = ingredientGrid.Rows[e.RowIndex1].Tag as string;
            string tag2 = ingredientGrid.Rows[e.RowIndex2].Tag as string;
            if (tag1 == StringTable.Ig()) {
                e.SortResult = ingredientGrid.SortOrder == SortOrder.Ascending ? 1 : -1;
                e.Handled = true;
                return;
            }
            if (tag2 == StringTable.Ig()) {
                e.SortResult = ingredientGrid.SortOrder == SortOrder.Ascending ? -1 : 1;
                e.Handled = true;
                return;
            }
            if (tag1 == StringTable.IG()) {
                e.SortResult = ingredientGrid.SortOrder == SortOrder.Ascending ? 1 : -1;
                e.Handled = true;
                return;
            }
            if (tag2 == StringTable.IG()) {
                e.SortResult = ingredientGrid.SortOrder == SortOrder.Ascending ? -1 : 1;
                e.Handled = true;
                return;
            }
            double d1, d2;
            // If either value fails to parse, `e.Handled` stays false and the grid falls back to
            // its default comparison.
            if (ICEAPI.GetWeightForSorting(e.CellValue1.ToString(), out d1) && ICEAPI.GetWeightForSorting(e.CellValue2.ToString(), out d2)) {
                e.SortResult = d1.CompareTo(d2);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Rebuilds `currentRecipe.ingredients` from the row tags in on-screen order, for example
        /// after a sort, and skips the last two rows.
        /// </summary>
        private void SyncIngredientsFromGrid(object sender, EventArgs e) {
            currentRecipe.ingredients.Clear();
            for (int i = 0; i < ingredientGrid.Rows.Count - 2; i++) {
                currentRecipe.ingredients.Add(ingredientGrid.Rows[i].Tag as Ingredient2);
            }
            RefreshRecipe();
        }
        private void RescaleOnLastRowClick(object sender, DataGridViewCellEventArgs e) {
            // Same rescale trigger as `RescaleOnCellClick`, but for column 1 of the last grid row.
            if ((e.ColumnIndex == 1) && (e.RowIndex == ingredientGrid.Rows.Count - 1) && (currentRecipe.ingredients.Count > 0)) {
                focusPanel.Focus();
                if (RescaleForm.Apply(currentRecipe)) {
                    RefreshRecipe();
                }
            }
        }
        private void ExportToExcel(object sender, EventArgs e) {
            focusPanel.Focus();
            string filename = ICEAPI.ExcelFileName();
            // Cancel does nothing. No exports to the fixed `ICEAPI.ExcelFileName()` path and opens
            // it in the shell's default application. Yes asks for a destination first.
            DialogResult dr = MessageBox.Show(LocalizedLabels.SaveToFileQ, LocalizedLabels.Save, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Cancel) {
                return;
            }
            if (dr == DialogResult.No) {
                // The file is opened only if the export succeeded.
                if (export_datagridview_to_excel(ingredientGrid, filename)) {
                    Process.Start(filename);
                }
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            // The suggested file name comes from the recipe name, unless the name equals
            // `GetText3()`.
            if (currentRecipe.Name == StringTable.GetText3()) {
                sfd.FileName = StringTable.@in();
            } else {
                sfd.FileName = currentRecipe.Name + StringTable.iO();
            }
            sfd.Filter = StringTable.Ec();
            if (sfd.ShowDialog() == DialogResult.OK) {
                export_datagridview_to_excel(ingredientGrid, sfd.FileName);
            }
        }
        /// <summary>
        /// Writes a text summary: the recipe name or a default line, the energy value times 100,
        /// the overall rating, then one line per ingredient with weight and name.
        /// </summary>
        private void WriteRecipeSummary(DataGridView grid, string fileName) {
            RecipeInfo2 r = currentRecipe.Calc(true, 4);
            StringBuilder txt = new StringBuilder();
            if (currentRecipe.Name == StringTable.GetText3()) {
                txt.AppendLine(StringTable.io());
            } else {
                txt.AppendLine(StringTable.iP() + currentRecipe.Name);
            }
            // `Energy.Val` is multiplied by 100 before formatting. For example, 2.1 is written as
            // 210.
            txt.AppendLine(StringTable.ip() + (100d * r.Mix.Energy.Val).ToString(StringTable.HH()) + StringTable.iQ());
            txt.AppendLine(StringTable.iq() + currentRecipe.RateOverall.ToString());
            txt.AppendLine(StringTable.iR());
            foreach (Ingredient2 ing in currentRecipe.ingredients) {
                txt.AppendLine(StringTable.GetText27() + ing.Weight.ToString(StringTable.GetText26()) + StringTable.ir() + ing.Name);
            }
            txt.AppendLine(StringTable.iS());
            File.WriteAllText(fileName, txt.ToString(), Encoding.UTF8);
        }
        /// <summary>
        /// Writes the grid as delimited text, with a header of visible column titles and then every
        /// row. Each field, including the last on a line, is followed by the `EF()` separator.
        /// Returns false only when the file cannot be opened, after showing a message.
        /// </summary>
        public static bool export_datagridview_to_excel(DataGridView dgv, string excel_file) {
            StreamWriter sw = null;
            try {
                sw = new StreamWriter(excel_file, false, Encoding.Default);
            } catch {
                MessageBox.Show(excel_file + StringTable.@is());
                return false;
            }
            int count = dgv.Columns.Count;
            for (int i = 0; i < count; i++) {
                if (dgv.Columns[i].Visible) {
                    sw.Write(dgv.Columns[i].HeaderText + StringTable.EF());
                }
            }
            sw.WriteLine();
            for (int j = 0; j < dgv.Rows.Count; j++) {
                for (int i = 0; i < count; i++) {
                    if (dgv.Columns[i].Visible) {
                        if (dgv.Rows[j].Cells[i].Value != null) {
                            // Cells that parse as numbers under the invariant culture are
                            // reformatted with the `GetText26()` format. Other values are written
                            // as their text, and null cells are written as just a separator.
                            if (Double.TryParse(dgv.Rows[j].Cells[i].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double ddf)) {
                                sw.Write(ddf.ToString(StringTable.GetText26()) + StringTable.EF());
                            } else {
                                sw.Write(dgv.Rows[j].Cells[i].Value?.ToString() + StringTable.EF());
                            }
                        } else {
                            sw.Write(StringTable.EF());
                        }
                    }
                }
                sw.WriteLine();
            }
            sw.Close();
            return true;
        }
        /// <summary>
        /// Shows a maximized landscape preview. `PrintFormImage` fills each page with a snapshot of
        /// this form.
        /// </summary>
        private void PrintPreview(object sender, EventArgs e) {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintFormImage);
            pd.DefaultPageSettings.Landscape = true;
            printPreview.Document = pd;
            printPreview.PrintPreviewControl.Zoom = 1d;
            printPreview.PrintPreviewControl.AutoZoom = true;
            printPreview.AutoSize = true;
            ((Form)printPreview).WindowState = FormWindowState.Maximized;
            printPreview.ShowDialog();
        }
        private void PrintFormImage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            // The capture rectangle starts at the working-area origin and has the form's current
            // size.
            int l = SystemInformation.WorkingArea.X;
            int t = SystemInformation.WorkingArea.Y;
            int w = this.Width;
            int h = this.Height;
            Rectangle r = new Rectangle(l, t, w, h);
            System.Drawing.Bitmap bm = new System.Drawing.Bitmap(w, h);
            this.DrawToBitmap(bm, r);
            // Scales the bitmap to the page's margin width and keeps its aspect ratio. A 1200 px
            // wide form on an 800-unit margin gives a factor of 1.5, so a 900 px height is drawn
            // as 600.
            float scaleFactor = (float)bm.Width / (float)e.MarginBounds.Width;
            e.Graphics.DrawImage(bm, new RectangleF(new PointF(e.MarginBounds.Left, e.MarginBounds.Top), new SizeF(bm.Width / scaleFactor, bm.Height / scaleFactor)));
        }
        private void AddTab(object sender, EventArgs e) {
            focusPanel.Focus();
            // Selecting `mainTab` creates a new unnamed tab. It is inserted at that tab's
            // position, pushing `mainTab` one place to the right, and becomes the selected tab.
            if (recipeTabs.SelectedTab == mainTab) {
                int newindex = recipeTabs.SelectedIndex;
                TabPage newtab = new TabPage(LocalizedLabels.Noname);
                Recipe2 recipe = new Recipe2();
                recipe.NeedSave = false;
                newtab.Tag = recipe;
                recipeTabs.TabPages.Insert(newindex, newtab);
                recipeTabs.SelectedIndex = newindex;
                return;
            }
            // Any other selection makes that tab's recipe current and applies its stored settings.
            currentRecipe = recipeTabs.SelectedTab.Tag as Recipe2;
            LoadRecipeSettings();
            RefreshRecipe();
        }
        /// <summary>
        /// Recipe-level chart, panel and graph names override the global ones only when they differ
        /// from `GetText3()`. A negative `Overrun` is treated as unset and keeps the global value.
        /// </summary>
        private void LoadRecipeSettings() {
            if (currentRecipe.ChartName != StringTable.GetText3()) {
                ChartName = currentRecipe.ChartName;
                // A light green import button marks a recipe that carries its own chart name.
                importButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            } else {
                importButton.UseVisualStyleBackColor = true;
                importButton.BackColor = SystemColors.Control;
            }
            if (currentRecipe.PanelName != StringTable.GetText3()) {
                PanelName = currentRecipe.PanelName;
                LoadPanels2(PanelName);
            }
            if (currentRecipe.G2Name != StringTable.GetText3()) {
                G2Name = currentRecipe.G2Name;
            }
            if (currentRecipe.Overrun >= 0d) {
                Overrun = currentRecipe.Overrun;
            }
        }
        private void UpdateTabs(object sender, EventArgs e) {
            focusPanel.Focus();
            // Saves every dirty recipe tab except the last page. A tab is retitled only when
            // `TrySaveRecipe` succeeded.
            for (int i = 0; i < recipeTabs.TabPages.Count - 1; i++) {
                Recipe2 rec = recipeTabs.TabPages[i].Tag as Recipe2;
                if (rec.NeedSave) {
                    if (TrySaveRecipe(rec)) {
                        recipeTabs.TabPages[i].Text = rec.Name;
                    }
                }
            }
            addPanelButton.Image = LocalizedResources.LoadBitmap09();
        }
        /// <summary>
        /// Returns true as soon as one recipe tab, not counting the last page, has `NeedSave` set.
        /// Tabs without a `Recipe2` tag are skipped.
        /// </summary>
        private bool HasUnsavedTabs() {
            for (int i = 0; i < recipeTabs.TabPages.Count - 1; i++) {
                Recipe2 rec = recipeTabs.TabPages[i].Tag as Recipe2;
                if (rec == null) continue;
                if (rec.NeedSave) {
                    return true;
                }
            }
            return false;
        }
        private void ShowTabContextMenu(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                // Hit-tests each tab except the last. The menu is built for the first tab under
                // the pointer, which is stored in `clickedTab` for the menu handlers.
                for (int i = 0; i < recipeTabs.TabCount - 1; i++) {
                    if (recipeTabs.GetTabRect(i).Contains(e.Location)) {
                        ContextMenu cm = new ContextMenu();
                        clickedTab = recipeTabs.TabPages[i];
                        // Close entries appear only with more than two pages, that is, at least
                        // two tabs besides the last one, so the only recipe tab cannot be closed.
                        if (recipeTabs.TabPages.Count > 2) {
                            cm.MenuItems.Add(LocalizedLabels.CloseTab, new EventHandler(CloseTab));
                            cm.MenuItems.Add(LocalizedLabels.CloseAllButThis, new EventHandler(CloseOtherTabs));
                        }
                        cm.MenuItems.Add(LocalizedLabels.Copy, new EventHandler(DuplicateRecipeTab));
                        cm.MenuItems.Add(LocalizedLabels.CopyToClipboard, new EventHandler(CopyIngredientsToClipboard));
                        // Rename is offered only when the recipe's `Filename` equals `GetText3()`.
                        if (clickedTab != null && (clickedTab.Tag as Recipe2).Filename == StringTable.GetText3())
                            cm.MenuItems.Add(LocalizedLabels.Rename, new EventHandler(RenameTab));
                        // Creating a production needs a database id, so it is offered only for
                        // recipes stored in SQLite.
                        if (clickedTab != null && (clickedTab.Tag as Recipe2).SQLITEID >= 0) {
                            cm.MenuItems.Add(StringTable.iT(), new EventHandler(CreateProductionFromTab));
                        }
                        cm.Show(recipeTabs, e.Location);
                        return;
                    }
                }
            }
        }
        private void CreateProductionFromTab(object sender, EventArgs e) {
            if (clickedTab == null)
                return;
            Recipe2 recipe = clickedTab.Tag as Recipe2;
            // The new production has -1 for its own id and the other id, the current time, and the
            // recipe's total weight.
            SqliteDatabase.InsertProduction(new Production(-1, recipe.SQLITEID, -1, DateTime.Now, StringTable.GetText3(), recipe.Weight()));
            MessageBox.Show(recipe.Name + StringTable.it());
        }
        private void CloseOtherTabs(object sender, EventArgs e) {
            if (clickedTab == null)
                return;
            // `mainTab` and the tab that was right-clicked are kept. Every other tab goes through
            // `CloseTab`.
            foreach (TabPage tab in recipeTabs.TabPages) {
                if (tab != mainTab)
                    if (tab != clickedTab) {
                        CloseTab(tab);
                    }
            }
            RefreshRecipe();
        }
        private void CopyIngredientsToClipboard(object sender, EventArgs e) {
            if (clickedTab == null)
                return;
            Recipe2 rec = clickedTab.Tag as Recipe2;
            // The info message is held for half a second with `Thread.Sleep` so it stays visible
            // after the quick clipboard copy.
            Form temp = ICEAPI.ShowInfoMessage(LocalizedLabels.CopyingIngredientsToClipboard + StringTable.GetText41(), 4);
            string copystring = StringTable.GetText3();
            // The text is the recipe name, then one line per ingredient with weight and name.
            copystring += rec.Name + StringTable.EE();
            foreach (Ingredient2 ing in rec.ingredients) {
                copystring += ing.WeightStr + StringTable.Ee() + ing.Name + StringTable.GetText281();
            }
            Clipboard.SetText(copystring);
            Thread.Sleep(500);
            temp.Dispose();
        }
        /// <summary>
        /// Menu handler that closes the right-clicked tab through the `CloseTab(TabPage)` overload.
        /// </summary>
        private void CloseTab(object sender, EventArgs e) {
            if (clickedTab == null)
                return;
            CloseTab(clickedTab);
        }
        private void RenameTab(object sender, EventArgs e) {
            if (clickedTab == null)
                return;
            Recipe2 rec = clickedTab.Tag as Recipe2;
            string oldname = rec.Name;
            // A cancelled dialog or a name that trims to `GetText3()` leaves the tab unchanged.
            // Otherwise both the recipe and the tab caption get the trimmed name, and the recipe
            // is marked dirty.
            if (InputStringForm.Apply(LocalizedLabels.Name, ref oldname, false)) {
                oldname = oldname.Trim();
                if (oldname == StringTable.GetText3())
                    return;
                rec.Name = oldname;
                clickedTab.Text = oldname;
                rec.NeedSave = true;
            }
        }
    }
}
