/*
 * Event handlers and helpers for the main form that act on the recipe held in the shared
 * currentRecipe field: balancing it to a weight, volume or water percentage, scaling emulsifier
 * ingredients, rounding weights, running WeightOptimizer or BalanceForm, and exporting it to a
 * grid file or PDF. Most editing handlers first move focus away from the input controls, then
 * change the recipe, set NeedSave, record an undo step with AddUndo and call RefreshRecipe or the
 * row refresh methods so the grid and summary redraw. Handlers that replace currentRecipe with a
 * new object carry the old undo history over before recording the new state. The recipe tab strip
 * keeps one extra last tab that is drawn as an icon, skipped by renaming and kept last when
 * imported recipes are inserted. A menu built on each click of infoButton routes to the export,
 * import and tool handlers, including three that load a recipe file in the older Recipe format.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Balancing;
using Data;
using Localization;
using PdfSharp;
using PdfSharp.Pdf;
using TheArtOfDev.HtmlRenderer.Core;
using TheArtOfDev.HtmlRenderer.Core.Entities;
using TheArtOfDev.HtmlRenderer.PdfSharp;

namespace IceCreamCalculator
{
  public partial class Form1 : Form
  {

    /// <summary>
    /// Returns the ten vertices of a five-pointed star centred on Orig, alternating outer tips
    /// (even indices) and inner notches (odd indices), starting at the top tip and going clockwise
    /// in screen coordinates where Y grows downward. Points 0 to 5 cover the right half directly;
    /// points 6 to 9 mirror points 4 to 1 across the vertical line through Orig. Example with Orig
    /// (0,0) and outerradius 10: point 0 is (0,-10), point 2 is about (9.51,-3.09), point 4 about
    /// (5.88,8.09) and its mirror, point 6, about (-5.88,8.09).
    /// </summary>
    public static PointF[] Calculate5StarPoints(PointF Orig, float outerradius, float innerradius)
    {
      // 36 degrees in radians, the angle between a tip and the neighbouring notch; num2 is the 72
      // degree step between a tip and the next notch but one.
      var num1 = 36.0 * (Math.PI / 180.0);
      var num2 = 2.0 * num1;
      var num3 = (float)Math.Sin(num1);
      var num4 = (float)Math.Sin(num2);
      var num5 = (float)Math.Cos(num1);
      var num6 = (float)Math.Cos(num2);
      // Every slot starts at Orig, so the offsets below are relative to the centre.
      var pointFArray = new PointF[]
                            {
                              Orig, Orig, Orig, Orig, Orig, Orig, Orig, Orig, Orig, Orig
                            };
      pointFArray[0].Y -= outerradius;
      pointFArray[1].X += innerradius * num3;
      pointFArray[1].Y -= innerradius * num5;
      pointFArray[2].X += outerradius * num4;
      pointFArray[2].Y -= outerradius * num6;
      pointFArray[3].X += innerradius * num4;
      pointFArray[3].Y += innerradius * num6;
      pointFArray[4].X += outerradius * num3;
      pointFArray[4].Y += outerradius * num5;
      pointFArray[5].Y += innerradius;
      // The slot still holds Orig.X, so adding Orig.X minus point 4's X gives 2*Orig.X minus that
      // X, the mirror image; Y is copied unchanged.
      pointFArray[6].X += pointFArray[6].X - pointFArray[4].X;
      pointFArray[6].Y = pointFArray[4].Y;
      pointFArray[7].X += pointFArray[7].X - pointFArray[3].X;
      pointFArray[7].Y = pointFArray[3].Y;
      pointFArray[8].X += pointFArray[8].X - pointFArray[2].X;
      pointFArray[8].Y = pointFArray[2].Y;
      pointFArray[9].X += pointFArray[9].X - pointFArray[1].X;
      pointFArray[9].Y = pointFArray[1].Y;
      return pointFArray;
    }

    private void RateRecipeClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      // The button is repainted only when the rating dialog reports that it applied a change.
      if (RatingForm.Apply(currentRecipe))
        nextButton.Refresh();
     
    }

    void HandleRefresh(object sender, EventArgs e)
    {
      RefreshRecipeRows();
     
    }

    void BalanceToWeightClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      var weight = ICEAPI.GetWeight(amountTextBox.Text);
      if (InputStringForm.GetDouble(LocalizedLabels.Weight, ref weight))
      {
        // The evaporation control holds a percentage; multiplying by the decimal 0.01 turns it
        // into a fraction, so 10 becomes 0.1.
        var num = (double)(evaporationInput.Value * new decimal(1, 0, 0, false, 2));
        // Dividing by one minus the evaporation fraction scales the entered final weight up to the
        // mix weight before evaporation, so 1000 at 10% balances the recipe to about 1111.1.
        currentRecipe.BalanceWeight(weight / (1.0 - num), -1);
        currentRecipe.NeedSave = true;
        // Ingredient rows are rebuilt before the undo step is recorded and the summary rows
        // refreshed.
        RefreshIngredientRows();
        currentRecipe.AddUndo();
        RefreshRecipeRows();
      }
    }

    private void OnKeyPress(object sender, KeyPressEventArgs e)
    {
    }

    void OnKeyDown(object sender, KeyEventArgs e)
    {
    }

    void ExportGridClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      var saveFileDialog = new SaveFileDialog()
      {
        FileName = currentRecipe.Name + StringTable.iV(),
        Filter = StringTable.iv()
      };
      if (currentRecipe.Name == StringTable.GetText3())
      {
        saveFileDialog.FileName = StringTable.iW();
      }
      if (saveFileDialog.ShowDialog() != DialogResult.OK)
      {
        return;
      }
      WriteRecipeSummary(ingredientGrid, saveFileDialog.FileName);
     
    }

    void ScaleUpEmulsifiers(object sender, EventArgs e)
    {
      balanceChart.Focus();
      foreach (var ingredient in currentRecipe.ingredients)
      {
        if (ingredient.Emulsifiers.Val > 0)
        {
          // Only ingredients with a positive emulsifier value grow, each by 1%.
          ingredient.Weight *= 1.01;
        }
      }
      currentRecipe.NeedSave = true;
      RefreshRecipe();
     
    }

    void ScaleDownEmulsifiers(object sender, EventArgs e)
    {
      balanceChart.Focus();
      foreach (var ingredient in currentRecipe.ingredients)
      {
        if (ingredient.Emulsifiers.Val > 0)
        {
          // This factor is 1/1.01, so one step down undoes one step up apart from floating-point
          // rounding.
          ingredient.Weight *= 0.9900990099009901;
        }
      }
      currentRecipe.NeedSave = true;
      RefreshRecipe();
     
    }

    void BalanceToVolumeClick(object sender, EventArgs e)
    {
      var recipeInfo = currentRecipe.Calc(true, 4);
      var volume = recipeInfo.Mix.Volume;
      // The dialog starts with the mix's current volume; cancelling leaves the recipe untouched.
      if (InputStringForm.GetDouble(LocalizedLabels.MixVolume + StringTable.ix(), ref volume))
      {
        // The weight for the entered volume is multiplied by 1000 before it is handed to
        // BalanceWeight.
        var w = recipeInfo.Mix.WeightFromVolume(volume) * 1000.0;
        currentRecipe.BalanceWeight(w, -1);
        currentRecipe.NeedSave = true;
        RefreshIngredientRows();
        currentRecipe.AddUndo();
        RefreshRecipeRows();
      }
       
    }

    void OnDragDrop(object sender, DragEventArgs e)
    {
    }

    void ClearControlSelection(object sender, EventArgs e)
    {
      ArrangePanels(panelControls, null);
       
    }

    void RefreshRecipeClick(object sender, EventArgs e)
    {
      ArrangePanels(sender, e);
       
    }

    private void DrawTab(object sender, DrawItemEventArgs e)
    {
      // An index past the last page draws nothing.
      if (e.Index > recipeTabs.TabPages.Count - 1)
      {
        return;
      }
      var page = recipeTabs.TabPages[e.Index];
      // The background is filled before any text or icon, so each tab starts from its own page
      // colour.
      e.Graphics.FillRectangle(new SolidBrush(page.BackColor), e.Bounds);
      if (page == null)
      {
        return;
      }
      var tag = page.Tag as Recipe2;
      var rectangle = new Rectangle();
      // The last tab is not a recipe; it shows the first image of tabIcons as a 16x16 icon centred
      // in the tab bounds.
      if (e.Index == recipeTabs.TabPages.Count - 1)
      {
        var graphics = e.Graphics;
        var image = tabIcons.Images[0];
        rectangle = e.Bounds;
        var left = rectangle.Left;
        rectangle = e.Bounds;
        // Half the width minus 8, half of the icon's 16 pixels, centres the icon horizontally; the
        // same is done vertically below.
        var left2 = (int)(left + rectangle.Width * 0.5 - 8);
        rectangle = e.Bounds;
        var top = rectangle.Top;
        rectangle = e.Bounds;
        graphics.DrawImage(image, left2, (int)(top + rectangle.Height * 0.5 - 8), 16, 16);
      }
      else
      {
        rectangle = e.Bounds;
        // The selected tab's text moves up 2 pixels and the others down 1, on top of a 1 pixel
        // shift to the right.
        var num = e.State == DrawItemState.Selected ? -2 : 1;
        rectangle.Offset(1, num);
        // A page without a Recipe2 tag, or whose recipe has a negative SQLITEID, gets red text;
        // all others use the page's own ForeColor.
        if (tag == null || tag.SQLITEID < 0)
        {
          TextRenderer.DrawText(e.Graphics, page.Text, Font, rectangle, Color.Red);
          return;
        }
        TextRenderer.DrawText(e.Graphics, page.Text, Font, rectangle, page.ForeColor);
      }
    }

    private void ApplyAdjustmentFourClick(object sender, EventArgs e)
    {
      ApplyAction(4, true);
    }

    /// <summary>
    /// Runs WeightOptimizer on the current recipe with the given adjustment index and flag, and
    /// makes the returned recipe current; the click handlers call it with indices 0, 1, 2 and 4,
    /// each with true and false.
    /// </summary>
    private void ApplyAction(int adjustment, bool enable)
    {
      focusPanel.Focus();
      var optimizer = new WeightOptimizer();
      var recipe = optimizer.OptimizeRecipe(currentRecipe, adjustment, enable);
      // The new recipe receives an UndoRedo built from the old recipe's history before AddUndo
      // records the optimized state, so undo can step back past the optimization.
      recipe.UndoHistory = new UndoRedo(currentRecipe.UndoHistory);
      currentRecipe = recipe;
      currentRecipe.NeedSave = true;
      currentRecipe.AddUndo();
      RefreshRecipe();
    }

    private void ApplyAdjustmentZeroClick(object sender, EventArgs e)
    {
      ApplyAction(0, true);
    }

    private void ApplyAdjustmentZeroOffClick(object sender, EventArgs e)
    {
      ApplyAction(0, false);
    }

    private void ApplyAdjustmentOneClick(object sender, EventArgs e)
    {
      ApplyAction(1, true);
    }

    private void ApplyAdjustmentOneOffClick(object sender, EventArgs e)
    {
      ApplyAction(1, false);
    }

    private void ApplyAdjustmentTwoClick(object sender, EventArgs e)
    {
      ApplyAction(2, true);
    }

    private void ApplyAdjustmentTwoOffClick(object sender, EventArgs e)
    {
      ApplyAction(2, false);
    }

    private void ApplyAdjustmentFourOffClick(object sender, EventArgs e)
    {
      ApplyAction(4, false);
    }

    private void SolveWaterPercentClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      var recipeInfo = currentRecipe.Calc(true, 4);
      var weight = recipeInfo.Mix.Weight;
      var wVal = recipeInfo.Mix.Water.WVal;
      // num is the water share of the mix before evaporation, in percent; finalWater is the share
      // after evaporation.
      var num = 100.0 * wVal / weight;
      var finalWater = 100.0 * recipeInfo.Mix.FinalWater / recipeInfo.Mix.FinalWeight;
      // The entry is also passed 0 and the mix's current water percentage as limits, since
      // evaporation can only lower the water share.
      if (InputStringForm.GetDouble(StringTable.iY(), ref finalWater, 0, num))
      {
        finalWater *= 0.01;
        // Solves (wVal - x) / (weight - x) = finalWater for the amount x that must evaporate.
        // Example: weight 1000, water 600 and a target of 50% give x = (500 - 600) / (0.5 - 1) =
        // 200, so the final weight w is 800.
        var num2 = (finalWater * weight - wVal) / (finalWater - 1);
        var w = weight - num2;
        // The final weight is written with the invariant culture, so the decimal separator does
        // not depend on the user's locale.
        amountTextBox.Text = w.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture);
        // The evaporation percentage follows from the weight lost; in the example above, 100 -
        // 800/1000*100 = 20.
        evaporationInput.Value = (decimal)(100 - w / weight * 100);
        currentRecipe.NeedSave = true;
        RefreshRecipeRows();
      }
    }

    private void RenameAndSaveClick(object sender, EventArgs e)
    {
      var Name = StringTable.GetText3();
      var Key = StringTable.GetText3();
      // Asks first for a key, then for a name that starts as a copy of the key.
      if (InputStringForm.Apply(StringTable.iy(), ref Key, false))
      {
        Name = Key;
        // A button is added only when the second dialog is confirmed and neither entry equals the
        // StringTable.GetText3() value that both dialogs start from; the non-short-circuit &
        // evaluates both comparisons.
        if (InputStringForm.Apply(StringTable.GetText178(), ref Name, false) && ((Name != StringTable.GetText3()) & (Key != StringTable.GetText3())))
        {
          AddLinkButton(Key, Name);
          ResizeToolbarButtons();
        }
      }
    }

    private void RenameTab(object sender, MouseEventArgs e)
    {
      // The loop stops before the last tab, so clicking the icon tab never starts a rename.
      for (var i = 0; i < recipeTabs.TabCount - 1; i++)
      {
        if (recipeTabs.GetTabRect(i).Contains(e.Location))
        {
          // The clicked page is kept in the clickedTab field.
          clickedTab = recipeTabs.TabPages[i];
          if (clickedTab != null)
          {
            var recipe2 = clickedTab.Tag as Recipe2;
            var strs = recipe2.Name;
            // On confirmation the name is written to the recipe itself, the recipe is marked for
            // saving and the form's label is updated; the tab text is not changed here.
            if (InputStringForm.Apply(LocalizedLabels.Name, ref strs, false))
            {
              recipe2.Name = strs;
              recipe2.NeedSave = true;
              RecipeLabel = strs;
            }
            return;
          }
          return;
        }
      }
    }

    private void EditTagsClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      var tags = currentRecipe.Tags;
      if (HashTagForm.Apply(ref tags, null))
      {
        currentRecipe.Tags = tags;
        currentRecipe.NeedSave = true;
      }
      // The tag button is updated even when the dialog is cancelled.
      UpdateTagButton();
     
    }

    private void OpenProductionRecipesClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      var recipes = ProductionForm.SelectRecipes();
      // A null result means the selection was cancelled; otherwise each chosen recipe is opened in
      // turn.
      if (recipes != null)
      {
        foreach (var recipe in recipes)
        {
          OpenRecipe(recipe);
        }
      }
    }

    private void OpenRecipeSelectorClick(object sender, EventArgs e)
    {
      BrowseRecipes();
    }

    private void ShowMenuButtonMenu(object sender, MouseEventArgs e)
    {
      focusPanel.Focus();
      // The item list, and the menu below, are created anew on every click.
      var toolStripItems = new ToolStripItem[]
                             {
                               new ToolStripMenuItem(LocalizedLabels.Print, LocalizedResources.LoadBitmap07(), OnCopyHtml),
                               new ToolStripMenuItem(StringTable.iZ(), LocalizedResources.LoadBitmap06(), ExportPdfClick),
                               new ToolStripMenuItem(StringTable.iz(), LocalizedResources.LoadBitmap05(), OpenExcelExport),
                               new ToolStripMenuItem(StringTable.JA(), LocalizedResources.LoadBitmap04(), ExportGridToExcelDialog),
                               new ToolStripMenuItem(StringTable.Ja(), LocalizedResources.LoadBitmap13(), ExportRecipeToFile),
                               new ToolStripMenuItem(LocalizedLabels.AppendRecipe, LocalizedResources.LoadBitmap01(), AppendRecipeClick),
                               
                               new ToolStripMenuItem(LocalizedLabels.Calculator, LocalizedResources.LoadBitmap03(), OpenHelpClick),
                               new ToolStripMenuItem(StringTable.JB(), LocalizedResources.LoadBitmap08(), ImportRecipesClick),
                               new ToolStripMenuItem(LocalizedLabels.BakersPercentage,LocalizedResources.LoadBitmap02(),ShowBakersPercentageClick),
                               new ToolStripMenuItem(LocalizedLabels.New, null, OnStandardRecipeClick),
                               new ToolStripMenuItem(LocalizedLabels.Compare, null, OpenRecipeFromDisk),
                               new ToolStripMenuItem(LocalizedLabels.SyncRecipe, null, SyncRecipeClick),
                               new ToolStripMenuItem(LocalizedLabels.ShareRecipe, null, ShareRecipe),
                               new ToolStripMenuItem(LocalizedLabels.Sort, null, SortIngredients),
                               new ToolStripMenuItem(LocalizedLabels.Balance, null, BalanceClick),
                               new ToolStripMenuItem(LocalizedLabels.Columns, null, (s, a) => GridSelectForm.Apply()),
                               new ToolStripMenuItem(LocalizedLabels.ExportToExcel, null, ExportToExcel),
                               new ToolStripMenuItem(LocalizedLabels.Preview, null, PrintPreview),
                               new ToolStripMenuItem(LocalizedLabels.Produce, null, (s, a) => ProduceForm.Apply()),
                               new ToolStripMenuItem(LocalizedLabels.Product, null, (s, a) => { using (var productForm = new ProductForm()) productForm.ShowDialog(); }),
                               new ToolStripMenuItem(LocalizedLabels.LegacyRecipe, null,
                                 new ToolStripMenuItem(LocalizedLabels.SugarLab, null, SugarLabClick),
                                 new ToolStripMenuItem(LocalizedLabels.Print, null, PrintLegacyRecipeClick),
                                 new ToolStripMenuItem(LocalizedLabels.EditIngredient, null, EditLegacyIngredientClick)),
                               new ToolStripMenuItem(LocalizedLabels.Help, null, OpenHelpLink),
                               new ToolStripMenuItem(LocalizedLabels.Homepage, null, (s, a) => OpenHomepageLink(s, null))
                             };
      // Only the image margin is shown, because the first items carry bitmaps and no item is
      // checkable.
      var contextMenuStrip = new ContextMenuStrip
      {
        ShowCheckMargin = false,
        ShowImageMargin = true
      };
      contextMenuStrip.Items.AddRange(toolStripItems);
      // The menu drops down from the bottom-left corner of infoButton.
      contextMenuStrip.Show(infoButton, new Point(0, infoButton.Height), ToolStripDropDownDirection.Default);
    }

    private void ShowBakersPercentageClick(object sender, EventArgs e)
    {
      BakersPercentageForm.Apply(currentRecipe);
    }

    private void BalanceClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      var recipe = BalanceForm.Apply(currentRecipe, CompareInfo);
      if (recipe != null)
      {
        recipe.UndoHistory = new UndoRedo(currentRecipe.UndoHistory);
        currentRecipe = recipe;
        currentRecipe.NeedSave = true;
        currentRecipe.AddUndo();
        RefreshRecipe();
      }
    }

    private void SyncRecipeClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      using (var syncRecipe = new SyncRecipe(currentRecipe))
      {
        syncRecipe.ShowDialog();
      }
      RefreshRecipe();
    }

    /// <summary>
    /// The older Recipe class comes only from a recipe file in its format; null when cancelled.
    /// </summary>
    private static Recipe LoadLegacyRecipe()
    {
      using (var openFileDialog = new OpenFileDialog { Filter = StringTable.iJ() })
      {
        // The loaded Recipe keeps the file name, which EditLegacyIngredientClick uses when saving
        // back.
        return openFileDialog.ShowDialog() == DialogResult.OK ? Recipe.Load(openFileDialog.FileName) : null;
      }
    }

    private void SugarLabClick(object sender, EventArgs e)
    {
      var recipe = LoadLegacyRecipe();
      if (recipe != null)
      {
        SugarLabForm.Apply(recipe);
      }
    }

    private void PrintLegacyRecipeClick(object sender, EventArgs e)
    {
      var recipe = LoadLegacyRecipe();
      if (recipe == null)
      {
        return;
      }
      // The first row holds the column headers; each ingredient row then supplies a name and two
      // values in the same order.
      var rows = new List<List<string>> { new List<string> { LocalizedLabels.Ingredient, LocalizedLabels.Weight, LocalizedLabels.Wpr } };
      foreach (var data in recipe.Calc(true).GetIngredients(recipe.ingredients))
      {
        rows.Add(new List<string> { data.Name, data.Value1, data.Value2 });
      }
      // The global:: qualifier makes the name bind to the PrintRecipe type in the
      // IceCreamCalculator namespace.
      global::IceCreamCalculator.PrintRecipe.Apply(recipe, rows);
    }

    /// <summary>
    /// Lists the file's ingredients at the cursor; an edited one is saved back into the file.
    /// </summary>
    private void EditLegacyIngredientClick(object sender, EventArgs e)
    {
      var recipe = LoadLegacyRecipe();
      if (recipe == null)
      {
        return;
      }
      var contextMenuStrip = new ContextMenuStrip();
      foreach (var ingredient in recipe.ingredients)
      {
        // Each menu item's handler captures the ingredient of its own loop pass, since a foreach
        // variable is new for each iteration.
        contextMenuStrip.Items.Add(ingredient.Name, null, (s, a) =>
        {
          // A fresh ingredient library is built for every edit; the file is written only when the
          // dialog reports a change.
          if (EditIngredientForm.Apply(ingredient, Recipe.CreateIngredientLibrary().ingredients, false, out _))
          {
            recipe.Save(recipe.Filename);
          }
        });
      }
      contextMenuStrip.Show(Cursor.Position);
    }

    private void ImportRecipesClick(object sender, EventArgs e)
    {
      var recipe2s = new List<Recipe2>();
      // The database form fills the list with the recipes picked; an empty list means nothing was
      // chosen.
      RecipeDatabaseForm.Apply(recipe2s);
      if (recipe2s.Count > 0)
      {
        foreach (var recipe2 in recipe2s)
        {
          // The index is read again on each pass, so every recipe goes just before the icon tab
          // and the imported ones keep their order.
          var count = recipeTabs.TabPages.Count - 1;
          // Freshly imported recipes start unmodified.
          recipe2.NeedSave = false;
          var tabPage = new TabPage(recipe2.Name)
          {
            Tag = recipe2
          };
          recipeTabs.TabPages.Insert(count, tabPage);
          recipeTabs.SelectedIndex = count;
        }
      }
    }

    private void ExportPdfClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      var saveFileDialog = new SaveFileDialog();
      if (currentRecipe.Name == StringTable.GetText3())
      {
        saveFileDialog.FileName = StringTable.Jb();
      }
      else
      {
        saveFileDialog.FileName = currentRecipe.Name + StringTable.JC();
      }
      saveFileDialog.Filter = StringTable.Jc();
      if (saveFileDialog.ShowDialog() != DialogResult.OK)
      {
        return;
      }
      // The recipe is turned into an HTML table and rendered into an A4 PDF with a margin of 20
      // before being saved to the chosen path.
      PdfDocument pdfDocument = TheArtOfDev.HtmlRenderer.PdfSharp.PdfGenerator.GeneratePdf(CreateHtmlTable(currentRecipe), PageSize.A4, 20);
      pdfDocument.Save(saveFileDialog.FileName);
    }

    private void AppendRecipeClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      var recipes = RecipeDBForm.Apply(true);
      if (recipes != null && recipes.Count > 0)
      {
        // Only the first selected recipe is appended, after it is scaled to the weight entered.
        var recipe = recipes[0];
        var w = recipe.Weight();
        if (!InputStringForm.GetDouble(LocalizedLabels.Weight, ref w))
        {
          return;
        }
        recipe.BalanceWeight(w, -1);
        SyncRecipe.Apply(recipe);
        foreach (var ingredient in recipe.ingredients)
        {
          // The ingredient objects themselves are added to the current recipe's list, so edits to
          // them later change the current recipe.
          currentRecipe.ingredients.Add(ingredient);
        }
        currentRecipe.NeedSave = true;
        currentRecipe.AddUndo();
        RefreshRecipe();
        Refresh();
        // The form label is refreshed to the current recipe's name after the merge.
        RecipeLabel = currentRecipe.Name;
      }
    }

    void OpenHelpClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      Process.Start(StringTable.iw());
     
    }

    void OnEmptyClick(object sender, EventArgs e)
    {
    }

    private void ShowHideMenu(object sender, MouseEventArgs e)
    {
      // Only a right click opens the menu, placed at the click point relative to nutrientLabel.
      if (e.Button == MouseButtons.Right)
      {
        new ContextMenuStrip()
        {
          ShowCheckMargin = false,
          ShowImageMargin = false,
          Items =
                       {
                         new ToolStripMenuItem(LocalizedLabels.Hide, null, HideNutrientsClick)
                       }
        }.Show(nutrientLabel, e.Location, ToolStripDropDownDirection.Default);
      }
    }

    private void HideNutrientsClick(object sender, EventArgs e)
    {
      // Clearing the flag and rebuilding the recipe rows removes the nutrient section from the
      // view.
      ShowNutrients = false;
      RefreshRecipeRows();
    }

    private void RoundIngredientWeightsClick(object sender, EventArgs e)
    {
      focusPanel.Focus();
      // Without comparison data the auto-save box is ticked and the calculate button disabled;
      // with it the button is enabled.
      if (CompareInfo == null)
      {
        autoSaveCheck.Checked = true;
      }
      calcButton.Enabled = CompareInfo != null;
      foreach (var ingredient in currentRecipe.ingredients)
      {
        double w = ingredient.Weight;
        // Weights up to 2 round to the nearest 0.05: 1.23 becomes 123, 123/5 = 24.6 rounds to 25,
        // giving 125 and then 1.25.
        if (w <= 2.0)
        {
          w *= 100.0;
          ingredient.Weight = Math.Round(w / 5f) * 5f;
          ingredient.Weight /= 100.0;
        }
        else if (w <= 5.0)
        {
          // Weights above 2 and up to 5 round to the nearest 0.5: 3.27 becomes 32.7, 6.54 rounds
          // to 7, giving 35 and then 3.5.
          w *= 10.0;
          ingredient.Weight = Math.Round(w / 5f) * 5f;
          ingredient.Weight /= 10.0;
        }
        else if (w < 10.0)
        {
          ingredient.Weight = Math.Round(w);
        }
        else if (w >= 10.0 && w < 100)
        {
          // Weights from 10 up to 100 round to the nearest 5, so 47 becomes 45; Math.Round sends
          // exact halves to the even neighbour, so 12.5 gives 2.5, then 2, then 10.
          ingredient.Weight = Math.Round(w / 5f) * 5f;
        }
        else if (w >= 100.0 && w < 1000)
        {
          // Weights from 100 up to 1000 round to the nearest 10, so 437 becomes 440.
          ingredient.Weight = Math.Round(w * 0.1) / 0.1;
        }
        else if (w >= 1000.0)
        {
          // Weights of 1000 or more round to the nearest 100, so 1234 becomes 1200.
          ingredient.Weight = Math.Round(w * 0.01) / 0.01;
        }
      }
      currentRecipe.AddUndo();
      currentRecipe.NeedSave = true;
      RefreshRecipe();
    }

    protected override void Dispose(bool disposing)
    {
      // The designer's component container is released only when called from Dispose rather than
      // from a finalizer.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
