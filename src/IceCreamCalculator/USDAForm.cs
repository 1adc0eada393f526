/*
 * Lets the user search the USDA FoodData Central API by text or by fdcId, view one result's
 * nutrients, and turn it into an Ingredient2 that the static Apply helper returns from a modal
 * dialog. Search and SearchFoodCode download JSON, convert it to XML with Json.NET, parse each
 * food into a USDAItem with amounts scaled to grams, and fill lbDatabase. Selecting the first item
 * then triggers ShowUSDA. ShowUSDA writes the raw values and the derived Ingredient2 figures into
 * labels and keeps that Ingredient2 in res, which btnApply_Click then adjusts for the chosen
 * category radio button. The paging buttons reuse the last query, page and data-type flag that
 * Search stores in fields, and the Shown event runs the search text passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;

namespace IceCreamCalculator
{
    /// <summary>
    /// Modal dialog. ShowUSDA rebuilds res on every selection or category change, so the caller
    /// gets the Ingredient2 for the item and category on screen when OK was pressed.
    /// </summary>
    public class USDAForm : Form
    {
        /// <summary>
        /// Holds the Ingredient2 built by the latest ShowUSDA call. It is null until an item is
        /// first shown, and btnApply_Click changes it in place before the dialog closes.
        /// </summary>
        public Ingredient2 res;

        /// <summary>
        /// Page number of the last text search request. Search sets it at its start, before the
        /// download, and the Next and Previous buttons read it; SearchFoodCode leaves it unchanged.
        /// </summary>
        private int selectedPage = 0;
        /// <summary>
        /// Total page count from the last text search response, or 0 if the response had no
        /// totalPages. SearchFoodCode resets it to 0, which makes Next do nothing.
        /// </summary>
        private int selectedTotalPages = 0;

        /// <summary>
        /// Designer container that owns the tooltip; Dispose releases it.
        /// </summary>
        private IContainer components = null;

        private Panel panelFind;

        private TextBox tbFind;

        private Label labelSearchFor;

        private Button btnSearch;

        private ListBox lbDatabase;

        private Label label4;

        private Label label31;

        private Label label51;

        private Label label32;

        private Label label33;

        private Label label34;

        private Label label35;

        private Label label36;

        private Label label37;

        private Label label38;

        private Label label39;

        private Label label40;

        private Label label45;

        private Label label5;

        private Label label43;

        private Label label13;

        private Label label47;

        private Label label46;

        private Label label53;

        private Label label55;

        private Label label63;

        private Label label64;

        private Label label67;

        private Label label66;

        private Label label73;

        private Label label72;

        private Button btnApply;

        private Button btnCancel;

        private Label label1;

        private Label label2;

        private Label label3;

        private Label label62;

        private Label label65;

        private Label label98;

        private Label label3_Copy;

        private Label label65_Copy;

        private Label label74;

        private Label label9;

        private Label label6;

        private Label label10_Copy;

        private Label label7_Copy;

        private Label label11_Copy;

        private Label label8_Copy;

        private Label label12_Copy;

        private Label label12;

        private Label label14_Copy;

        private Label label13_Copy;

        private Label labelUSDAName;

        private LinkLabel linkLabel1;

        private Label labelName_Copy;

        private Label label86;

        private Label label33_Copy;

        private Label label36_Copy;

        private CheckBox checkBoxSRLegacy;

        private Label label6_Copy;

        private Label label18_Copy;

        private Label label17_Copy;

        private Button buttonSaveSearch;

        private Button buttonNext;

        private Button buttonPrevious;

        private Label label16;

        private Label label41;

        private Label label8;

        private Label label79;

        private Label label15;

        private Label label42;

        private Label label18;

        private Label label19;

        private Label label105;

        private Label label20;

        private RadioButton radioButtonMilk;

        private RadioButton radioButtonNonMilk;

        private RadioButton radioButtonCacao;

        private RadioButton radioButtonUnknown;

        private Label WaterLabel;

        private Label label54;

        private Label label37_Copy;

        private Label label56;

        private Label label57;

        private Label label45_Copy;

        private Label label53_Copy;

        private Label label58;

        private Label label9_Copy;

        private Label label10;

        private Label label63_Copy;

        private Label label71;

        private Label label61;

        private Label label61_Copy;

        private Label label12_Copy_Copy;

        private Label label11;

        private Label label14;

        private Label label59;

        private Label label60;

        private Label label1_Copy;

        private Label label64_Copy;

        private Label label2_Copy;

        private Label label67_Copy;

        private Label label60_Copy;

        private Label label21;

        private Label labelPotassium;

        private Label label22;

        private Label labelIron;

        private Label label23;

        private Label label24;

        private Label label25;

        private Label label26;

        private TextBox tbUSDAName;

        private Label label77;

        private Panel panelUSDA;

        private Label label17;

        private Label label70;

        private TextBox textBoxPage;

        private TextBox textBoxFoodCode;

        private Button buttonSearchFoodCode;

        private ToolTip tooltip;

        private Label label78;

        /// <summary>
        /// Translation runs after InitializeComponent because it walks controls that must already
        /// exist. The search text is only stored here; the Shown handler runs it.
        /// </summary>
        public USDAForm(string search = "")
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            initialSearch = search;
        }

        /// <summary>
        /// Shows the form modally and returns res only when the dialog ends with OK, which btnApply
        /// produces unless res is null. Cancel or closing the window returns null. The using block
        /// disposes the form after res has been read.
        /// </summary>
        public static Ingredient2 Apply(string search = "")
        {
            using (USDAForm f = new USDAForm(search))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return f.res;
                }
            }
            return null;
        }

        /// <summary>
        /// These three fields remember the last text query so Next and Previous can repeat it with
        /// another page number. An empty stored name stops both buttons.
        /// </summary>
        private string previousSearchName = LocalizedLabels.Empty;
        private bool previousSRLegacy = true;
        /// <summary>
        /// Search text passed to the constructor, run once when the form is first shown.
        /// </summary>
        private string initialSearch = LocalizedLabels.Empty;

        /// <summary>
        /// Starts a new text search from page 1 with the current search box text and the data-type
        /// checkbox.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search(1, tbFind.Text, checkBoxSRLegacy.Checked);
        }

        /// <summary>
        /// Fetches one page of text search results for the chosen data type and rebuilds the list.
        /// Page and query are stored before the request. The list, labels and Apply button are
        /// cleared only after the response has been converted and totalPages read, so a failed
        /// download leaves the previous results on screen. The info message is disposed in the
        /// finally block whatever happens.
        /// </summary>
        private void Search(int page, string name, bool srLegacy)
        {
            // The message object returned here stays on screen until the finally block disposes
            // it.
            var frm = ICEAPI.ShowInfoMessage(LocalizedLabels.Searching + LocalizedLabels.Dots, 4);

            selectedPage = page;
            previousSearchName = name;
            previousSRLegacy = srLegacy;


            // Nutrient numbers for which a unit other than kcal, mg, µg or g brings up a warning
            // box. For numbers outside this list an unknown unit passes without a message. In both
            // cases the value is stored unscaled.
            int[] unexpected_nutrients = {
                    1003, // protein
                    1005, // carbs
                    1051, // water
                    1004, // fat
                    1010, // sucrose
                    1011, // glucose
                    1012, // fructose
                    1013, // lactose
                    1014, // maltose
                    1075, // galactose
                    2000, // total sugars
                    1018, // alcohol
                    1093, // sodium
                    1258  // sat fat
                };

            // Any exception ends the search without a message. That includes a network error, a
            // failed JSON conversion, or a missing description, fdcId, number or value node. Items
            // already added before the failure stay in the list.
            try
            {
                using (WebClient wc = new WebClient())
                {
                    // Set up SSL/TLS
                    ServicePointManager.Expect100Continue = true;
                    // ServicePointManager settings are process-wide, so they also apply to every
                    // other request the application makes. TLS 1.2 is set before the download
                    // starts.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    // The checkbox chooses between two FoodData Central data types. The value is
                    // URL-escaped because it contains spaces.
                    string srstring = "dataType=" + Uri.EscapeDataString(srLegacy ? "SR Legacy" : "Survey (FNDDS)");
                    string result = LocalizedLabels.Empty;
                    // A non-empty page box is passed through as the pageSize query value, while the
                    // page number comes from the Next and Previous buttons.
                    if (textBoxPage.Text != LocalizedLabels.Empty)
                    {
                        result = wc.DownloadString("https://api.nal.usda.gov/fdc/v1/foods/search?" + srstring + "&query=" + name + "&pageNumber=" + page.ToString() + "&pageSize=" + textBoxPage.Text);
                    }
                    else
                    {
                        result = wc.DownloadString("https://api.nal.usda.gov/fdc/v1/foods/search?" + srstring + "&query=" + name + "&pageNumber=" + page.ToString());
                    }
                    
                    // Json.NET wraps the JSON object in an element named root. Top-level
                    // properties become /root/totalPages, and each element of the foods array
                    // becomes a separate /root/foods element.
                    XmlDocument doc = JsonConvert.DeserializeXmlNode(result, "root");
                    XmlNode tp = doc.SelectSingleNode("/root/totalPages");
                    int totalpages = 0;
                    if (tp != null)
                    {
                        // This parse uses the current culture, while the other numeric parses in
                        // this method use the invariant culture.
                        totalpages = int.Parse(tp.InnerText);
                    }
                    selectedTotalPages = totalpages;
                    // Example: requesting page 2 of a 5-page result shows the localized page word
                    // followed by "2/5".
                    label17.Text = LocalizedLabels.Page + " " + page.ToString() + "/" + totalpages.ToString();
                    lbDatabase.Items.Clear();
                    btnApply.Enabled = false;
                    labelUSDAName.Text = LocalizedLabels.Empty;
                    label98.Text = LocalizedLabels.Empty;
                    tbUSDAName.Text = LocalizedLabels.Empty;
                    List<USDAItem> foundIngredients = new List<USDAItem>();
                    const string doc_xpath = "/root/foods";
                    // Each foods element is one food. Its description and fdcId must be present,
                    // or the parse throws into the catch below.
                    foreach (XmlNode node in doc.SelectNodes(doc_xpath))
                    {
                        XmlNode name2 = node.SelectSingleNode("description");
                        XmlNode thisFdcId = node.SelectSingleNode("fdcId");
                        XmlNode brandOwner = node.SelectSingleNode("brandOwner");
                        XmlNode brandName = node.SelectSingleNode("brandName");
                        XmlNode ingredients = node.SelectSingleNode("ingredients");
                        // A non-integer fdcId throws here and ends the whole search through the
                        // catch.
                        int fdcId = int.Parse(thisFdcId.InnerText, System.Globalization.CultureInfo.InvariantCulture);

                        USDAItem item = new USDAItem(name2.InnerText);
                        item.fdcId = fdcId;
                        // Brand becomes "owner, name" when a brandName exists, the owner alone
                        // otherwise, and stays unset when neither is present.
                        if (brandName != null)
                        {
                            item.Brand = brandOwner.InnerText + ", " + brandName.InnerText;
                        }
                        else if(brandOwner != null)
                        {
                            item.Brand = brandOwner.InnerText;
                        }
                        if (ingredients != null)
                        {
                            item.Ingredients = ingredients.InnerText;
                        }

                        const string sub_doc_xpath = "foodNutrients";
                        // In search results each foodNutrients element holds number, unitName and
                        // value directly. The per-id response handled in SearchFoodCode nests
                        // these differently.
                        foreach (XmlNode child in node.SelectNodes(sub_doc_xpath))
                        {
                            int num = int.Parse(child.SelectSingleNode("number").InnerText, System.Globalization.CultureInfo.InvariantCulture);
                            XmlNode unitName = child.SelectSingleNode("unitName");
                            // The invariant culture makes a decimal point parse the same on every
                            // user locale.
                            double value = double.Parse(child.SelectSingleNode("value").InnerText, System.Globalization.CultureInfo.InvariantCulture);

                            // Amounts are converted to grams. mg is multiplied by 0.001 and µg by
                            // 0.000001, while g and kcal stay as they are. Example: 120 MG calcium
                            // becomes 0.12, and 2.5 UG vitamin D becomes 0.0000025.
                            if (unitName.InnerText.ToUpperInvariant() == "KCAL")
                            {
                                value *= 1.0;
                            }
                            else if (unitName.InnerText.ToUpperInvariant() == "MG")
                            {
                                value *= 0.001;
                            }
                            else if (unitName.InnerText.ToUpperInvariant() == "UG")
                            {
                                value *= 0.000001;
                            }
                            else if (unitName.InnerText.ToUpperInvariant() == "G")
                            {
                                value *= 1.0;
                            }
                            else if (unexpected_nutrients.Contains(num))
                            {
                                // The warning names the ingredient, nutrient number and unit. It
                                // is raised per nutrient entry, so one search can open several
                                // boxes in a row.
                                MessageBox.Show(LocalizedLabels.Ingredient + " " + name2.InnerText + ", " + LocalizedLabels.Unexpected + num.ToString() + ", " + LocalizedLabels.Unit + ": " + unitName.InnerText);
                            }
                            // Nutrient numbers not listed here are ignored. A number that appears
                            // twice for one food overwrites the earlier value.
                            switch (num)
                            {
                                case 1005: // Carbs
                                    item.Carbs = value;
                                    break;
                                case 1008: // Cal
                                    item.KCAL = value;
                                    break;
                                case 1003: // Protein
                                    item.Protein = value;
                                    break;
                                case 1079: // Fiber
                                    item.Fiber = value;
                                    break;
                                case 1051: // Water
                                    item.Water = value;
                                    // WaterRegistered tells a reported zero apart from a missing
                                    // water entry; ShowUSDA highlights the missing case.
                                    item.WaterRegistered = true;
                                    break;
                                case 1004: // Total fat
                                    item.TotalFat = value;
                                    break;
                                case 1010: // Sucrose
                                    item.Sucrose = value;
                                    break;
                                case 1011: // Glucose
                                    item.Glucose = value;
                                    break;
                                case 1012: // Fructose
                                    item.Fructose = value;
                                    break;
                                case 1013: // Lactose
                                    item.Lactose = value;
                                    break;
                                case 1014: // Maltose
                                    item.Maltose = value;
                                    break;
                                case 1075: // Galactose
                                    item.Galactose = value;
                                    break;
                                case 2000: // Total sugars
                                    item.TotalSugars = value;
                                    break;
                                case 1018: // Alcohol
                                    item.Alcohol = value;
                                    break;
                                case 1093: // Sodium
                                    item.Sodium = value;
                                    break;
                                case 1258: // Sat fa
                                    item.SaturatedFat = value;
                                    break;
                                case 1257: // Trans Fat
                                    item.TransFat = value;
                                    break;
                                case 1253: // Cholesterol;
                                    item.Cholesterol = value;
                                    break;
                                case 1114: // Vitamin D (D2 + D3)
                                    item.VitaminD = value;
                                    break;
                                case 1087: // Calcium
                                    item.Calcium = value;
                                    break;
                                case 1089: // Iron
                                    item.Iron = value;
                                    break;
                                case 1092: // Potassium
                                    item.Potassium = value;
                                    break;
                                case 1009: // Starch
                                    item.Starch = value;
                                    break;
                            }
                        }
                        // Salt is derived from sodium in grams. For example, 0.4 g sodium gives
                        // 0.4 × 2.54 = 1.016 g salt.
                        item.Salt = item.Sodium * 2.54;
                        // When total sugars were missing or zero, TotalSugars falls back to
                        // SumSugars, but only if SumSugars is positive.
                        if (item.TotalSugars <= 0.0 && item.SumSugars > 0.0)
                        {
                            item.TotalSugars = item.SumSugars;
                        }
                        foundIngredients.Add(item);
                        // The list box displays each USDAItem through its ToString, because no
                        // DisplayMember is set.
                        lbDatabase.Items.Add(item);
                    }
                }
            }
            catch (Exception)
            {
                // Nothing found? Ignore
            }
            finally
            {
                frm.Dispose();
            }

            // Setting index 0 on the freshly cleared list raises SelectedIndexChanged, so ShowUSDA
            // fills the detail panel for the first result.
            if (lbDatabase.Items.Count > 0)
            {
                lbDatabase.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Looks up foods by fdcId through the foods endpoint and lists them with the same field
        /// mapping and unit scaling as Search. Here the nutrient number and unit sit under a nested
        /// nutrient node, and a missing amount counts as 0. Any failure shows a not-found message
        /// instead of passing silently.
        /// </summary>
        private void SearchFoodCode(string name)
        {
            var frm = ICEAPI.ShowInfoMessage(LocalizedLabels.Searching + LocalizedLabels.Dots, 4);

            int[] unexpected_nutrients = {
                    1003, // protein
                    1005, // carbs
                    1051, // water
                    1004, // fat
                    1010, // sucrose
                    1011, // glucose
                    1012, // fructose
                    1013, // lactose
                    1014, // maltose
                    1075, // galactose
                    2000, // total sugars
                    1018, // alcohol
                    1093, // sodium
                    1258  // sat fat
                };

            try
            {
                using (new WebClient())
                {
                    // Set up SSL/TLS
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    // This request uses a TimedWebClient with Timeout set to 2000 rather than the
                    // plain WebClient that Search uses.
                    string result = new TimedWebClient { Timeout = 2000 }.DownloadString("https://api.nal.usda.gov/fdc/v1/foods?fdcIds=" + name);

                    XmlDocument doc = JsonConvert.DeserializeXmlNode(result, "root");

                    // A per-id lookup has no paging, so the total is reset to 0 and the label
                    // shows page 1 without a total. Next is then blocked. Previous still works
                    // from selectedPage and the stored query of the last text search.
                    selectedTotalPages = 0;
                    label17.Text = LocalizedLabels.Page + " " + 1;
                    lbDatabase.Items.Clear();
                    btnApply.Enabled = false;
                    labelUSDAName.Text = LocalizedLabels.Empty;
                    label98.Text = LocalizedLabels.Empty;
                    tbUSDAName.Text = LocalizedLabels.Empty;
                    List<USDAItem> foundIngredients = new List<USDAItem>();
                    // Nodes are taken from the document root rather than from a foods element, so
                    // each match is handled as one food.
                    const string doc_xpath = "root";
                    foreach (XmlNode node in doc.SelectNodes(doc_xpath))
                    {
                        XmlNode name2 = node.SelectSingleNode("description");
                        XmlNode thisFdcId = node.SelectSingleNode("fdcId");
                        XmlNode brandOwner = node.SelectSingleNode("brandOwner");
                        XmlNode brandName = node.SelectSingleNode("brandName");
                        XmlNode ingredients = node.SelectSingleNode("ingredients");
                        int fdcId = int.Parse(thisFdcId.InnerText, System.Globalization.CultureInfo.InvariantCulture);

                        USDAItem item = new USDAItem(name2.InnerText);
                        item.fdcId = fdcId;
                        if (brandName != null)
                        {
                            item.Brand = brandOwner.InnerText + ", " + brandName.InnerText;
                        }
                        else if (brandOwner != null)
                        {
                            item.Brand = brandOwner.InnerText;
                        }
                        if (ingredients != null)
                        {
                            item.Ingredients = ingredients.InnerText;
                        }

                        const string sub_doc_xpath = "foodNutrients";
                        foreach (XmlNode child in node.SelectNodes(sub_doc_xpath))
                        {
                            // Number and unit are read from the nested nutrient node. An entry
                            // without that node throws and ends in the catch below.
                            int num = int.Parse(child.SelectSingleNode("nutrient").SelectSingleNode("number").InnerText, System.Globalization.CultureInfo.InvariantCulture);
                            XmlNode unitName = child.SelectSingleNode("nutrient").SelectSingleNode("unitName");
                            XmlNode value1 = child.SelectSingleNode("amount");
                            double value = 0.0;
                            // An entry without an amount keeps value 0.0. It still sets its field
                            // to zero, and for water it also sets WaterRegistered.
                            if (value1 != null)
                            {
                                value = double.Parse(value1.InnerText, System.Globalization.CultureInfo.InvariantCulture);
                            }

                            if (unitName.InnerText.ToUpperInvariant() == "KCAL")
                            {
                                value *= 1.0;
                            }
                            else if (unitName.InnerText.ToUpperInvariant() == "MG")
                            {
                                value *= 0.001;
                            }
                            else if (unitName.InnerText.ToUpperInvariant() == "UG")
                            {
                                value *= 0.000001;
                            }
                            else if (unitName.InnerText.ToUpperInvariant() == "G")
                            {
                                value *= 1.0;
                            }
                            else if (unexpected_nutrients.Contains(num))
                            {
                                MessageBox.Show(LocalizedLabels.Ingredient + " " + name2.InnerText + ", " + LocalizedLabels.Unexpected + num.ToString() + ", " + LocalizedLabels.Unit + ": " + unitName.InnerText);
                            }
                            switch (num)
                            {
                                case 1005: // Carbs
                                    item.Carbs = value;
                                    break;
                                case 1008: // Cal
                                    item.KCAL = value;
                                    break;
                                case 1003: // Protein
                                    item.Protein = value;
                                    break;
                                case 1079: // Fiber
                                    item.Fiber = value;
                                    break;
                                case 1051: // Water
                                    item.Water = value;
                                    item.WaterRegistered = true;
                                    break;
                                case 1004: // Total fat
                                    item.TotalFat = value;
                                    break;
                                case 1010: // Sucrose
                                    item.Sucrose = value;
                                    break;
                                case 1011: // Glucose
                                    item.Glucose = value;
                                    break;
                                case 1012: // Fructose
                                    item.Fructose = value;
                                    break;
                                case 1013: // Lactose
                                    item.Lactose = value;
                                    break;
                                case 1014: // Maltose
                                    item.Maltose = value;
                                    break;
                                case 1075: // Galactose
                                    item.Galactose = value;
                                    break;
                                case 2000: // Total sugars
                                    item.TotalSugars = value;
                                    break;
                                case 1018: // Alcohol
                                    item.Alcohol = value;
                                    break;
                                case 1093: // Sodium
                                    item.Sodium = value;
                                    break;
                                case 1258: // Sat fa
                                    item.SaturatedFat = value;
                                    break;
                                case 1257: // Trans Fat
                                    item.TransFat = value;
                                    break;
                                case 1253: // Cholesterol;
                                    item.Cholesterol = value;
                                    break;
                                case 1114: // Vitamin D (D2 + D3)
                                    item.VitaminD = value;
                                    break;
                                case 1087: // Calcium
                                    item.Calcium = value;
                                    break;
                                case 1089: // Iron
                                    item.Iron = value;
                                    break;
                                case 1092: // Potassium
                                    item.Potassium = value;
                                    break;
                                case 1009: // Starch
                                    item.Starch = value;
                                    break;
                            }
                        }
                        item.Salt = item.Sodium * 2.54;
                        if (item.TotalSugars <= 0.0 && item.SumSugars > 0.0)
                        {
                            item.TotalSugars = item.SumSugars;
                        }
                        foundIngredients.Add(item);
                        lbDatabase.Items.Add(item);
                    }
                }
            }
            catch (Exception)
            {
                // Every failure in the lookup, including network and parse errors, shows this same
                // not-found message.
                MessageBox.Show(LocalizedLabels.FoodCodeNotFound);
            }
            finally
            {
                frm.Dispose();
            }

            if (lbDatabase.Items.Count > 0)
            {
                lbDatabase.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Every selection change rebuilds the detail panel and res.
        /// </summary>
        private void lbDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowUSDA();
        }

        /// <summary>
        /// Shows the selected item's raw USDA values and the figures of the Ingredient2 built from
        /// it, then stores that Ingredient2 in res. Most values are shown in grams; sodium,
        /// cholesterol, calcium, iron and potassium are shown in mg, and vitamin D in µg. With no
        /// selection, it disables Apply and clears the name and brand but leaves res unchanged.
        /// </summary>
        private void ShowUSDA()
        {
            if (lbDatabase.SelectedIndex < 0)
            {
                btnApply.Enabled = false;
                labelUSDAName.Text = LocalizedLabels.Empty;
                label98.Text = LocalizedLabels.Empty;
                return;
            }
            USDAItem item = (USDAItem)lbDatabase.SelectedItem;
            if (item == null)
            {
                return;
            }
            btnApply.Enabled = true;
            label98.Text = item.Brand;
            tbUSDAName.Text = item.Ingredients;
            label32.Text = item.TotalFat.ToString(LocalizedLabels.N);
            label39.Text = item.SaturatedFat.ToString(LocalizedLabels.N);
            label53.Text = item.Carbs.ToString(LocalizedLabels.N);
            label3_Copy.Text = item.Protein.ToString(LocalizedLabels.N);
            label62.Text = item.Fiber.ToString(LocalizedLabels.N);
            // Stored grams are shown back in mg. For example, 0.12 g sodium displays as 120 in the
            // N2 format.
            label36.Text = (item.Sodium * 1000.0).ToString(LocalizedLabels.N2);
            label31.Text = item.Sucrose.ToString(LocalizedLabels.N);
            label36_Copy.Text = item.Glucose.ToString(LocalizedLabels.N);
            label2.Text = item.Fructose.ToString(LocalizedLabels.N);
            label45.Text = item.Lactose.ToString(LocalizedLabels.N);
            label38.Text = item.Maltose.ToString(LocalizedLabels.N);
            label35.Text = item.Galactose.ToString(LocalizedLabels.N);
            // For the NonMilk choice with no reported lactose, lactose is estimated as total
            // sugars minus the other five sugars. This estimate is used only for display and for
            // building the Ingredient2. Example: total 10, sucrose 4, glucose 1 and the rest 0
            // give lactose 5. The saved value is put back further down, so a later category change
            // starts again from the USDA figure.
            double oldLactose = item.Lactose;
            if (item.Lactose <= 0.0 && radioButtonNonMilk.Checked)
            {
                double thisSugars = item.Sucrose + item.Glucose + item.Fructose + item.Maltose + item.Galactose;
                item.Lactose = item.TotalSugars - thisSugars;
                label45.Text = item.Lactose.ToString(LocalizedLabels.N);
            }
            // When no individual sugars were reported, the sucrose label shows the total sugars
            // instead.
            if (item.SumSugars <= 0.0)
            {
                label31.Text = item.TotalSugars.ToString(LocalizedLabels.N);
            }
            label1.Text = item.TotalSugars.ToString(LocalizedLabels.N);
            // A missing water entry is flagged with a pink background and the not-found text.
            // Clicking the label lets the user enter a value.
            if (item.WaterRegistered)
            {
                WaterLabel.BackColor = Color.White;
                WaterLabel.Text = item.Water.ToString(LocalizedLabels.N);
            }
            else
            {
                WaterLabel.BackColor = Color.FromArgb(255, 200, 200);
                WaterLabel.Text = LocalizedLabels.NotFound;
            }
            label2_Copy.Text = item.Alcohol.ToString(LocalizedLabels.N);
            label53_Copy.Text = item.KCAL.ToString(LocalizedLabels.N2);
            label65_Copy.Text = (item.Cholesterol * 1000.0).ToString(LocalizedLabels.N2);
            label13_Copy.Text = item.TransFat.ToString(LocalizedLabels.N);
            label65.Text = (item.VitaminD * 1000000.0).ToString(LocalizedLabels.N2);
            label63_Copy.Text = (item.Calcium * 1000.0).ToString(LocalizedLabels.N2);
            labelIron.Text = (item.Iron * 1000.0).ToString(LocalizedLabels.N2);
            labelPotassium.Text = (item.Potassium * 1000.0).ToString(LocalizedLabels.N2);
            label55.Text = item.Starch.ToString(LocalizedLabels.N);

            // The Ingredient2 is taken while the estimated lactose is still in place. The item's
            // own lactose is restored right after.
            Ingredient2 ress = item.Ingredient;
            item.Lactose = oldLactose;
            res = ress;
            label18.Text = ress.TotalSugars.ValStr;
            label19.Text = ress.TotalFat.ValStr;
            label74.Text = ress.Protein.ValStr;
            label33.Text = ress.Water.ValStr;
            label54.Text = ress.Salt.ValStr;
            label9.Text = ress.Alcohol.ValStr;
            label6.Text = ress.OtherSolids.ValStr;
            label60.Text = ress.TotalSolids.ValStr;
            label73.Text = ress.PAC.ValStr;
            label71.Text = ress.POD.ValStr;
            // The fdcId is appended to the name so the entry can be matched to the USDA record.
            labelUSDAName.Text = ress.Name + " (USDA fdcId: " + item.fdcId.ToString() + ")";
        }

        /// <summary>
        /// On load the search box takes focus with its text selected, so typing replaces any preset
        /// text.
        /// </summary>
        private void Find_Load(object sender, EventArgs e)
        {
            tbFind.Focus();
            tbFind.SelectAll();
        }

        /// <summary>
        /// Enter in the search box runs a page-1 search. Focus moves to the search button first.
        /// </summary>
        private void tbFind_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                btnSearch.Focus();
                Search(1, tbFind.Text, checkBoxSRLegacy.Checked);
            }
        }

        /// <summary>
        /// Moves forward only if a later page exists and a text query has been run. It reuses the
        /// stored query and data type, not the current box and checkbox.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (selectedPage+1 <= selectedTotalPages && previousSearchName != LocalizedLabels.Empty)
            {
                Search(selectedPage+1, previousSearchName, previousSRLegacy);
            }
        }

        /// <summary>
        /// Goes back only while the current page is above 1, again with the stored query and data
        /// type.
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            if(selectedPage-1 > 0 && previousSearchName != LocalizedLabels.Empty)
            {
                Search(selectedPage-1, previousSearchName, previousSRLegacy);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(LocalizedLabels.UsdaWebSite);
        }

        /// <summary>
        /// Fetches the full per-id record for the selected item and writes the raw JSON to
        /// USDASearch.json, a path relative to the working directory. Any earlier file with that
        /// name is overwritten.
        /// </summary>
        private void buttonSaveSearch_Click(object sender, EventArgs e)
        {
            USDAItem item = (USDAItem)lbDatabase.SelectedItem;

            if (item == null)
            {
                return;
            }

            using (WebClient wc = new WebClient())
            {
                string id = item.fdcId.ToString();

                // Set up SSL/TLS
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                string result = wc.DownloadString("https://api.nal.usda.gov/fdc/v1/foods?fdcIds=" + id);

                File.WriteAllText("USDASearch.json", result);
            }
        }

        /// <summary>
        /// btnApply carries DialogResult OK, so the dialog closes after this handler. The exception
        /// is when res is null and DialogResult is set to None here, which keeps the dialog open.
        /// Otherwise res is adjusted in place for the checked category.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if(res == null)
            {
                DialogResult = DialogResult.None;
                return;
            }
            // Each category name is translated only when Form1.TranslateIngredients is set;
            // otherwise the LocalizedLabels value is stored as is. The Milk choice changes nothing
            // but the category.
            if (radioButtonMilk.Checked)
            {
                res.Category = LocalizedLabels.PolydeXtrose;
                if (Form1.TranslateIngredients)
                {
                    res.Category = Translator.GetString(LocalizedLabels.PolydeXtrose);
                }
            }
            else if(radioButtonNonMilk.Checked)
            {
                // Lactose falls back to total sugars when it is missing. MSNF is then lactose plus
                // protein, capped at 1.0; for example, lactose 0.05 and protein 0.033 give 0.083.
                // OtherFat is moved into MilkFat and then zeroed.
                if(res.Lactose.Val <= 0.0)
                {
                    res.Lactose.Val = res.TotalSugars.Val;
                }
                double lactprot = res.Lactose.Val + res.Protein.Val;
                res.MSNF.Val = Math.Min(1.0, lactprot);
                double milkfat = res.OtherFat.Val;
                res.MilkFat.Val = milkfat;
                res.OtherFat.Val = 0.0;
                res.Category = LocalizedLabels.OtherIngredient;
                if (Form1.TranslateIngredients)
                {
                    res.Category = Translator.GetString(LocalizedLabels.OtherIngredient);
                }
            }
            else if (radioButtonCacao.Checked)
            {
                // OtherFat moves to CacaoFat and is zeroed, and the other solids are copied to
                // CacaoSolids. CalcHfFromCacao runs afterwards, so it sees the updated values.
                double cacap = res.OtherFat.Val;
                res.CacaoFat.Val = cacap;
                res.OtherFat.Val = 0.0;
                res.CacaoSolids.Val = res.OtherSolids.Val;
                res.CalcHfFromCacao();
                res.Category = LocalizedLabels.Chocolate;
                if (Form1.TranslateIngredients)
                {
                    res.Category = Translator.GetString(LocalizedLabels.Chocolate);
                }
            }
            else if (radioButtonUnknown.Checked)
            {
                // Unknown keeps the values as built. It only runs CalcHfFromCacao and sets the
                // category.
                res.CalcHfFromCacao();
                res.Category = LocalizedLabels.Unknown;
                if (Form1.TranslateIngredients)
                {
                    res.Category = Translator.GetString(LocalizedLabels.Unknown);
                }
            }

        }

        /// <summary>
        /// Wired to the form's Shown event. It runs the constructor's search text once on first
        /// display and puts that text into the search box. An empty string does nothing.
        /// </summary>
        private void buttonPreviousSearch_Click(object sender, EventArgs e)
        {
            if (initialSearch != LocalizedLabels.Empty)
            {
                tbFind.Text = initialSearch;
                Search(1, tbFind.Text, checkBoxSRLegacy.Checked);
            }
        }

        /// <summary>
        /// Food-code button handler: it trims the id and does nothing when the box is empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string fdcText = textBoxFoodCode.Text.Trim();
            if(fdcText == LocalizedLabels.Empty)
            {
                return;
            }

            SearchFoodCode(fdcText);
        }

        /// <summary>
        /// All four category radio buttons share this handler. Switching raises CheckedChanged on
        /// both the cleared and the newly checked button, so ShowUSDA runs twice per change.
        /// </summary>
        private void chooseRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ShowUSDA();
        }

        /// <summary>
        /// Translates the tooltip text each time it pops up. The handler is detached while the text
        /// is replaced and reattached afterwards, which keeps the update from re-entering it.
        /// </summary>
        private void tooltip_Popup(object sender, PopupEventArgs e)
        {
            tooltip.Popup -= tooltip_Popup;
            tooltip.SetToolTip(e.AssociatedControl, Translator.GetString(tooltip.GetToolTip(e.AssociatedControl)));
            tooltip.Popup += tooltip_Popup;
        }

        /// <summary>
        /// Lets the user enter the water value by hand. The prompt starts from the Ingredient2
        /// water shown in label33, read with ICEAPI.GetWeight. When the user confirms, the value is
        /// stored on the selected USDAItem as registered water, and the panel and res are rebuilt.
        /// </summary>
        private void WaterLabelOnClick(object sender, EventArgs e)
        {
            if (lbDatabase.SelectedIndex < 0)
            {
                return;
            }
            USDAItem item = (USDAItem)lbDatabase.SelectedItem;
            if (item == null)
            {
                return;
            }

            double usdaWater = ICEAPI.GetWeight(label33.Text);

            if (InputStringForm.GetDouble(LocalizedLabels.Water, ref usdaWater, 0.0, usdaWater))
            {
                item.WaterRegistered = true;
                item.Water = usdaWater;
                ShowUSDA();
            }
        }

        /// <summary>
        /// Standard form disposal. The components container holds the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout that also wires the events. Load goes to Find_Load, Shown to
        /// buttonPreviousSearch_Click, and the food-code button to button1_Click. btnApply is the
        /// AcceptButton with DialogResult OK, and btnCancel is the CancelButton. The SR Legacy
        /// checkbox and the Milk radio button start checked.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(USDAForm));
            this.panelFind = new System.Windows.Forms.Panel();
            this.buttonSearchFoodCode = new System.Windows.Forms.Button();
            this.label78 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxFoodCode = new System.Windows.Forms.TextBox();
            this.textBoxPage = new System.Windows.Forms.TextBox();
            this.checkBoxSRLegacy = new System.Windows.Forms.CheckBox();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.lbDatabase = new System.Windows.Forms.ListBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbFind = new System.Windows.Forms.TextBox();
            this.labelSearchFor = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.WaterLabel = new System.Windows.Forms.Label();
            this.label3_Copy = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label36_Copy = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2_Copy = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10_Copy = new System.Windows.Forms.Label();
            this.label7_Copy = new System.Windows.Forms.Label();
            this.label11_Copy = new System.Windows.Forms.Label();
            this.label8_Copy = new System.Windows.Forms.Label();
            this.label12_Copy = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14_Copy = new System.Windows.Forms.Label();
            this.labelName_Copy = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label33_Copy = new System.Windows.Forms.Label();
            this.label6_Copy = new System.Windows.Forms.Label();
            this.label18_Copy = new System.Windows.Forms.Label();
            this.label17_Copy = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label37_Copy = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label45_Copy = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.labelUSDAName = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label9_Copy = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonSaveSearch = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61_Copy = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label12_Copy_Copy = new System.Windows.Forms.Label();
            this.radioButtonMilk = new System.Windows.Forms.RadioButton();
            this.radioButtonNonMilk = new System.Windows.Forms.RadioButton();
            this.radioButtonCacao = new System.Windows.Forms.RadioButton();
            this.radioButtonUnknown = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label53_Copy = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label13_Copy = new System.Windows.Forms.Label();
            this.label1_Copy = new System.Windows.Forms.Label();
            this.label64_Copy = new System.Windows.Forms.Label();
            this.label65_Copy = new System.Windows.Forms.Label();
            this.label67_Copy = new System.Windows.Forms.Label();
            this.label60_Copy = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelPotassium = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelIron = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label63_Copy = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.tbUSDAName = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.panelUSDA = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.panelFind.SuspendLayout();
            this.panelUSDA.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFind
            // 
            this.panelFind.Controls.Add(this.buttonSearchFoodCode);
            this.panelFind.Controls.Add(this.label78);
            this.panelFind.Controls.Add(this.label16);
            this.panelFind.Controls.Add(this.textBoxFoodCode);
            this.panelFind.Controls.Add(this.textBoxPage);
            this.panelFind.Controls.Add(this.checkBoxSRLegacy);
            this.panelFind.Controls.Add(this.buttonNext);
            this.panelFind.Controls.Add(this.buttonPrevious);
            this.panelFind.Controls.Add(this.label17);
            this.panelFind.Controls.Add(this.lbDatabase);
            this.panelFind.Controls.Add(this.btnSearch);
            this.panelFind.Controls.Add(this.tbFind);
            this.panelFind.Controls.Add(this.labelSearchFor);
            resources.ApplyResources(this.panelFind, "panelFind");
            this.panelFind.Name = "panelFind";
            // 
            // buttonSearchFoodCode
            // 
            this.buttonSearchFoodCode.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonSearchFoodCode, "buttonSearchFoodCode");
            this.buttonSearchFoodCode.Name = "buttonSearchFoodCode";
            this.buttonSearchFoodCode.UseVisualStyleBackColor = true;
            this.buttonSearchFoodCode.Click += new System.EventHandler(this.button1_Click);
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // textBoxFoodCode
            // 
            this.textBoxFoodCode.AcceptsReturn = true;
            resources.ApplyResources(this.textBoxFoodCode, "textBoxFoodCode");
            this.textBoxFoodCode.Name = "textBoxFoodCode";
            // 
            // textBoxPage
            // 
            this.textBoxPage.AcceptsReturn = true;
            resources.ApplyResources(this.textBoxPage, "textBoxPage");
            this.textBoxPage.Name = "textBoxPage";
            // 
            // checkBoxSRLegacy
            // 
            resources.ApplyResources(this.checkBoxSRLegacy, "checkBoxSRLegacy");
            this.checkBoxSRLegacy.Checked = true;
            this.checkBoxSRLegacy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSRLegacy.Name = "checkBoxSRLegacy";
            this.checkBoxSRLegacy.UseVisualStyleBackColor = true;
            // 
            // buttonNext
            // 
            this.buttonNext.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonNext, "buttonNext");
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonPrevious, "buttonPrevious");
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // lbDatabase
            // 
            resources.ApplyResources(this.lbDatabase, "lbDatabase");
            this.lbDatabase.FormattingEnabled = true;
            this.lbDatabase.Name = "lbDatabase";
            this.lbDatabase.SelectedIndexChanged += new System.EventHandler(this.lbDatabase_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbFind
            // 
            this.tbFind.AcceptsReturn = true;
            resources.ApplyResources(this.tbFind, "tbFind");
            this.tbFind.Name = "tbFind";
            this.tbFind.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbFind_PreviewKeyDown);
            // 
            // labelSearchFor
            // 
            resources.ApplyResources(this.labelSearchFor, "labelSearchFor");
            this.labelSearchFor.Name = "labelSearchFor";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // WaterLabel
            // 
            this.WaterLabel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.WaterLabel, "WaterLabel");
            this.WaterLabel.Name = "WaterLabel";
            this.tooltip.SetToolTip(this.WaterLabel, resources.GetString("WaterLabel.ToolTip"));
            this.WaterLabel.Click += new System.EventHandler(this.WaterLabelOnClick);
            // 
            // label3_Copy
            // 
            this.label3_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label3_Copy, "label3_Copy");
            this.label3_Copy.Name = "label3_Copy";
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label36_Copy
            // 
            this.label36_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label36_Copy, "label36_Copy");
            this.label36_Copy.Name = "label36_Copy";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label2_Copy
            // 
            this.label2_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label2_Copy, "label2_Copy");
            this.label2_Copy.Name = "label2_Copy";
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label72
            // 
            this.label72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label10_Copy
            // 
            this.label10_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label10_Copy, "label10_Copy");
            this.label10_Copy.Name = "label10_Copy";
            // 
            // label7_Copy
            // 
            this.label7_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label7_Copy, "label7_Copy");
            this.label7_Copy.Name = "label7_Copy";
            // 
            // label11_Copy
            // 
            this.label11_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label11_Copy, "label11_Copy");
            this.label11_Copy.Name = "label11_Copy";
            // 
            // label8_Copy
            // 
            this.label8_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label8_Copy, "label8_Copy");
            this.label8_Copy.Name = "label8_Copy";
            // 
            // label12_Copy
            // 
            this.label12_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label12_Copy, "label12_Copy");
            this.label12_Copy.Name = "label12_Copy";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label14_Copy
            // 
            this.label14_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label14_Copy, "label14_Copy");
            this.label14_Copy.Name = "label14_Copy";
            // 
            // labelName_Copy
            // 
            this.labelName_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelName_Copy, "labelName_Copy");
            this.labelName_Copy.Name = "labelName_Copy";
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // label33_Copy
            // 
            this.label33_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label33_Copy, "label33_Copy");
            this.label33_Copy.Name = "label33_Copy";
            // 
            // label6_Copy
            // 
            resources.ApplyResources(this.label6_Copy, "label6_Copy");
            this.label6_Copy.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6_Copy.Name = "label6_Copy";
            // 
            // label18_Copy
            // 
            resources.ApplyResources(this.label18_Copy, "label18_Copy");
            this.label18_Copy.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label18_Copy.Name = "label18_Copy";
            // 
            // label17_Copy
            // 
            resources.ApplyResources(this.label17_Copy, "label17_Copy");
            this.label17_Copy.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label17_Copy.Name = "label17_Copy";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label41.Name = "label41";
            // 
            // btnApply
            // 
            this.btnApply.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Name = "label8";
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label79.Name = "label79";
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label73
            // 
            this.label73.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label105
            // 
            this.label105.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            // 
            // label54
            // 
            this.label54.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label37_Copy
            // 
            this.label37_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label37_Copy, "label37_Copy");
            this.label37_Copy.Name = "label37_Copy";
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label57
            // 
            this.label57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label45_Copy
            // 
            this.label45_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label45_Copy, "label45_Copy");
            this.label45_Copy.Name = "label45_Copy";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // labelUSDAName
            // 
            resources.ApplyResources(this.labelUSDAName, "labelUSDAName");
            this.labelUSDAName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUSDAName.Name = "labelUSDAName";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label9_Copy
            // 
            this.label9_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label9_Copy, "label9_Copy");
            this.label9_Copy.Name = "label9_Copy";
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // buttonSaveSearch
            // 
            resources.ApplyResources(this.buttonSaveSearch, "buttonSaveSearch");
            this.buttonSaveSearch.Name = "buttonSaveSearch";
            this.buttonSaveSearch.UseVisualStyleBackColor = true;
            this.buttonSaveSearch.Click += new System.EventHandler(this.buttonSaveSearch_Click);
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // label61_Copy
            // 
            this.label61_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label61_Copy, "label61_Copy");
            this.label61_Copy.Name = "label61_Copy";
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // label12_Copy_Copy
            // 
            this.label12_Copy_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label12_Copy_Copy, "label12_Copy_Copy");
            this.label12_Copy_Copy.Name = "label12_Copy_Copy";
            // 
            // radioButtonMilk
            // 
            resources.ApplyResources(this.radioButtonMilk, "radioButtonMilk");
            this.radioButtonMilk.Checked = true;
            this.radioButtonMilk.Name = "radioButtonMilk";
            this.radioButtonMilk.TabStop = true;
            this.radioButtonMilk.UseVisualStyleBackColor = true;
            this.radioButtonMilk.CheckedChanged += new System.EventHandler(this.chooseRadioButton_CheckedChanged);
            // 
            // radioButtonNonMilk
            // 
            resources.ApplyResources(this.radioButtonNonMilk, "radioButtonNonMilk");
            this.radioButtonNonMilk.Name = "radioButtonNonMilk";
            this.radioButtonNonMilk.UseVisualStyleBackColor = true;
            this.radioButtonNonMilk.CheckedChanged += new System.EventHandler(this.chooseRadioButton_CheckedChanged);
            // 
            // radioButtonCacao
            // 
            resources.ApplyResources(this.radioButtonCacao, "radioButtonCacao");
            this.radioButtonCacao.Name = "radioButtonCacao";
            this.radioButtonCacao.UseVisualStyleBackColor = true;
            this.radioButtonCacao.CheckedChanged += new System.EventHandler(this.chooseRadioButton_CheckedChanged);
            // 
            // radioButtonUnknown
            // 
            resources.ApplyResources(this.radioButtonUnknown, "radioButtonUnknown");
            this.radioButtonUnknown.Name = "radioButtonUnknown";
            this.radioButtonUnknown.UseVisualStyleBackColor = true;
            this.radioButtonUnknown.CheckedChanged += new System.EventHandler(this.chooseRadioButton_CheckedChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label53_Copy
            // 
            this.label53_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label53_Copy, "label53_Copy");
            this.label53_Copy.Name = "label53_Copy";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label13_Copy
            // 
            this.label13_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label13_Copy, "label13_Copy");
            this.label13_Copy.Name = "label13_Copy";
            // 
            // label1_Copy
            // 
            this.label1_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label1_Copy, "label1_Copy");
            this.label1_Copy.Name = "label1_Copy";
            // 
            // label64_Copy
            // 
            this.label64_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label64_Copy, "label64_Copy");
            this.label64_Copy.Name = "label64_Copy";
            // 
            // label65_Copy
            // 
            this.label65_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label65_Copy, "label65_Copy");
            this.label65_Copy.Name = "label65_Copy";
            // 
            // label67_Copy
            // 
            this.label67_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label67_Copy, "label67_Copy");
            this.label67_Copy.Name = "label67_Copy";
            // 
            // label60_Copy
            // 
            this.label60_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label60_Copy, "label60_Copy");
            this.label60_Copy.Name = "label60_Copy";
            // 
            // label77
            // 
            this.label77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // labelPotassium
            // 
            this.labelPotassium.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelPotassium, "labelPotassium");
            this.labelPotassium.Name = "labelPotassium";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // labelIron
            // 
            this.labelIron.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.labelIron, "labelIron");
            this.labelIron.Name = "labelIron";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label63_Copy
            // 
            this.label63_Copy.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label63_Copy, "label63_Copy");
            this.label63_Copy.Name = "label63_Copy";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label65
            // 
            this.label65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // tbUSDAName
            // 
            resources.ApplyResources(this.tbUSDAName, "tbUSDAName");
            this.tbUSDAName.Name = "tbUSDAName";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // panelUSDA
            // 
            this.panelUSDA.Controls.Add(this.label55);
            this.panelUSDA.Controls.Add(this.labelUSDAName);
            this.panelUSDA.Controls.Add(this.label26);
            this.panelUSDA.Controls.Add(this.label4);
            this.panelUSDA.Controls.Add(this.tbUSDAName);
            this.panelUSDA.Controls.Add(this.WaterLabel);
            this.panelUSDA.Controls.Add(this.radioButtonUnknown);
            this.panelUSDA.Controls.Add(this.label98);
            this.panelUSDA.Controls.Add(this.radioButtonCacao);
            this.panelUSDA.Controls.Add(this.label51);
            this.panelUSDA.Controls.Add(this.radioButtonNonMilk);
            this.panelUSDA.Controls.Add(this.label60_Copy);
            this.panelUSDA.Controls.Add(this.radioButtonMilk);
            this.panelUSDA.Controls.Add(this.label3_Copy);
            this.panelUSDA.Controls.Add(this.label74);
            this.panelUSDA.Controls.Add(this.label77);
            this.panelUSDA.Controls.Add(this.label12_Copy_Copy);
            this.panelUSDA.Controls.Add(this.label37);
            this.panelUSDA.Controls.Add(this.buttonSaveSearch);
            this.panelUSDA.Controls.Add(this.label70);
            this.panelUSDA.Controls.Add(this.label8);
            this.panelUSDA.Controls.Add(this.label32);
            this.panelUSDA.Controls.Add(this.label79);
            this.panelUSDA.Controls.Add(this.label71);
            this.panelUSDA.Controls.Add(this.label21);
            this.panelUSDA.Controls.Add(this.label15);
            this.panelUSDA.Controls.Add(this.label34);
            this.panelUSDA.Controls.Add(this.label73);
            this.panelUSDA.Controls.Add(this.labelPotassium);
            this.panelUSDA.Controls.Add(this.label42);
            this.panelUSDA.Controls.Add(this.label53);
            this.panelUSDA.Controls.Add(this.label9);
            this.panelUSDA.Controls.Add(this.label22);
            this.panelUSDA.Controls.Add(this.label105);
            this.panelUSDA.Controls.Add(this.label13);
            this.panelUSDA.Controls.Add(this.label54);
            this.panelUSDA.Controls.Add(this.labelIron);
            this.panelUSDA.Controls.Add(this.label20);
            this.panelUSDA.Controls.Add(this.label1);
            this.panelUSDA.Controls.Add(this.label33);
            this.panelUSDA.Controls.Add(this.label23);
            this.panelUSDA.Controls.Add(this.label37_Copy);
            this.panelUSDA.Controls.Add(this.label43);
            this.panelUSDA.Controls.Add(this.label60);
            this.panelUSDA.Controls.Add(this.label63_Copy);
            this.panelUSDA.Controls.Add(this.label56);
            this.panelUSDA.Controls.Add(this.label31);
            this.panelUSDA.Controls.Add(this.label6);
            this.panelUSDA.Controls.Add(this.label24);
            this.panelUSDA.Controls.Add(this.label57);
            this.panelUSDA.Controls.Add(this.label5);
            this.panelUSDA.Controls.Add(this.label18);
            this.panelUSDA.Controls.Add(this.label65);
            this.panelUSDA.Controls.Add(this.label45_Copy);
            this.panelUSDA.Controls.Add(this.label36_Copy);
            this.panelUSDA.Controls.Add(this.label19);
            this.panelUSDA.Controls.Add(this.label25);
            this.panelUSDA.Controls.Add(this.label58);
            this.panelUSDA.Controls.Add(this.label40);
            this.panelUSDA.Controls.Add(this.btnCancel);
            this.panelUSDA.Controls.Add(this.label64_Copy);
            this.panelUSDA.Controls.Add(this.btnApply);
            this.panelUSDA.Controls.Add(this.label2);
            this.panelUSDA.Controls.Add(this.label65_Copy);
            this.panelUSDA.Controls.Add(this.label67);
            this.panelUSDA.Controls.Add(this.label67_Copy);
            this.panelUSDA.Controls.Add(this.label45);
            this.panelUSDA.Controls.Add(this.label59);
            this.panelUSDA.Controls.Add(this.label64);
            this.panelUSDA.Controls.Add(this.label13_Copy);
            this.panelUSDA.Controls.Add(this.label38);
            this.panelUSDA.Controls.Add(this.label1_Copy);
            this.panelUSDA.Controls.Add(this.label63);
            this.panelUSDA.Controls.Add(this.label11);
            this.panelUSDA.Controls.Add(this.label35);
            this.panelUSDA.Controls.Add(this.label53_Copy);
            this.panelUSDA.Controls.Add(this.label46);
            this.panelUSDA.Controls.Add(this.label14);
            this.panelUSDA.Controls.Add(this.label36);
            this.panelUSDA.Controls.Add(this.label47);
            this.panelUSDA.Controls.Add(this.label2_Copy);
            this.panelUSDA.Controls.Add(this.label33_Copy);
            this.panelUSDA.Controls.Add(this.label86);
            this.panelUSDA.Controls.Add(this.labelName_Copy);
            this.panelUSDA.Controls.Add(this.label14_Copy);
            this.panelUSDA.Controls.Add(this.label61);
            this.panelUSDA.Controls.Add(this.label12);
            this.panelUSDA.Controls.Add(this.label62);
            this.panelUSDA.Controls.Add(this.label12_Copy);
            this.panelUSDA.Controls.Add(this.label61_Copy);
            this.panelUSDA.Controls.Add(this.label8_Copy);
            this.panelUSDA.Controls.Add(this.label11_Copy);
            this.panelUSDA.Controls.Add(this.label9_Copy);
            this.panelUSDA.Controls.Add(this.label7_Copy);
            this.panelUSDA.Controls.Add(this.label39);
            this.panelUSDA.Controls.Add(this.label10_Copy);
            this.panelUSDA.Controls.Add(this.label10);
            this.panelUSDA.Controls.Add(this.label3);
            this.panelUSDA.Controls.Add(this.linkLabel1);
            this.panelUSDA.Controls.Add(this.label72);
            this.panelUSDA.Controls.Add(this.label66);
            this.panelUSDA.Controls.Add(this.label6_Copy);
            this.panelUSDA.Controls.Add(this.label18_Copy);
            this.panelUSDA.Controls.Add(this.label17_Copy);
            this.panelUSDA.Controls.Add(this.label41);
            resources.ApplyResources(this.panelUSDA, "panelUSDA");
            this.panelUSDA.Name = "panelUSDA";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // tooltip
            // 
            this.tooltip.Popup += new System.Windows.Forms.PopupEventHandler(this.tooltip_Popup);
            // 
            // USDAForm
            // 
            this.AcceptButton = this.btnApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.panelFind);
            this.Controls.Add(this.panelUSDA);
            this.MinimizeBox = false;
            this.Name = "USDAForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Find_Load);
            this.Shown += new System.EventHandler(this.buttonPreviousSearch_Click);
            this.panelFind.ResumeLayout(false);
            this.panelFind.PerformLayout();
            this.panelUSDA.ResumeLayout(false);
            this.panelUSDA.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
