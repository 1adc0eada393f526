/*
 * Event handlers for the main window: they manage recipe tabs, edit the ingredient list, export
 * the grid, switch compare mode, store view settings on a recipe, build right-click menus for the
 * charts, drag and lay out data and chart panels, and undo or redo recipe edits. They share the
 * form's state. currentRecipe is the recipe being edited. recipeTabs keeps one trailing tab page
 * after the recipe tabs. isUpdating mutes OnViewChanged. panelControls, dataPanelHost.Controls and
 * controlOwners describe the same set of panels. activeDataPanel and activeChartPanel are set by
 * ShowPanelMenu before its menu items act on them. Most handlers first move focus to focusPanel
 * and end by calling RefreshRecipe or RefreshRecipeRows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public partial class Form1 : Form
    {

        #region Tabs

        /// <summary>
        /// Copies the recipe of clickedTab with the Recipe2 copy constructor and clears its
        /// Filename. It appends a separator and the Copy label to the name, unless the name equals
        /// the GetText3 value. It resets SQLITEID to -1 instead of keeping the source's id, then
        /// opens the copy in a new selected tab.
        /// </summary>
        private void DuplicateRecipeTab(object sender, EventArgs e)
        {
            if (clickedTab == null)
            {
                return;
            }

            Recipe2 recipe = clickedTab.Tag as Recipe2;
            recipe = new Recipe2(recipe);
            recipe.Filename = StringTable.GetText3();
            if (recipe.Name != StringTable.GetText3())
            {
                recipe.Name = recipe.Name + StringTable.GetText924() + LocalizedLabels.Copy;
            }
            recipe.SQLITEID = -1;

            // New tabs go just before the trailing tab page. With tabs [A, B, trailing], Count is
            // 3, so the copy is inserted at index 2, between B and the trailing page.
            int index = recipeTabs.TabPages.Count - 1;
            // The fresh copy starts with NeedSave false, so closing it unchanged gives no save
            // prompt.
            recipe.NeedSave = false;
            TabPage tabPage = new TabPage(recipe.Name);
            tabPage.Tag = recipe;
            recipeTabs.TabPages.Insert(index, tabPage);
            recipeTabs.SelectedIndex = index;
        }

        /// <summary>
        /// Closes a tab, first asking about unsaved changes when the recipe's NeedSave is set.
        /// Cancel leaves the tab open, Yes calls TrySaveRecipe before closing, and No closes
        /// without saving. The default button is the second one, No.
        /// </summary>
        private void CloseTab(TabPage tabPage)
        {
            Recipe2 recipe = tabPage.Tag as Recipe2;
            if (recipe != null && recipe.NeedSave)
            {
                DialogResult result = MessageBox.Show(LocalizedLabels.SaveChangesQ, recipe.Name, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    TrySaveRecipe(recipe);
                }
            }

            // The index and the selection state are read before Remove, because both change once
            // the page is gone.
            int index = recipeTabs.TabPages.IndexOf(tabPage);
            bool wasSelected = recipeTabs.SelectedTab == tabPage;
            // isUpdating stays true while the page is removed, so OnViewChanged returns early for
            // any change the removal causes.
            isUpdating = true;
            // True when only one recipe tab and the trailing page are left and the first tab is
            // being closed. Count is still 2 here because the page has not been removed yet.
            bool lastRecipe = recipeTabs.TabPages.Count == 2 && index == 0;
            recipeTabs.TabPages.Remove(tabPage);
            isUpdating = false;

            if (wasSelected)
            {
                // After closing the last recipe, only the trailing page is left and it is
                // selected. It gets a new Recipe2 as its Tag, which also becomes currentRecipe, so
                // the window always has a recipe to show.
                if (lastRecipe)
                {
                    currentRecipe = new Recipe2();
                    recipeTabs.SelectedTab.Tag = currentRecipe;
                    RefreshRecipe();
                    return;
                }

                // After removal, Count - 1 is the trailing page's index, so a selection that would
                // land on it moves back one. Example: with [A, B, C, trailing], closing a selected
                // C (index 2) leaves Count 3, 2 <= 2, so B is selected. Closing a selected A
                // (index 0) keeps index 0, so B is selected.
                if (recipeTabs.TabPages.Count - 1 <= index)
                {
                    index--;
                }
                recipeTabs.SelectedIndex = index;
            }
        }

        /// <summary>
        /// RecipeDatabaseForm.Apply fills the list with the chosen recipes. Each one gets its own
        /// tab before the trailing page, in list order. Selection moves with every insert, so the
        /// last imported recipe ends up shown. An empty list changes nothing.
        /// </summary>
        private void ImportRecipes(object sender, EventArgs e)
        {
            focusPanel.Focus();
            List<Recipe2> recipes = new List<Recipe2>();
            RecipeDatabaseForm.Apply(recipes);
            if (recipes.Count > 0)
            {
                foreach (Recipe2 recipe in recipes)
                {
                    int index = recipeTabs.TabPages.Count - 1;
                    recipe.NeedSave = false;
                    TabPage tabPage = new TabPage(recipe.Name);
                    tabPage.Tag = recipe;
                    recipeTabs.TabPages.Insert(index, tabPage);
                    recipeTabs.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// LabelForm.Apply gets the current recipe and fills the list. Each recipe it returns is
        /// opened through OpenRecipe, not inserted here.
        /// </summary>
        private void OpenLabels(object sender, EventArgs e)
        {
            focusPanel.Focus();
            List<Recipe2> recipes = new List<Recipe2>();
            LabelForm.Apply(currentRecipe, recipes);
            if (recipes.Count > 0)
            {
                foreach (Recipe2 recipe in recipes)
                {
                    OpenRecipe(recipe);
                }
            }
        }

        #endregion

        #region Ingredients

        /// <summary>
        /// Only the Delete key is handled; other keys pass through unchanged.
        /// </summary>
        private void HandleDeleteKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                RemoveSelectedIngredient();
            }
        }

        /// <summary>
        /// Asks before merging, with No as the default button. On Yes, the merge happens first and
        /// AddUndo runs after it, the same order that ImportIngredientsFromRecipe uses.
        /// </summary>
        private void MergeDuplicateIngredients(object sender, EventArgs e)
        {
            focusPanel.Focus();
            if (MessageBox.Show(LocalizedLabels.MergeDuplicateIngredientsQ, currentRecipe.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                currentRecipe.MergeDuplicateIngredients();
                currentRecipe.AddUndo();
                RefreshRecipe();
            }
        }

        /// <summary>
        /// Empties the current recipe's ingredient list at once, with no prompt, and redraws.
        /// </summary>
        private void ClearIngredients(object sender, EventArgs e)
        {
            focusPanel.Focus();
            currentRecipe.ingredients.Clear();
            RefreshRecipe();
        }

        /// <summary>
        /// OverrunForm edits currentRecipe directly. The window is refreshed whatever the form's
        /// result is.
        /// </summary>
        private void EditOverrun(object sender, EventArgs e)
        {
            focusPanel.Focus();
            OverrunForm.Apply(currentRecipe);
            RefreshRecipe();
        }

        /// <summary>
        /// Only the first recipe from RecipeDBForm.Apply(true) is used, and a null or empty result
        /// does nothing. The weight dialog starts with the source's own weight, for example 1000.
        /// Cancelling it stops the import before the source is changed.
        /// </summary>
        private void ImportIngredientsFromRecipe(object sender, EventArgs e)
        {
            focusPanel.Focus();
            List<Recipe2> recipes = RecipeDBForm.Apply(true);
            if (recipes != null && recipes.Count > 0)
            {
                Recipe2 source = recipes[0];
                double weight = source.Weight();
                if (!InputStringForm.GetDouble(LocalizedLabels.Weight, ref weight))
                {
                    return;
                }

                // The source is rebalanced to the entered weight and passed to SyncRecipe.Apply
                // before its ingredients are copied. The additions therefore carry the rescaled
                // amounts.
                source.BalanceWeight(weight, -1);
                SyncRecipe.Apply(source);
                foreach (Ingredient2 ingredient in source.ingredients)
                {
                    // The Ingredient2 objects are appended as they are, not cloned. Existing
                    // ingredients are kept, so importing the same recipe twice adds its
                    // ingredients twice.
                    currentRecipe.ingredients.Add(ingredient);
                }

                // The edit is marked as unsaved and recorded for undo before the view and
                // RecipeLabel are refreshed.
                currentRecipe.NeedSave = true;
                currentRecipe.AddUndo();
                RefreshRecipe();
                Refresh();
                RecipeLabel = currentRecipe.Name;
            }
        }

        /// <summary>
        /// Replaces one ingredient with the version returned by EvapIngredientForm. It needs
        /// exactly one selected cell.
        /// </summary>
        private void EvaporateIngredient(object sender, EventArgs e)
        {
            focusPanel.Focus();
            if (ingredientGrid.SelectedCells.Count != 1)
            {
                return;
            }

            int row = ingredientGrid.SelectedCells[0].RowIndex;
            // The last two grid rows are not ingredient rows. With 7 rows, only rows 0 to 4 go on.
            // The row index is also used as an index into currentRecipe.ingredients, so ingredient
            // rows must follow the list's order.
            if (row >= ingredientGrid.Rows.Count - 2)
            {
                return;
            }

            bool absolute;
            // The form returns a new ingredient, or null when cancelled. absolute tells whether
            // the weight it set should be kept.
            Ingredient2 ing = EvapIngredientForm.Apply(currentRecipe.ingredients[row], out absolute);
            if (ing == null)
            {
                return;
            }

            // If the result is not absolute, the new ingredient takes the weight of the one it
            // replaces, so the recipe's total weight stays the same.
            if (!absolute)
            {
                ing.Weight = currentRecipe.ingredients[row].Weight;
            }

            // The list entry and the row's Tag are both pointed at the new object, so the grid and
            // the recipe refer to the same ingredient.
            currentRecipe.ingredients[row] = ing;

            ingredientGrid.Rows[row].Tag = ing;

            RefreshRecipe();

            // RefreshRecipe can change the selection, so the same row is selected again, at column
            // 1.
            ingredientGrid.ClearSelection();
            ingredientGrid.Rows[row].Cells[1].Selected = true;
        }

        /// <summary>
        /// Skipped while isUpdating is set. Otherwise it redraws, and when balance mode index 3 is
        /// selected it also shows a message.
        /// </summary>
        private void OnViewChanged(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }

            RefreshRecipe();
            if (balanceModeBox.SelectedIndex == 3)
            {
                MessageBox.Show(StringTable.GetText925());
            }
        }

        private void OnEmptyClickAA(object sender, EventArgs e)
        {
        }

        private void OnEmptyClickAB(object sender, EventArgs e)
        {
        }

        private void OnEmptyClickAC(object sender, EventArgs e)
        {
        }

        private void OnEmptyClickAD(object sender, EventArgs e)
        {
        }

        private void OnEmptyClickAE(object sender, EventArgs e)
        {
        }

        private void OnEmptyClickAF(object sender, EventArgs e)
        {
        }

        private void OnEmptyClickAG(object sender, EventArgs e)
        {
        }

        #endregion

        #region Export

        /// <summary>
        /// Suggests a file name made of the recipe name plus a suffix text. When the name equals
        /// the GetText3 value, a fixed default name is used instead. The summary is written only if
        /// the dialog returns OK.
        /// </summary>
        private void ExportRecipeToFile(object sender, EventArgs e)
        {
            focusPanel.Focus();
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = currentRecipe.Name + StringTable.GetText926();
            dialog.Filter = StringTable.GetText927();
            if (currentRecipe.Name == StringTable.GetText3())
            {
                dialog.FileName = StringTable.GetText928();
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                WriteRecipeSummary(ingredientGrid, dialog.FileName);
            }
        }

        /// <summary>
        /// Same naming rule as ExportRecipeToFile, with its own default name, suffix and filter.
        /// The grid is written only on OK.
        /// </summary>
        private void ExportGridToExcelDialog(object sender, EventArgs e)
        {
            focusPanel.Focus();
            SaveFileDialog dialog = new SaveFileDialog();
            if (currentRecipe.Name == StringTable.GetText3())
            {
                dialog.FileName = StringTable.GetText911();
            }
            else
            {
                dialog.FileName = currentRecipe.Name + StringTable.GetText912();
            }
            dialog.Filter = StringTable.GetText525();

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                export_datagridview_to_excel(ingredientGrid, dialog.FileName);
            }
        }

        /// <summary>
        /// Exports the grid to the file name from ICEAPI.ExcelFileName, with no dialog. The file is
        /// opened with Process.Start only when the export reports success.
        /// </summary>
        private void OpenExcelExport(object sender, EventArgs e)
        {
            focusPanel.Focus();
            string fileName = ICEAPI.ExcelFileName();
            if (export_datagridview_to_excel(ingredientGrid, fileName))
            {
                Process.Start(fileName);
            }
        }

        private void OnCopyHtml(object sender, EventArgs e)
        {
            CopyHtmlTable();
        }

        /// <summary>
        /// DesignPrintForm.Apply acts as a gate; if it returns false, nothing is built. The same
        /// HTML string goes to the clipboard as both arguments and is then shown in WebBrowserForm.
        /// </summary>
        private void CopyHtmlTable()
        {
            focusPanel.Focus();
            if (DesignPrintForm.Apply())
            {
                string html = CreateHtmlTable(currentRecipe);
                ClipboardHelper.CopyToClipboard(html, html);
                WebBrowserForm.Apply(html);
            }
        }

        private void OpenHelpLink(object sender, EventArgs e)
        {
            focusPanel.Focus();
            // Opens the help address from the string table through Process.Start.
            Process.Start(StringTable.GetText929());
        }

        #endregion

        #region Compare

        /// <summary>
        /// A null CompareInfo is the toggle's state. The first press saves a calculated snapshot
        /// and a copy of the current recipe, naming the copy with the Compare label if the original
        /// uses the GetText3 value. The second press drops both.
        /// </summary>
        private void ToggleCompare(object sender, EventArgs e)
        {
            if (CompareInfo == null)
            {
                CompareInfo = currentRecipe.Calc(true, 4);
                CompareRecipe = new Recipe2(currentRecipe);
                if (CompareRecipe.Name == StringTable.GetText3())
                {
                    CompareRecipe.Name = LocalizedLabels.Compare;
                }
            }
            else
            {
                CompareInfo = null;
                CompareRecipe = null;
            }

            // calcButton is enabled only while a comparison snapshot exists.
            calcButton.Enabled = CompareInfo != null;

            RefreshRecipeRows();
        }

        /// <summary>
        /// Does nothing until ToggleCompare has saved a comparison recipe.
        /// </summary>
        private void ShowCompareForm(object sender, EventArgs e)
        {
            focusPanel.Focus();
            if (CompareRecipe != null)
            {
                CompareForm.Apply(currentRecipe, CompareRecipe);
            }
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Toggles between saving a profile and clearing one, depending on whether the recipe's
        /// ChartName equals the GetText3 value. An unset profile copies the window's current chart,
        /// panel, data, serving temperature and overrun into the recipe and colours importButton
        /// light green. A set profile resets these fields.
        /// </summary>
        private void SaveProfile(object sender, EventArgs e)
        {
            focusPanel.Focus();
            if (currentRecipe.ChartName == StringTable.GetText3())
            {
                currentRecipe.ChartName = ChartName;
                currentRecipe.PanelName = PanelName;
                currentRecipe.G2Name = G2Name;
                currentRecipe.HFServingTemp = ServingTempIceCream;
                currentRecipe.Overrun = Overrun;
                importButton.BackColor = Color.FromArgb(192, 255, 192);

                // Builds one message with a line for each stored setting. The two numbers are
                // formatted with the GetText846 format string.
                string msg = LocalizedLabels.ProfileSaved + StringTable.GetText176();
                msg += LocalizedLabels.Chart + StringTable.GetText942() + Translator.GetString(ChartName) + StringTable.GetText176();
                msg += LocalizedLabels.Panels + StringTable.GetText942() + PanelName + StringTable.GetText176();
                msg += LocalizedLabels.Data + StringTable.GetText942() + G2Name + StringTable.GetText176();
                msg += LocalizedLabels.Serving + StringTable.GetText930() + ServingTempIceCream.ToString(StringTable.GetText846()) + StringTable.GetText176();
                msg += LocalizedLabels.Overrun + StringTable.GetText930() + Overrun.ToString(StringTable.GetText846());
                Form f = ICEAPI.ShowInfoMessage(msg, 4);
                // The info form stays visible for 2000 ms and is then disposed. Thread.Sleep
                // blocks the UI thread for that time.
                Thread.Sleep(2000);
                f.Dispose();
            }
            else
            {
                // The text fields go back to the GetText3 value and the numbers to -1. The button
                // gets its system colour back.
                currentRecipe.ChartName = StringTable.GetText3();
                currentRecipe.PanelName = StringTable.GetText3();
                currentRecipe.G2Name = StringTable.GetText3();
                currentRecipe.HFServingTemp = -1;
                currentRecipe.Overrun = -1;
                importButton.UseVisualStyleBackColor = true;
                importButton.BackColor = SystemColors.Control;
                Form f = ICEAPI.ShowInfoMessage(LocalizedLabels.ClearingProfile, 4);
                // The clearing notice stays for 700 ms, again blocking the UI thread.
                Thread.Sleep(700);
                f.Dispose();
            }
        }

        #endregion

        #region Chart

        /// <summary>
        /// Right-click menu for the balance chart. It lists Customize, the three built-in chart
        /// types, and one entry for each file that matches the pattern in the common application
        /// data folder. The separator before the file entries appears only when files exist. If the
        /// folder does not exist, Directory.GetFiles throws before the menu is shown.
        /// </summary>
        private void ShowChartMenu(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip cms = new ContextMenuStrip { ShowCheckMargin = false, ShowImageMargin = false };
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.GetText42());
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Customize, null, CustomizeChart));
                cms.Items.Add(new ToolStripSeparator());
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.IceCream, null, SelectChartType));
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Gelato, null, SelectChartType));
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Sorbet, null, SelectChartType));

                string[] files = Directory.GetFiles(folder, StringTable.GetText494());
                if (files.Length != 0)
                {
                    cms.Items.Add(new ToolStripSeparator());
                }
                foreach (string file in files)
                {
                    cms.Items.Add(new ToolStripMenuItem(Path.GetFileNameWithoutExtension(file), null, SelectChartType));
                }

                cms.Show(balanceChart, e.Location, ToolStripDropDownDirection.Default);
            }
        }

        private void CustomizeChart(object sender, EventArgs e)
        {
            DesignChartForm.Apply();
            RefreshRecipeRows();
        }

        /// <summary>
        /// Menu entries show translated text. If an entry matches the translation of one of the
        /// three built-in keys, the untranslated key is stored, so ChartName does not depend on the
        /// interface language. For example, an entry whose text equals
        /// Translator.GetString(GetText471()) sets ChartName to GetText471(). Any other entry is a
        /// file-based chart, and its file name is stored.
        /// </summary>
        private void SelectChartType(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item.Text == Translator.GetString(StringTable.GetText471()))
            {
                ChartName = StringTable.GetText471();
            }
            else if (item.Text == Translator.GetString(StringTable.GetText472()))
            {
                ChartName = StringTable.GetText472();
            }
            else if (item.Text == Translator.GetString(StringTable.GetText473()))
            {
                ChartName = StringTable.GetText473();
            }
            else
            {
                ChartName = item.Text;
            }

            RefreshRecipeRows();
        }

        /// <summary>
        /// Same structure as ShowChartMenu for the G2 data, with a Default entry and no conditional
        /// separator. It is shown at the screen cursor position instead of relative to a control.
        /// </summary>
        private void ShowG2Menu(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip cms = new ContextMenuStrip { ShowCheckMargin = false, ShowImageMargin = false };
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.GetText42());
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Customize, null, CustomizeG2));
                cms.Items.Add(new ToolStripSeparator());
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Default, null, SelectG2Option));
                foreach (string file in Directory.GetFiles(folder, StringTable.GetText543()))
                {
                    cms.Items.Add(new ToolStripMenuItem(Path.GetFileNameWithoutExtension(file), null, SelectG2Option));
                }

                cms.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// The item's text is stored as it is, so choosing Default stores the localized Default
        /// label as G2Name.
        /// </summary>
        private void SelectG2Option(object sender, EventArgs e)
        {
            G2Name = (sender as ToolStripMenuItem).Text;
            RefreshRecipeRows();
        }

        private void CustomizeG2(object sender, EventArgs e)
        {
            DesignG2Form.Apply();
            RefreshRecipeRows();
        }

        /// <summary>
        /// The only menu item hides the allergy display. HideAllergy clears ShowAllergy and
        /// redraws.
        /// </summary>
        private void ShowAllergyMenu(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip cms = new ContextMenuStrip { ShowCheckMargin = false, ShowImageMargin = false };
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Hide, null, HideAllergy));
                cms.Show(allergyLabel, e.Location, ToolStripDropDownDirection.Default);
            }
        }

        private void HideAllergy(object sender, EventArgs e)
        {
            ShowAllergy = false;
            RefreshRecipeRows();
        }

        /// <summary>
        /// Same as the allergy menu, for the freeze curve chart.
        /// </summary>
        private void ShowFreezeMenu(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip cms = new ContextMenuStrip { ShowCheckMargin = false, ShowImageMargin = false };
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Hide, null, HideFreezeCurve));
                cms.Show(curveChart, e.Location, ToolStripDropDownDirection.Default);
            }
        }

        private void HideFreezeCurve(object sender, EventArgs e)
        {
            ShowFreezeCurve = false;
            RefreshRecipeRows();
        }

        /// <summary>
        /// ChartVisible and the container's visibility are flipped together, so they stay the same.
        /// </summary>
        private void ToggleChartVisible(object sender, EventArgs e)
        {
            focusPanel.Focus();
            ChartVisible = !ChartVisible;
            chartContainer.Visible = ChartVisible;
        }

        /// <summary>
        /// Replaces the control's tooltip text with its translation when the tooltip pops up. The
        /// handler is detached while SetToolTip runs and reattached afterwards, ready for the next
        /// popup.
        /// </summary>
        private void OnToolTipPopup(object sender, PopupEventArgs e)
        {
            toolTip.Popup -= new PopupEventHandler(OnToolTipPopup);
            toolTip.SetToolTip(e.AssociatedControl, Translator.GetString(toolTip.GetToolTip(e.AssociatedControl)));
            toolTip.Popup += new PopupEventHandler(OnToolTipPopup);
        }

        /// <summary>
        /// Draws five star outlines at y 20 and x 15, 35, 55, 75 and 95. Stars with an index below
        /// RateOverall are filled gold first; for example, RateOverall 3 fills the first three. X
        /// is passed as the point's Y coordinate and lX as its X coordinate.
        /// </summary>
        private void DrawRateStars(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


            float X = 20, lX = 15;
            for (int i = 0; i < 5; i++)
            {
                PointF[] PFs = Calculate5StarPoints(new PointF(lX, X), 8, 4);
                SolidBrush sB = new SolidBrush(Color.Gold);
                if (i < currentRecipe.RateOverall)
                {
                    g.FillPolygon(sB, PFs);
                }
                g.DrawPolygon(new Pen(Color.FromArgb(109, 165, 229), 1), PFs);

                lX += 20;
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// Works out which panel was right-clicked. The sender is used if it is the panel itself,
        /// otherwise its direct parent. Only one level up is checked.
        /// </summary>
        private void ShowPanelMenu(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataPanel dataPanel = sender as DataPanel;
                if (dataPanel == null)
                {
                    Control control = sender as Control;
                    if (control != null && control.Parent != null)
                    {
                        dataPanel = control.Parent as DataPanel;
                    }
                }

                ChartPanel chartPanel = sender as ChartPanel;
                if (chartPanel == null)
                {
                    Control control = sender as Control;
                    if (control != null && control.Parent != null)
                    {
                        chartPanel = control.Parent as ChartPanel;
                    }
                }

                ContextMenuStrip cms = new ContextMenuStrip { ShowCheckMargin = false, ShowImageMargin = false };
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Customize, null, ApplyPanelCustomization));
                cms.Items.Add(new ToolStripSeparator());
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.AddPanel, null, AddDataPanel));
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.AddChart, null, AddChart));

                if (dataPanel != null)
                {
                    // The clicked panel is remembered so that EditDataPanel and RemoveDataPanel
                    // act on it when their menu items are chosen later.
                    activeDataPanel = dataPanel;
                    cms.Items.Add(new ToolStripSeparator());
                    cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.EditPanel, null, EditDataPanel));
                    cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.RemovePanel, null, RemoveDataPanel));
                    cms.Items.Add(new ToolStripSeparator());
                }

                if (chartPanel != null)
                {
                    // Same for chart panels, used by EditChart and RemoveChart.
                    activeChartPanel = chartPanel;
                    cms.Items.Add(new ToolStripSeparator());
                    cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.EditChart, null, EditChart));
                    cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.RemoveChart, null, RemoveChart));
                    cms.Items.Add(new ToolStripSeparator());
                }

                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Default, null, ResetPanels));
                cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Clear, null, ClearPanels));

                // Each saved panel layout becomes a menu entry handled by LoadPanelFile. The
                // layout in use is shown in red.
                List<string> panelFiles = CustomizePanels.GetPanelFiles();
                if (panelFiles.Count > 0)
                {
                    cms.Items.Add(new ToolStripSeparator());
                    foreach (string panelFile in panelFiles)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem(panelFile, null, LoadPanelFile);
                        if (panelFile == PanelName)
                        {
                            item.ForeColor = Color.Red;
                        }
                        cms.Items.Add(item);
                    }
                }

                cms.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Takes the panel chosen in ShowPanelMenu out of the layout list and off the host, then
        /// saves the layout.
        /// </summary>
        private void RemoveChart(object sender, EventArgs e)
        {
            panelControls.Remove(activeChartPanel);
            dataPanelHost.Controls.Remove(activeChartPanel);
            SavePanels(panelControls);
        }

        private void EditChart(object sender, EventArgs e)
        {
            if (ShowChartPanelEditor(activeChartPanel))
            {
                RefreshRecipeRows();
                SavePanels(panelControls);
            }
        }

        /// <summary>
        /// A new chart panel gets the next Pos number and PanelSize 0. It joins the layout and is
        /// saved only if the editor confirms.
        /// </summary>
        private void AddChart(object sender, EventArgs e)
        {
            ChartPanel chartPanel = new ChartPanel();
            chartPanel.Pos = panelControls.Count + 1;
            chartPanel.PanelSize = 0;
            if (ShowChartPanelEditor(chartPanel))
            {
                RegisterPanel(chartPanel);
                RefreshRecipeRows();
                SavePanels(panelControls);
            }
        }

        /// <summary>
        /// Builds the layout path from the common application data folder, a separator text, the
        /// item's name and an extension text. A missing file does nothing. The current layout is
        /// saved under the old PanelName before it is replaced.
        /// </summary>
        private void LoadPanelFile(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            string fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.GetText42()) + StringTable.GetText520() + item.Text + StringTable.GetText521();
            if (!File.Exists(fileName))
            {
                return;
            }

            SavePanels(panelControls);
            PanelName = item.Text;
            // The host controls, the layout list and the owner map are all cleared before loading,
            // so they describe only the loaded panels.
            dataPanelHost.Controls.Clear();
            panelControls.Clear();
            controlOwners.Clear();
            LoadPanels(fileName);
            RefreshRecipeRows();
        }

        /// <summary>
        /// Same loading as LoadPanelFile, but called with a name. It does not save the old layout
        /// and does not redraw.
        /// </summary>
        private void LoadPanels2(string panelName)
        {
            string fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.GetText42()) + StringTable.GetText520() + panelName + StringTable.GetText521();
            if (!File.Exists(fileName))
            {
                return;
            }

            PanelName = panelName;
            dataPanelHost.Controls.Clear();
            panelControls.Clear();
            controlOwners.Clear();
            LoadPanels(fileName);
        }

        /// <summary>
        /// Saves, runs the customization form, and then rebuilds from disk. If the current layout
        /// name is no longer among the saved files, the default layout file is loaded instead.
        /// </summary>
        private void ApplyPanelCustomization(object sender, EventArgs e)
        {
            SavePanels(panelControls);
            CustomizePanels.Apply(panelControls, PanelName);
            List<string> panelFiles = CustomizePanels.GetPanelFiles();
            if (PanelName != StringTable.GetText3() && !panelFiles.Contains(PanelName))
            {
                PanelName = StringTable.GetText3();
            }

            dataPanelHost.Controls.Clear();
            panelControls.Clear();
            controlOwners.Clear();
            if (PanelName != StringTable.GetText3())
            {
                LoadPanels(ICEAPI.PanelsFileName(PanelName));
            }
            else
            {
                LoadPanels(ICEAPI.PanelsDefaultFileName());
            }

            RefreshRecipeRows();
        }

        /// <summary>
        /// Removes every panel and resets the layout name to the GetText3 value. Nothing is saved
        /// here.
        /// </summary>
        private void ClearPanels(object sender, EventArgs e)
        {
            PanelName = StringTable.GetText3();
            panelControls.Clear();
            controlOwners.Clear();
            dataPanelHost.Controls.Clear();
            RefreshRecipeRows();
        }

        /// <summary>
        /// Places panels left to right with a 10 px margin and wraps when a panel would pass the
        /// host's width. Example: with host width 300 and panels 120 wide, the first two sit at x
        /// 10 and 140. The third would end at 390, so it moves to x 10 on a new row. That row's top
        /// rises by the wrapping panel's height plus 10, not by the tallest panel in the row.
        /// </summary>
        private void ArrangePanels(object sender, EventArgs e)
        {
            int left = 10;
            int top = 10;
            foreach (Control control in panelControls)
            {
                if (left + control.Width > dataPanelHost.Width)
                {
                    left = 10;
                    top += control.Height + 10;
                }
                control.Left = left;
                control.Top = top;
                left += control.Width + 10;
            }
        }

        /// <summary>
        /// Loads the default panels, redraws, arranges them in a flow and saves. Arranging before
        /// saving means the saved layout has the flow positions.
        /// </summary>
        private void ResetPanels(object sender, EventArgs e)
        {
            PanelName = StringTable.GetText3();
            LoadDefaultPanels();
            RefreshRecipeRows();
            ArrangePanels(sender, e);
            SavePanels(panelControls);
        }

        private void RemoveDataPanel(object sender, EventArgs e)
        {
            panelControls.Remove(activeDataPanel);
            dataPanelHost.Controls.Remove(activeDataPanel);
            SavePanels(panelControls);
        }

        private void EditDataPanel(object sender, EventArgs e)
        {
            if (ShowDataPanelEditor(activeDataPanel))
            {
                RefreshRecipeRows();
                SavePanels(panelControls);
            }
        }

        /// <summary>
        /// Walks every descendant of a panel and hooks the drag handlers to it. Each child is
        /// mapped to the top-level panel in controlOwners, so pressing on a label inside a panel
        /// drags the whole panel.
        /// </summary>
        private void WirePanelEvents(Control containctrl, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                control.MouseMove += OnPanelMouseMove;
                control.MouseDown += OnPanelMouseDown;
                control.MouseUp += OnPanelMouseUp;

                controlOwners[control] = containctrl;

                WirePanelEvents(containctrl, control.Controls);
            }
        }

        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // dragOffset is recorded in the coordinates of the child that was pressed.
                // MouseMove keeps reaching that same child while the button is down, so the
                // difference between the two positions is how far the pointer has moved.
                dragOffset = e.Location;
                Control control = sender as Control;
                if (control == null)
                {
                    return;
                }

                // The press is mapped to its owning panel, which is brought to the front so it
                // draws above the panels it is dragged over.
                control = controlOwners[control];

                control.BringToFront();
            }
        }

        private void OnPanelMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Control control = sender as Control;
                if (control == null)
                {
                    return;
                }

                control = controlOwners[control];

                // When the left button is released, the owning panel is passed to ProcessControl.
                ProcessControl(control);
            }
        }

        private void OnPanelMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Control control = sender as Control;
                if (control == null)
                {
                    return;
                }

                control = controlOwners[control];

                // The new position is the owner's current position plus the pointer's movement
                // since the press.
                int left = e.X + control.Left - dragOffset.X;
                int top = e.Y + control.Top - dragOffset.Y;
                // Snaps to a 10 px grid. Math.Round rounds halves to even: 134 becomes 130, 135
                // becomes 140 and 125 becomes 120.
                control.Left = Convert.ToInt32(Math.Round(left / 10.0) * 10);
                control.Top = Convert.ToInt32(Math.Round(top / 10.0) * 10);
                // Stops the panel at the host's left and top edges. No right or bottom limit is
                // applied.
                if (control.Left < 0)
                {
                    control.Left = 0;
                }
                if (control.Top < 0)
                {
                    control.Top = 0;
                }
            }
        }

        /// <summary>
        /// A new data panel gets the next Pos number and empty-valued fields set to the GetText3
        /// value. It is added and saved only if the editor confirms.
        /// </summary>
        private void AddDataPanel(object sender, EventArgs e)
        {
            DataPanel dataPanel = new DataPanel();
            dataPanel.Pos = panelControls.Count + 1;
            dataPanel.DataName = StringTable.GetText3();
            dataPanel.Caption = StringTable.GetText3();
            dataPanel.DataValue = StringTable.GetText3();
            if (ShowDataPanelEditor(dataPanel))
            {
                RegisterPanel(dataPanel);
                RefreshRecipeRows();
                SavePanels(panelControls);
            }
        }

        /// <summary>
        /// Attaches the panel to the window. It hooks the type-specific menu, double-click and
        /// focus handlers, and the drag handlers on the panel and all its children. The panel is
        /// mapped as its own owner.
        /// </summary>
        private void RegisterPanel(Control control)
        {
            if (control is DataPanel)
            {
                DataPanel dataPanel = (DataPanel)control;
                dataPanel.AddMouseDownHandler(ShowPanelMenu);
                dataPanel.AddDoubleClickHandler(OnDataPanelDoubleClick);
            }
            else if (control is ChartPanel)
            {
                ChartPanel chartPanel = (ChartPanel)control;
                chartPanel.BindMouseDown(ShowPanelMenu);
                chartPanel.BindDoubleClick(OnChartPanelDoubleClick);
                chartPanel.BindGotFocus(OnChartPanelClick);
            }

            control.MouseMove += OnPanelMouseMove;
            control.MouseDown += OnPanelMouseDown;
            control.MouseUp += OnPanelMouseUp;

            controlOwners[control] = control;

            WirePanelEvents(control, control.Controls);

            // A negative Left means the panel has no position yet. The first panel goes to (10,
            // 10). Later ones go 10 px right of the bottom-right panel, or onto a new row if they
            // would pass the host's width. Example: the last panel is at x 140 and 120 wide, so a
            // new 120-wide panel would start at 270. In a 300-wide host it wraps to x 10, one
            // panel height plus 10 below.
            if (control.Left < 0)
            {
                // The host's control count decides whether FindBottomRightPanel is called. That
                // method reads panelControls[0], so the two collections must stay in step.
                if (dataPanelHost.Controls.Count <= 0)
                {
                    control.Location = new Point(10, 10);
                }
                else
                {
                    Control last = FindBottomRightPanel();
                    int left = last.Left + last.Width + 10;
                    int top = last.Top;
                    if (left + control.Width > dataPanelHost.Width)
                    {
                        left = 10;
                        top += control.Height + 10;
                    }
                    control.Left = left;
                    control.Top = top;
                }
            }

            // The panel is added to both collections together, which keeps them matched.
            panelControls.Add(control);
            dataPanelHost.Controls.Add(control);
        }

        /// <summary>
        /// When a chart panel gets focus, focus is moved to focusPanel.
        /// </summary>
        private void OnChartPanelClick(object sender, EventArgs e)
        {
            focusPanel.Focus();
        }

        /// <summary>
        /// Returns the panel with the largest Top, and among equal Tops the one with the largest
        /// Left. On an exact tie, the earlier panel in the list wins. The list must not be empty.
        /// </summary>
        private Control FindBottomRightPanel()
        {
            Control last = panelControls[0];
            for (int i = 1; i < panelControls.Count; i++)
            {
                Control control = panelControls[i];
                if (control.Top > last.Top)
                {
                    last = control;
                }
                else if (control.Top == last.Top)
                {
                    if (control.Left > last.Left)
                    {
                        last = control;
                    }
                }
            }

            return last;
        }

        private bool ShowDataPanelEditor(DataPanel dataPanel)
        {
            // The editor gets a fresh calculation of the current recipe so it can preview panel
            // values. The return value is the form's confirmation.
            RecipeInfo2 ri = currentRecipe.Calc(true, 4);
            if (DataPanelEditForm.Apply(dataPanel, ri))
            {
                return true;
            }

            return false;
        }

        private void OnPanelDragEnter(object sender, DragEventArgs e)
        {
            // Every drag entering the panel host is accepted as a move.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Resolves the chart panel from the sender or its direct parent, as ShowPanelMenu does. It
        /// redraws only after a confirmed edit.
        /// </summary>
        private void OnChartPanelDoubleClick(object sender, EventArgs e)
        {
            ChartPanel chartPanel = sender as ChartPanel;
            if (chartPanel == null)
            {
                Control control = sender as Control;
                if (control != null && control.Parent != null)
                {
                    chartPanel = control.Parent as ChartPanel;
                }
            }

            if (chartPanel == null)
            {
                return;
            }

            if (ShowChartPanelEditor(chartPanel))
            {
                RefreshRecipeRows();
            }
        }

        private bool ShowChartPanelEditor(ChartPanel chartPanel)
        {
            // Like ShowDataPanelEditor, this passes a fresh calculation and returns whether the
            // edit was confirmed.
            RecipeInfo2 ri = currentRecipe.Calc(true, 4);
            if (ChartPanelEditForm.Edit(chartPanel, ri))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Data panel version of OnChartPanelDoubleClick.
        /// </summary>
        private void OnDataPanelDoubleClick(object sender, EventArgs e)
        {
            DataPanel dataPanel = sender as DataPanel;
            if (dataPanel == null)
            {
                Control control = sender as Control;
                if (control != null && control.Parent != null)
                {
                    dataPanel = control.Parent as DataPanel;
                }
            }

            if (dataPanel == null)
            {
                return;
            }

            if (ShowDataPanelEditor(dataPanel))
            {
                RefreshRecipeRows();
            }
        }

        /// <summary>
        /// Per-column auto-sizing is turned off first, so the single AutoResizeColumns call sets
        /// fixed widths that then stay as they are.
        /// </summary>
        private void AutoSizeColumns(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn column in ingredientGrid.Columns)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
            ingredientGrid.AutoResizeColumns();
        }

        private void OnFillColumns(object sender, EventArgs e)
        {
            FillGridColumns();
        }

        /// <summary>
        /// Every column fills the grid with the same FillWeight of 100, so free space is shared
        /// equally. Each column keeps at least 50 px.
        /// </summary>
        private void FillGridColumns()
        {
            foreach (DataGridViewColumn column in ingredientGrid.Columns)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                column.MinimumWidth = 50;
                column.FillWeight = 100f;
            }
            ingredientGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        #endregion

        #region Undo/Redo

        private void UndoLastChange(object sender, EventArgs e)
        {
            focusPanel.Focus();
            Undo();
        }

        /// <summary>
        /// The recipe returned by Undo replaces currentRecipe, so later edits apply to the restored
        /// object. Nothing happens when there is no history to undo.
        /// </summary>
        private void Undo()
        {
            if (currentRecipe.UndoHistory.CanUndo())
            {
                currentRecipe = currentRecipe.Undo();
                RefreshRecipe();
            }
        }

        private void OnRedoClick(object sender, EventArgs e)
        {
            focusPanel.Focus();
            Redo();
        }

        /// <summary>
        /// Mirror of Undo, guarded by CanRedo, which also replaces currentRecipe with the returned
        /// recipe.
        /// </summary>
        private void Redo()
        {
            if (currentRecipe.UndoHistory.CanRedo())
            {
                currentRecipe = currentRecipe.Redo();
                RefreshRecipe();
            }
        }

        #endregion
    }
}
