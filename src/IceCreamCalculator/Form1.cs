/*
 * Builds and runs the main recipe window. The constructor lays out and translates the controls,
 * prepares the SQLite database, adds link buttons from an INI file, and sets up the ingredient
 * grid with its GridViewDesigner, cell styles and volume unit table. LoadSettings then reads the
 * recent-file lists, tags, script text and the global INI settings, sizes the window, and finally
 * loads the panel layout, because the layout file name depends on the PanelName setting.
 * LoadPanels, LoadDefaultPanels and the two SavePanels overloads use the same per-panel INI
 * sections, and every panel is passed to RegisterPanel. LoadDefaultPanels clears dataPanelHost,
 * panelControls and controlOwners together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class Form1 : Form
    {
        #region DllImports


        #endregion DllImports

        /// <summary>
        /// Loaded by LoadSettings from the "showNumericTextBox" key of the "Global" section,
        /// defaulting to true when the key is absent.
        /// </summary>
        bool showWelcomeHint = true;

        /// <summary>
        /// Loaded by LoadSettings from the "showTextAndLabel" key, defaulting to true.
        /// </summary>
        bool autoSaveEnabled = true;
        /// <summary>
        /// Set in the constructor before EnsureDatabaseCreated runs, so it is true only when the
        /// recipe database file did not exist at startup.
        /// </summary>
        bool newDatabase = true;
        /// <summary>
        /// Reset to true at the start of the settings read, then overwritten from the "showVersion"
        /// key.
        /// </summary>
        bool checkUpdates = true;

        RecipeInfo2 CompareInfo;

        Recipe2 CompareRecipe;
        /// <summary>
        /// Replaced with a fresh Recipe2 again at the start of LoadSettings, so this instance only
        /// covers the time before settings load.
        /// </summary>
        Recipe2 currentRecipe = new Recipe2();

        /// <summary>
        /// Filled with one entry per line of the recent-files file, empty lines included.
        /// </summary>
        List<string> recentFiles = new List<string>();
        /// <summary>
        /// Holds only the lines of the recent-IDs file that parse as invariant-culture integers, so
        /// its length can differ from recentFiles.
        /// </summary>
        List<int> recentFileIds = new List<int>();
        /// <summary>
        /// Added to the window title in LoadSettings, after the existing title text and one more
        /// string-table text.
        /// </summary>
        string titleSuffix = Localization.StringTable.GetText750();

        const int FixedLimit = 11;

        /// <summary>
        /// Created in the constructor only after BuildIngredientColumns has run, so it receives a
        /// grid that already has its columns.
        /// </summary>
        GridViewDesigner gridDesigner;

        /// <summary>
        /// Set to true only while LoadSettings assigns balanceModeBox.SelectedIndex, and set back
        /// to false straight after.
        /// </summary>
        bool isUpdating;
        /// <summary>
        /// Cleared together with dataPanelHost.Controls and controlOwners in LoadDefaultPanels. The
        /// current list is what callers pass to SavePanels.
        /// </summary>
        List<Control> panelControls = new List<Control>();
        /// <summary>
        /// Written by ShowLinkButtonMenu on each right-click and read by DeleteLinkButton. It still
        /// points at the last button after that button is removed.
        /// </summary>
        Button linkButtonToDelete;
        string blankValue = Localization.StringTable.GetText3();
        TabPage clickedTab;
        DataPanel activeDataPanel;
        ChartPanel activeChartPanel;
        /// <summary>
        /// Reset together with panelControls whenever the default panels are loaded.
        /// </summary>
        Dictionary<Control, Control> controlOwners = new Dictionary<Control, Control>();

        // Rows which are highlited ///
        DataGridViewCellStyle defaultRowStyle;
        DataGridViewCellStyle databaseCellStyle;
        DataGridViewCellStyle customCellStyle;

        System.Drawing.Point dragOffset;

        private IContainer components;
        private System.Windows.Forms.DataVisualization.Charting.Chart balanceChart;
        private Label balanceLabel;
        private NumericUpDown evaporationInput;
        private Label makesLabel;
        private DataGridView ingredientGrid;
        private TextBox amountTextBox;
        private Label amountLabel;
        private Label ingredientsLabel;
        private Button toolButtonOne;
        private Button toolButtonTwo;
        private Button toolButtonThree;
        private Button toolButtonFour;
        private Button toolButtonFive;
        private Button toolButtonSix;
        private Button toolButtonSeven;
        private Button toolButtonEight;
        private Button toolButtonNine;
        private Button saveButton;
        private Button toolButtonEleven;
        private ToolTip toolTip;
        private Button toolButtonTwelve;
        private Button toolButtonThirteen;
        private ComboBox balanceModeBox;
        private Label typeLabel;
        private Button toolButtonFourteen;
        private Button toolButtonFifteen;
        private Button toolButtonSixteen;
        private Button toolButtonSeventeen;
        private Button toolButtonEighteen;
        private Button addinsButton;
        private Button toolButtonTwenty;
        private DataGridViewTextBoxColumn gridColumnOne;
        private DataGridViewTextBoxColumn gridColumnTwo;
        private DataGridViewTextBoxColumn gridColumnThree;
        private DataGridViewTextBoxColumn gridColumnFour;
        private DataGridViewTextBoxColumn gridColumnFive;
        private DataGridViewTextBoxColumn gridColumnSix;
        private DataGridViewTextBoxColumn gridColumnSeven;
        private DataGridViewTextBoxColumn gridColumnEight;
        private DataGridViewTextBoxColumn gridColumnNine;
        private DataGridViewTextBoxColumn gridColumnTen;
        private DataGridViewTextBoxColumn gridColumnEleven;
        private DataGridViewTextBoxColumn gridColumnTwelve;
        private DataGridViewTextBoxColumn gridColumnThirteen;
        private DataGridViewTextBoxColumn gridColumnFourteen;
        private DataGridViewTextBoxColumn gridColumnFifteen;
        private DataGridViewTextBoxColumn gridColumnSixteen;
        private DataGridViewTextBoxColumn gridColumnSeventeen;
        private System.Windows.Forms.DataVisualization.Charting.Chart curveChart;
        private Button printButton;
        private PrintPreviewDialog printPreview;
        private TabControl recipeTabs;
        private TabPage recipeTab;
        private TabPage mainTab;
        private ImageList tabIcons;
        private Button addPanelButton;
        private Button removePanelButton;
        private Panel linkPanel;
        private Button showChartButton;
        private Panel focusPanel;
        private Panel bottomPanel;
        private DataGridView historyGrid;
        private Button infoButton;
        private Button clearButton;
        private Label statusLabel;
        private DataGridViewTextBoxColumn historyColumnOne;
        private DataGridViewTextBoxColumn historyColumnTwo;
        private Panel chartContainer;
        private Panel dataPanelHost;
        private Panel sectionPanelTwo;
        private Panel sectionPanelThree;
        private Panel nutrientsPanel;
        private Label sectionLabelOne;
        private Label nutrientLabel;
        private Label energyLabel;
        private Label sectionLabelFour;
        private Label saltLabel;
        private Label sectionLabelSix;
        private Label proteinLabel;
        private Label sectionLabelEight;
        private Label fiberLabel;
        private Label sectionLabelTen;
        private Label sectionLabelEleven;
        private Label sectionLabelTwelve;
        private Label carbohydrateLabel;
        private Label sectionLabelFourteen;
        private Label saturatedFatLabel;
        private Label sectionLabelSixteen;
        private Label fatLabel;
        private Label sectionLabelEighteen;
        private Label energyKjLabel;
        private Label sectionLabelTwenty;
        private Label sectionLabelTwentyOne;
        private Label carbohydrateEuLabel;
        private Label sectionLabelTwentyThree;
        private Panel allergyPanel;
        private Label allergyLabel;
        private TextBox commentBox;
        private Button confirmButton;
        private Button cancelButton;
        private Label hintLabel;
        private CheckBox autoSaveCheck;
        private Button calcButton;
        private Button importButton;
        private Button redoButton;
        private Button undoButton;
        private PrintDialog printDialog;
        private Button zoomInButton;
        private Button zoomOutButton;
        private Button previousButton;
        private Button nextButton;
        private Panel chartHolder;
        private Button fitButton;
        private Label unitLabel;
        private Label lblUnitLength;
        private Button moveUpButton;
        private Button moveDownButton;
        private Button deleteRowButton;
        private Panel sideBar;
        private Button refreshButton;
        private Button sortButton;
        private Label weightLabel;
        private Button pasteButton;
        private Button copyButton;
        private Label totalLabel;
        private Button bumpUpButton;
        private Button bumpDownButton;
        private Label yieldLabel;
        private Button selectAllButton;
        private Button selectNoneButton;
        private Label sugarLabel;
        private Button scaleUpButton;
        private Button scaleDownButton;
        private GroupBox optionsGroup;
        private Button addRowButton;
        private Button sendBackButton;
        private Button duplicateButton;
        private Button reloadButton;
        private Button closeButton;
        private Panel footerPanel;
        private Panel headerPanel;
        private Panel bodyPanel;
        private Button firstButton;
        private Button secondButton;
        private Button thirdButton;

        /// <summary>
        /// Order matters here. InitializeComponent must come first so the docking changes and the
        /// translation act on existing controls. The database existence check must come before
        /// EnsureDatabaseCreated. LoadLinkButtons must come before ResizeToolbarButtons so the new
        /// buttons get measured. BuildIngredientColumns must come before the GridViewDesigner that
        /// receives the grid.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // These panels' resource keys are hidden texts, so Form1.resx can't lay them out.
            bottomPanel.Dock = DockStyle.Fill;
            sectionPanelTwo.Dock = DockStyle.Right;
            sectionPanelTwo.Width = 400;
            // The saved language is loaded before TranslateControl walks the form, so the controls
            // get texts in that language.
            Translator.LoadLanguageFromSettings();
            Translator.TranslateControl(this);
            // Appended after translation, so the extra text follows the already translated
            // caption.
            infoButton.Text += Localization.StringTable.GetText41();
            MainForm = this;
            // Checked before EnsureDatabaseCreated, so the flag reflects the disk state at launch
            // rather than after the database has been ensured.
            newDatabase = !System.IO.File.Exists(ICEAPI.RecipeDBFileName());
            global::Data.SqliteDatabase.EnsureDatabaseCreated();
            // Four statements from the string table run on every start, after the database has
            // been ensured and before any grid or panel setup.
            global::Data.SqliteDatabase.ExecuteSql(Localization.StringTable.GetText751());
            global::Data.SqliteDatabase.ExecuteSql(Localization.StringTable.GetText752());
            global::Data.SqliteDatabase.ExecuteSql(Localization.StringTable.GetText753());
            global::Data.SqliteDatabase.ExecuteSql(Localization.StringTable.GetText754());
            LoadLinkButtons();
            ResizeToolbarButtons();
            BuildIngredientColumns();
            gridDesigner = new GridViewDesigner(Localization.StringTable.GetText755(), ingredientGrid, CreateGridCaches());
            // DoubleBuffered is a protected Control property, so it can only be set from outside
            // through reflection with NonPublic | Instance binding flags. Because the property is
            // declared on Control, the same PropertyInfo also works on historyGrid.
            System.Reflection.PropertyInfo dbpi = ingredientGrid.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            dbpi.SetValue(ingredientGrid, true, null);
            dbpi.SetValue(historyGrid, true, null);
            // Light yellow background with a bold 9 pt font. The two styles below use an 8.25 pt
            // font: bold indigo text in one, italic red text in the other.
            defaultRowStyle = new DataGridViewCellStyle();
            defaultRowStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            defaultRowStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);

            databaseCellStyle = new DataGridViewCellStyle();
            databaseCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            databaseCellStyle.ForeColor = System.Drawing.Color.Indigo;

            customCellStyle = new DataGridViewCellStyle();
            customCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            customCellStyle.ForeColor = System.Drawing.Color.Red;
            // Each entry pairs a label with a factor, relative to the first entry's factor of 1.
            // List order matters, because LoadSettings reads the selected position into VolumeIdx
            // from the "VolumeUnits" key, which defaults to 0, the first entry.
            VolumeUnits.Add(new KeyValuePair<string, double>(Localization.StringTable.GetText757(), 1));
            VolumeUnits.Add(new KeyValuePair<string, double>(Localization.StringTable.GetText758(), 1000));
            VolumeUnits.Add(new KeyValuePair<string, double>(Localization.StringTable.GetText759(), 4.22675284));
            VolumeUnits.Add(new KeyValuePair<string, double>(Localization.StringTable.GetText760(), 33.8140227));
            VolumeUnits.Add(new KeyValuePair<string, double>(Localization.StringTable.GetText760(), 35.1950652));
            VolumeUnits.Add(new KeyValuePair<string, double>(Localization.StringTable.GetText761(), 2.11337642));
            VolumeUnits.Add(new KeyValuePair<string, double>(Localization.StringTable.GetText762(), 1.05668821));
            VolumeUnits.Add(new KeyValuePair<string, double>(Localization.StringTable.GetText763(), 0.264172052));
        }

        /// <summary>
        /// One button per INI section. The using block disposes the IniFile after the loop.
        /// </summary>
        void LoadLinkButtons()
        {
            using (var linksIni = new IniFile(ICEAPI.LinkButtonsFileName()))       // LinkButtonen
            {
                foreach (var section in linksIni.Sections)
                {
                    var url = linksIni.ReadString(section, "url", String.Empty);
                    var title = linksIni.ReadString(section, "Title", String.Empty);
                    // A section whose "url" or "Title" is missing or empty is skipped rather than
                    // producing a blank or dead button.
                    if (url == String.Empty || title == String.Empty)
                        continue;
                    AddLinkButton(url, title);
                }
            }
        }

        /// <summary>
        /// Builds a borderless flat button that shows the title and keeps the URL in Tag for
        /// OpenLinkButton. A right-click opens a delete menu.
        /// </summary>
        void AddLinkButton(string url, string title)                  // Liste Links auf der rechten Seite
        {
            var btn = new Button();
            btn.Text = title;
            btn.ForeColor = System.Drawing.SystemColors.Highlight;
            btn.Tag = url;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.Click += OpenLinkButton;  // Calling linked document
            btn.MouseDown += ShowLinkButtonMenu;
            // Every link button is docked to the right of linkPanel, so they stack from the right
            // edge inward.
            btn.Dock = DockStyle.Right;
            linkPanel.Controls.Add(btn);
            // Runs after every added button, so sendBackButton stays at the back of its parent's
            // z-order, which affects the order in which docked controls are laid out.
            sendBackButton.SendToBack();
        }

        /// <summary>
        /// Only the right mouse button builds and shows the menu, so left clicks are left to the
        /// Click handler.
        /// </summary>
        void ShowLinkButtonMenu(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Button button = sender as Button;
                var menu = new ContextMenuStrip { ShowCheckMargin = false, ShowImageMargin = false };
                // Saved in a field because DeleteLinkButton is raised by the menu item, whose
                // sender is the ToolStripMenuItem and not the link button.
                linkButtonToDelete = button;
                menu.Items.Add(new ToolStripMenuItem(LocalizedLabels.Delete, null, DeleteLinkButton));
                menu.Show(button, e.Location, ToolStripDropDownDirection.Default);
            }
        }

        /// <summary>
        /// Removes the button only from linkPanel. The INI file read by LoadLinkButtons is not
        /// changed here, so the button returns on the next start.
        /// </summary>
        void DeleteLinkButton(object sender, EventArgs e)
        {
            if (linkButtonToDelete != null)
            {
                linkPanel.Controls.Remove(linkButtonToDelete);
            }
        }

        /// <summary>
        /// Opens whatever string is in the clicked button's Tag. Senders that are not buttons, or
        /// buttons without a Tag, are ignored.
        /// </summary>
        void OpenLinkButton(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button != null && button.Tag != null)
            {
                System.Diagnostics.Process.Start((string)button.Tag);
            }
        }

        /// <summary>
        /// Sets each width to the measured text width plus 12, with a floor of 49. For example,
        /// text measured at 60 px gives 72, and text measured at 30 px gives 42, which is raised to
        /// 49.
        /// </summary>
        private void ResizeToolbarButtons()                   // Calculate size automatically
        {

            foreach (var ctrl in linkPanel.Controls)      // Update size: links on the right side
            {
                if (ctrl is Button)
                {
                    var btn = ctrl as Button;
                    var textSize = TextRenderer.MeasureText(btn.Text, btn.Font);
                    btn.Width = Math.Max(49, textSize.Width + 12);
                }
            }

            // In focusPanel, only left-docked buttons are resized, and nextButton is always left
            // at its own width.
            foreach (var ctrl in focusPanel.Controls)
            {
                if (ctrl is Button && ctrl != nextButton)
                {
                    var btn = ctrl as Button;
                    if (btn.Dock == DockStyle.Left)
                    {
                        var textSize = TextRenderer.MeasureText(btn.Text, btn.Font);
                        btn.Width = Math.Max(49, textSize.Width + 12);
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+S, Z, Y, N, O, P, W and A each run one command; every other key falls through
        /// unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
                SaveCurrentRecipe();
            else if (keyData == (Keys.Control | Keys.Z))
                Undo();
            else if (keyData == (Keys.Control | Keys.Y))
                Redo();
            else if (keyData == (Keys.Control | Keys.N))
                NewRecipeFromStandard();
            else if (keyData == (Keys.Control | Keys.O))
                BrowseRecipes();
            else if (keyData == (Keys.Control | Keys.P))
                CopyHtmlTable();
            else if (keyData == (Keys.Control | Keys.W))
                CloseTab(recipeTabs.SelectedTab);
            else if (keyData == (Keys.Control | Keys.A))
                AddIngredientsFromDatabase();
            // Reached for every key, handled or not. The method returns the base result, so it
            // does not itself report a shortcut as handled.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A missing file falls back to the four default panels. Otherwise each INI section becomes
        /// one panel, chosen by its "isChart" flag.
        /// </summary>
        private void LoadPanels(string fileName)                 // Load panels from file
        {
            if (!System.IO.File.Exists(fileName))
            {
                LoadDefaultPanels();
                return;
            }
            using (var panelsIni = new IniFile(fileName))
            {
                foreach (var section in panelsIni.Sections)
                {
                    // Sections without "isChart" read as false, which matches SavePanels writing
                    // that key only for chart panels.
                    var isChart = panelsIni.ReadBool(section, "isChart", false);
                    if (isChart)
                    {
                        var chartPanel = new ChartPanel();
                        // A missing Index gives 1, and a missing Left or Top gives -1.
                        chartPanel.Pos = panelsIni.ReadInt(section, "Index", 1);
                        chartPanel.Left = panelsIni.ReadInt(section, "Left", -1);
                        chartPanel.Top = panelsIni.ReadInt(section, "Top", -1);
                        chartPanel.PanelSize = panelsIni.ReadInt(section, "Size", 0);
                        // Chart data is stored as numbered key pairs, Caption0/DataName0 up to one
                        // less than DataCount, the same scheme SavePanels writes. A missing
                        // DataCount gives a chart with no data entries.
                        var chartDataCount = panelsIni.ReadInt(section, "DataCount", 0);
                        var chartData = new List<ChartPanelData>();
                        for (var i = 0; i < chartDataCount; ++i)
                        {
                            // Only the caption and data name come from the file. The remaining two
                            // ChartPanelData arguments are always an empty string and 0.
                            chartData.Add(new ChartPanelData(panelsIni.ReadString(section, "Caption" + i.ToString(), String.Empty),
                                panelsIni.ReadString(section, "DataName" + i.ToString(), String.Empty), String.Empty, 0));
                        }
                        chartPanel.SetData(chartData);
                        RegisterPanel(chartPanel);
                    }
                    else
                    {
                        // A missing MinValue gives 0.0 and a missing MaxValue gives 100.0, with
                        // both limits disabled unless EnableMin or EnableMax is true.
                        var scaleInput = new DataPanel();
                        scaleInput.DataName = panelsIni.ReadString(section, "DataName", String.Empty);
                        scaleInput.Caption = panelsIni.ReadString(section, "Caption", String.Empty);
                        scaleInput.Pos = panelsIni.ReadInt(section, "Index", 1);
                        scaleInput.EnableMin = panelsIni.ReadBool(section, "EnableMin", false);
                        scaleInput.EnableMax = panelsIni.ReadBool(section, "EnableMax", false);
                        scaleInput.MinValue = panelsIni.ReadFloat(section, "MinValue", 0.0);
                        scaleInput.MaxValue = panelsIni.ReadFloat(section, "MaxValue", 100.0);
                        scaleInput.UseFormula = panelsIni.ReadBool(section, "UseFormula", false);
                        scaleInput.Formula = panelsIni.ReadString(section, "Formula", String.Empty);
                        scaleInput.Left = panelsIni.ReadInt(section, "Left", -1);
                        scaleInput.Top = panelsIni.ReadInt(section, "Top", -1);
                        RegisterPanel(scaleInput);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the host and both panel lists first, then registers four data panels with
        /// positions 0 to 3.
        /// </summary>
        private void LoadDefaultPanels()                // Load predefined panels
        {
            dataPanelHost.Controls.Clear();
            panelControls.Clear();
            controlOwners.Clear();
            RegisterPanel(new DataPanel(Localization.StringTable.GetText441(), LocalizedLabels.ServingTemp, 0));
            RegisterPanel(new DataPanel(Localization.StringTable.GetText442(), LocalizedLabels.ServingTempGelato, 1));
            RegisterPanel(new DataPanel(Localization.StringTable.GetText444(), LocalizedLabels.Makes, 2));
            RegisterPanel(new DataPanel(Localization.StringTable.GetText35(), LocalizedLabels.POD, 3));
        }

        /// <summary>
        /// An empty PanelName writes the default panels file, otherwise the named one. This is the
        /// same choice LoadSettings makes when loading.
        /// </summary>
        public static void SavePanels(List<Control> panels)     // Saving Panels and relevant setups
        {
            if (PanelName == String.Empty)
                SavePanels(ICEAPI.PanelsDefaultFileName(), panels);
            else
                SavePanels(ICEAPI.PanelsFileName(PanelName), panels);
        }

        /// <summary>
        /// Clears the file first, so panels removed since the last save leave no stale sections.
        /// Each panel's section is named after its Pos, so two panels with the same Pos share one
        /// section and the later panel's values win.
        /// </summary>
        public static void SavePanels(string fname, List<Control> panels)     // Saving Panels and relevant setups
        {
            using (var panelsIni = new IniFile(fname))
            {
                panelsIni.Clear();
                foreach (var panel in panels)           // Every Panel
                {
                    // Controls that are neither DataPanel nor ChartPanel are skipped and leave
                    // nothing in the file.
                    if (panel is DataPanel)
                    {
                        var scaleInput = panel as DataPanel;
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText771(), scaleInput.DataName);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText295(), scaleInput.Caption);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText766(), scaleInput.Pos);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText772(), scaleInput.EnableMin);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText773(), scaleInput.EnableMax);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText774(), scaleInput.MinValue);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText775(), scaleInput.MaxValue);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText776(), scaleInput.UseFormula);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText777(), scaleInput.Formula);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText767(), scaleInput.Left);
                        panelsIni.Write(scaleInput.Pos.ToString(), Localization.StringTable.GetText768(), scaleInput.Top);
                    }
                    else if (panel is ChartPanel)
                    {
                        var chartPanel = panel as ChartPanel;
                        // Only chart sections get "isChart", so data panels load through the
                        // default false.
                        panelsIni.Write(chartPanel.Pos.ToString(), "isChart", true);
                        panelsIni.Write(chartPanel.Pos.ToString(), Localization.StringTable.GetText766(), chartPanel.Pos);
                        panelsIni.Write(chartPanel.Pos.ToString(), "Size", chartPanel.PanelSize);
                        panelsIni.Write(chartPanel.Pos.ToString(), Localization.StringTable.GetText767(), chartPanel.Left);
                        panelsIni.Write(chartPanel.Pos.ToString(), Localization.StringTable.GetText768(), chartPanel.Top);
                        // The count is written before the numbered pairs so LoadPanels knows how
                        // many CaptionN/DataNameN keys to read.
                        panelsIni.Write(chartPanel.Pos.ToString(), "DataCount", chartPanel.data.Count);
                        for (var i = 0; i < chartPanel.data.Count; ++i)
                        {
                            panelsIni.Write(chartPanel.Pos.ToString(), "DataName" + i.ToString(), chartPanel.data[i].DataName);
                            panelsIni.Write(chartPanel.Pos.ToString(), "Caption" + i.ToString(), chartPanel.data[i].Caption);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Data comes in this order: recent files and IDs, tags, script text, global INI settings
        /// and window geometry, then panels last, because the panel file depends on PanelName read
        /// from the INI.
        /// </summary>
        private void LoadSettings(object sender, System.EventArgs e)
        {
            currentRecipe = new Recipe2();
            this.Text = this.Text + Localization.StringTable.GetText778() + titleSuffix;
            if (System.IO.File.Exists(ICEAPI.RecentFilesName()))
            {
                // AddRange appends to the existing list, so entries already in recentFiles stay
                // ahead of the lines from the file.
                recentFiles.AddRange(System.IO.File.ReadAllLines(ICEAPI.RecentFilesName()));
            }
            if (System.IO.File.Exists(ICEAPI.RecentFileIDS()))
            {
                foreach (var s in System.IO.File.ReadAllLines(ICEAPI.RecentFileIDS()))
                {
                    int id;
                    if (int.TryParse(s, System.Globalization.NumberStyles.Integer,
                        System.Globalization.CultureInfo.InvariantCulture, out id))
                        recentFileIds.Add(id);
                }
            }
            if (System.IO.File.Exists(ICEAPI.DataFileName()))
            {
                RTAGS.AddRange(System.IO.File.ReadAllLines(ICEAPI.DataFileName()));
            }
            // Sorting before Distinct leaves RTAGS sorted with duplicates dropped. For example,
            // lines b, a, b become a, b.
            RTAGS.Sort();
            RTAGS = RTAGS.Distinct().ToList();
            if (System.IO.File.Exists(ICEAPI.LUADataScript()))
            {
                // Read whole only if the file exists. Otherwise LUAScript keeps its previous
                // value.
                LUAScript = System.IO.File.ReadAllText(ICEAPI.LUADataScript());
            }
            checkUpdates = true;
            using (var appIni = new IniFile(ICEAPI.SettingsFileName()))
            {
                showWelcomeHint = appIni.ReadBool("Global", "showNumericTextBox", true);
                autoSaveEnabled = appIni.ReadBool("Global", "showTextAndLabel", true);
                Celsius = appIni.ReadBool("Global", "Celsius", true);
                UserName = appIni.ReadString("Global", "UserName", String.Empty).Trim();
                isUpdating = true;
                // The first balance mode is always selected here, whatever was saved, with
                // isUpdating held true around the assignment.
                balanceModeBox.SelectedIndex = 0;
                isUpdating = false;
                HideStandardDatabase = appIni.ReadBool("Global", "hideStandardDatabase", false);
                ChartName = appIni.ReadString("Global", "chartName", String.Empty);
                BalanceName = appIni.ReadString("Global", "balanceName", String.Empty);
                G2Name = appIni.ReadString("Global", "g2Name", String.Empty);
                Language = appIni.ReadString("Global", "language", String.Empty);
                LanguagePassword = appIni.ReadString("Global", "languagePassword", String.Empty);
                TranslateIngredients = appIni.ReadBool("Global", "translateIngredients", true);
                FreezeCurveStandard = appIni.ReadBool("Global", "freezeCurveStandard", true);
                PanelName = appIni.ReadString("Global", "panels", String.Empty);
                ResizeAuto = appIni.ReadBool("Global", "ResizeAuto", true);
                ChartVisible = appIni.ReadBool("Global", "ChartVisible", true);
                LoadLast = appIni.ReadBool("Global", "LoadLast", true);
                LoadLastFileName = appIni.ReadString("Global", "LoadLastFileName", String.Empty);
                LoadLastID = appIni.ReadInt("Global", "LoadLastID", -1);
                ShowFreezeCurve = appIni.ReadBool("Global", "ShowFreezeCurve", true);
                ShowAllergy = appIni.ReadBool("Global", "ShowAllergy", false);
                ShowNutrients = appIni.ReadBool("Global", "ShowNutrients", true);
                EnableScripts = appIni.ReadBool("Global", "EnableScripts", false);
                VolumeIdx = appIni.ReadInt("Global", "VolumeUnits", 0);
                MaxRows = appIni.ReadInt("Global", "MaxRows", 10);
                ServingTempIceCream = appIni.ReadFloat("Global", "ServingTemp", 75.0);
                ServingTempGelato = appIni.ReadFloat("Global", "ServingTempGelato", 69.0);
                Overrun = appIni.ReadFloat("Global", "Overrun", 25.0);
                EggWeight = appIni.ReadFloat("Global", "EggWeight", 17.0);
                checkUpdates = appIni.ReadBool("Global", "showVersion", true);
                // The stored value defaults to VersionID. CheckMessageVer keeps the stored value,
                // and CheckUpdateVer is then raised to at least VersionID. For example, with 5
                // stored and VersionID 7, CheckMessageVer becomes 5 and CheckUpdateVer 7. With 9
                // stored, both become 9.
                CheckUpdateVer = appIni.ReadInt("Global", "CheckUpdateVer", VersionID);
                CheckMessageVer = CheckUpdateVer;
                if (VersionID > CheckUpdateVer)
                    CheckUpdateVer = VersionID;
                // Size falls back to 1178 by 1000 when unset.
                var width = appIni.ReadInt("Global", "width", 1178);
                var height = appIni.ReadInt("Global", "height", 1000);
                var x = appIni.ReadInt("Global", "x", -1);
                var y = appIni.ReadInt("Global", "y", -1);
                var max = appIni.ReadBool("Global", "maximized", true);
                this.Width = width;
                this.Height = height;
                // The saved position is applied when either coordinate is non-negative. With the
                // -1 defaults the designer's start position stays, but x = -1 and y = 50 still
                // place the window at (-1, 50).
                if (x >= 0 || y >= 0)
                {
                    StartPosition = FormStartPosition.Manual;
                    this.Location = new System.Drawing.Point(x, y);
                }
                // The window is maximized unless "maximized" is saved as false. The width and
                // height above then only take effect once the window is restored.
                if (max)
                    WindowState = FormWindowState.Maximized;
            }
            // Done after the INI block because PanelName is only known once the settings have been
            // read.
            if (PanelName != String.Empty)
                LoadPanels(ICEAPI.PanelsFileName(PanelName));
            else
                LoadPanels(ICEAPI.PanelsDefaultFileName());
            // Set last, after translation and panel loading.
            mainTab.ToolTipText = LocalizedLabels.NewTab;
        }

        /// <summary>
        /// Builds the column descriptions handed to GridViewDesigner. Each entry takes a
        /// string-table caption, an integer, a flag, a width-like number and a second flag. Only
        /// the first three entries pass true as the final argument. The list order follows the
        /// integers, which rise from 0 to 33.
        /// </summary>
        List<GridCache> CreateGridCaches()
        {
            return new List<GridCache>
                {
                new GridCache(Localization.StringTable.GetText809(), 0, true, 200, true),
                new GridCache(Localization.StringTable.GetText30(), 1, true, 100, true),
                new GridCache(Localization.StringTable.GetText810(), 2, true, 50, true),

                new GridCache(Localization.StringTable.GetText811(), 3, false, 70, false),
                new GridCache(Localization.StringTable.GetText182(), 4, false, 100, false),
                new GridCache(Localization.StringTable.GetText124(), 5, false, 70, false),
                new GridCache(Localization.StringTable.GetText618(), 6, false, 70, false),
                new GridCache(Localization.StringTable.GetText341(), 7, false, 50, false),
                new GridCache(Localization.StringTable.GetText146(), 8, true, 70, false),
                new GridCache(Localization.StringTable.GetText172(), 9, false, 70, false),
                new GridCache(Localization.StringTable.GetText32(), 10, true, 70, false),
                new GridCache(Localization.StringTable.GetText165(), 11, false, 70, false),
                new GridCache(Localization.StringTable.GetText812(), 12, false, 100, false),
                new GridCache(Localization.StringTable.GetText123(), 13, true, 50, false),
                new GridCache(Localization.StringTable.GetText629(), 14, true, 100, false),
                new GridCache(Localization.StringTable.GetText654(), 15, false, 100, false),
                new GridCache(Localization.StringTable.GetText189(), 16, false, 100, false),
                new GridCache(Localization.StringTable.GetText190(), 17, false, 100, false),
                new GridCache(Localization.StringTable.GetText214(), 18, false, 50, false),
                new GridCache(Localization.StringTable.GetText125(), 19, true, 100, false),
                new GridCache(Localization.StringTable.GetText192(), 20, false, 50, false),
                new GridCache(Localization.StringTable.GetText193(), 21, false, 70, false),
                new GridCache(Localization.StringTable.GetText158(), 22, false, 70, false),
                new GridCache(Localization.StringTable.GetText813(), 23, true, 70, false),
                new GridCache(Localization.StringTable.GetText814(), 24, false, 50, false),
                new GridCache(Localization.StringTable.GetText815(), 25, false, 50, false),
                new GridCache(Localization.StringTable.GetText816(), 26, false, 50, false),
                new GridCache(Localization.StringTable.GetText817(), 26, false, 50, false),
                new GridCache(Localization.StringTable.GetText818(), 26, false, 50, false),
                new GridCache(Localization.StringTable.GetText194(), 26, false, 50, false),
                new GridCache(Localization.StringTable.GetText34(), 27, true, 50, false),
                new GridCache(Localization.StringTable.GetText35(), 31, true, 50, false),
                new GridCache(Localization.StringTable.GetText215(), 32, false, 50, false),
                new GridCache(Localization.StringTable.GetText819(), 33, false, 50, false)
                };
        }
    }
}
