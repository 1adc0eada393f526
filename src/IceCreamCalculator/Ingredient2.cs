/*
 * Holds one ingredient's or mixture's composition as a set of IngredientItem2 nutrient values,
 * along with its label ingredient list and allergy list, and moves it between calculator code,
 * other Ingredient2 objects and a MySQL table. Data arrives through the Ingredient-converting
 * constructor, through CopyFrom and CopyNutrientsFrom, or by combining two objects with MergeWith.
 * Setting Weight, FinalWeight or FinalWater pushes all three into the stored items through
 * UpdateWeights, and ScaleWithFinal later reads each item's WVal to turn them back into per-weight
 * values. Sugar, TSNF, OtherFat, UnsaturatedFat, EnergyKJ and CarbohydratesEU are recomputed from
 * other items on every read, and the profile methods rebuild every nutrient from the milk fat
 * fraction alone. The database methods build statement text from StringTable pieces and run it
 * over a new MySqlConnector connection per call.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using Localization;

namespace IceCreamCalculator
{
    /// <summary>
    /// Marked serializable, and sorts by Name through CompareTo.
    /// </summary>
    [System.Serializable]
    public class Ingredient2 : System.IComparable
    {
        /// <summary>
        /// Read by ToString, CompareTo and the name checks in IsMilk and IsCream, and written by
        /// both InsertNew and SaveToDatabase.
        /// </summary>
        public String Name = StringTable.GetText3(); //name of ingredient, friendly
        /// <summary>
        /// A value of zero or below means the object has no database row: SaveToDatabase returns
        /// without doing anything in that case, InsertNew fills this from the inserted row, and
        /// DeleteFromDatabase sets it back to -1.
        /// </summary>
        public int DBID = -1; //id of data in database

        /// <summary>
        /// Copied from the source Ingredient in the converting constructor and from the source
        /// object in CopyFrom, and saved as escaped text.
        /// </summary>
        public String Category = StringTable.GetText3(); //category of ingredient, can be parsed on recall
        public String CategoryUntranslated = StringTable.GetText3(); //fixed category of ingredient, loaded from a string
        public String Comment = StringTable.GetText3(); //Comments with attached data

        /// <summary>
        /// Carried over by CopyFrom and written as escaped text by SaveToDatabase.
        /// </summary>
        public String UserName = StringTable.GetText3();

        /// <summary>
        /// Starts at construction time, and CopyFrom replaces it with the source object's value.
        /// </summary>
        public DateTime LastModified = DateTime.Now;
        /// <summary>
        /// The default constructor replaces this with a fresh Guid string and the Ingredient
        /// constructor sets it to StringTable.GetText3(). CopyFrom copies it, so a copy shares its
        /// source's guid.
        /// </summary>
        public String guid = StringTable.GetText3(); //queryable GUID for item edit history

        /// <summary>
        /// CopyFrom clears this list and adds each source string to it, so the two objects never
        /// share one list instance.
        /// </summary>
        public List<String> Files = new List<string>();

        /// <summary>
        /// Carried over by CopyFrom and saved as 1 or 0.
        /// </summary>
        public bool Verified = false; //verified = true means do not overwrite this data without consent.

        //Used for merging ingredient lists
        public bool AutoBalance = false; //auto balance sugars
        /// <summary>
        /// The Ingredient constructor sets this to true exactly when the source ingredient's Type
        /// is Dairy.
        /// </summary>
        public bool AutomaticDairy = false; //automatically calculate non fat dairy milk solids 

        public bool Compare = false; //draw green arrow next to this ingredient


        //UI Inputs
        public Double PortionSize = 100; //portion size used when dividing approximately into serving sizes (maybe better to use a range then to avoid partial portions)
        /// <summary>
        /// Each assignment runs UpdateWeights, which passes the current Weight, FinalWeight and
        /// FinalWater to every stored item. Setting all three in turn, as CopyFrom does, therefore
        /// runs that pass three times, with the later weights still at their old values during the
        /// earlier passes.
        /// </summary>
        public Double Weight
        {
            get { return weight; }
            set { weight = value; UpdateWeights(); }
        } //total mixture weight start weight (amount)
        /// <summary>
        /// Divides every value in ScaleWithFinal and is used by Volume and PFinalWaterStr, so a
        /// value of zero gives infinities or NaN in double arithmetic rather than an exception.
        /// </summary>
        public Double FinalWeight
        {
            get { return finalWeight; }
            set { finalWeight = value; UpdateWeights(); }
        } //total mixture weight end weight
        /// <summary>
        /// ScaleWithFinal sets Water.Val straight from this field, FinalWater / FinalWeight, and
        /// does not use Water's own WVal.
        /// </summary>
        public Double FinalWater
        {
            get { return finalWater; }
            set { finalWater = value; UpdateWeights(); }
        } //total mixture weight water


        /// <summary>
        /// The result is FinalWeight scaled down by 1000 and then divided by Density; for example,
        /// FinalWeight 1000 with Density 1.25 gives 1 / 1.25 = 0.8.
        /// </summary>
        public Double Volume { get { return (FinalWeight * 0.001 / Density); } }
        /// <summary>
        /// Multiplies vol by Density and applies no scaling factor.
        /// </summary>
        public double WeightFromVolume(double vol)
        {
            return ((Density * vol));
        }
        /// <summary>
        /// Treats the mix as fat, nonfat solids and water and sums the space each takes per unit of
        /// weight, with fat divided by 0.9, TSNF by 1.58 and water counted as 1 - TotalSolids.
        /// Example: TotalFat 0.1 and TotalSolids 0.35 give TSNF 0.25, so the sum is 0.1111 + 0.1582
        /// + 0.65 = 0.9193 and Density is about 1.088. Reading TSNF refreshes its cached item.
        /// </summary>
        public Double Density
        {
            get
            {
                return 1 / ((TotalFat.Val / 0.9) + (TSNF.Val / 1.58) + (1 - TotalSolids.Val));
            }
        }
        /// <summary>
        /// These text forms use the invariant culture, so the decimal separator does not change
        /// with the user's locale.
        /// </summary>
        public String WeightStr { get { return Weight.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture); } }
        public String FinalWeightStr { get { return FinalWeight.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture); } }
        public String FinalWaterStr { get { return FinalWater.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture); } }
        /// <summary>
        /// The percentage of the final weight that is water; for example, FinalWater 300 over
        /// FinalWeight 1000 gives 30.
        /// </summary>
        public String PFinalWaterStr { get { return (100.0 * FinalWater / FinalWeight).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture); } }


        /// <summary>
        /// The setter swaps in a whole list reference. CopyFrom, MergeWith and the allergy text
        /// methods all work on whichever list is current.
        /// </summary>
        public List<AllergyInfo> Allergy
        {
            get { return this.allergy; }
            set { this.allergy = value; }
        }

        /// <summary>
        /// The setter replaces the list reference. Several text methods below sort whatever list is
        /// current in place.
        /// </summary>
        public List<IngredientData> Ingredients
        {
            get { return this.ingredients; }
            set { this.ingredients = value; }
        }

        public String IngredientAmountStr { get { return IngredientAmount.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture); } }

        /// <summary>
        /// Adds up Amount over all label entries and gives 0 for an empty list. After MergeWith the
        /// amounts are weight shares of the merged total, so this sum reflects the mix rather than
        /// any one input.
        /// </summary>
        public double IngredientAmount
        {
            get
            {
                double sum = 0;
                foreach (IngredientData ig in Ingredients)
                {
                    sum += ig.Amount;
                }
                return sum;
            }
        }
        /// <summary>
        /// Sorts the shared Ingredients list in place, largest Amount first, so the new order is
        /// seen by every later reader. It then joins the names with the GetText670 separator, or
        /// returns StringTable.GetText3() when the list is empty. List.Sort is not stable, so
        /// entries with equal amounts may come out in any order.
        /// </summary>
        public String IngredientsStrings()
        {
            //Load ingredients
            Ingredients.Sort((x, y) => y.Amount.CompareTo(x.Amount)); //largest to smallest

            List<String> s = new List<string>();

            foreach (IngredientData ig in Ingredients)
            {
                s.Add(ig.Name);
            }

            if (s.Count > 0)
                return String.Join(StringTable.GetText670(), s);
            else
                return StringTable.GetText3();
        }
        /// <summary>
        /// Same order and joining as IngredientsStrings, except that entries flagged Highlight are
        /// wrapped between GetText1356 and GetText1357 before joining.
        /// </summary>
        public String IngredientsStringsRTF()
        {
            //Load ingredients
            Ingredients.Sort((x, y) => y.Amount.CompareTo(x.Amount)); //largest to smallest

            List<String> s = new List<string>();

            foreach (IngredientData ig in Ingredients)
            {
                if (ig.Highlight)
                    s.Add(StringTable.GetText1356() + ig.Name + StringTable.GetText1357());
                else
                    s.Add(ig.Name);
            }

            if (s.Count > 0)
                return String.Join(StringTable.GetText670(), s);
            else
                return StringTable.GetText3();
        }

        /// <summary>
        /// Groups the label entries by their Category key after the in-place descending sort, so
        /// each group's list stays in descending Amount order. The lists hold the same
        /// IngredientData objects as Ingredients, so edits made through the dictionary also change
        /// this ingredient's entries. Dictionary lookups throw if a Category is null.
        /// </summary>
        public Dictionary<string, List<IngredientData>> IngredientsCategory()
        {
            var ingredientsByCategory = new Dictionary<string, List<IngredientData>>();
            Ingredients.Sort((x, y) => y.Amount.CompareTo(x.Amount)); //largest to smallest

            foreach (IngredientData ig in Ingredients)
            {
                if (!ingredientsByCategory.ContainsKey(ig.Category))
                {
                    ingredientsByCategory[ig.Category] = new List<IngredientData>();
                }

                ingredientsByCategory[ig.Category].Add(ig);
            }
            return ingredientsByCategory;
        }
        /// <summary>
        /// Builds the same grouping as IngredientsCategory but keeps only names, then turns each
        /// group into one joined string under its category key.
        /// </summary>
        public Dictionary<string, string> IngredientsStringsCategory()
        {
            var ingredientsByCategory = new Dictionary<string, List<string>>();

            Ingredients.Sort((x, y) => y.Amount.CompareTo(x.Amount)); //largest to smallest

            foreach (IngredientData ig in Ingredients)
            {
                if (!ingredientsByCategory.ContainsKey(ig.Category))
                {
                    ingredientsByCategory[ig.Category] = new List<string>();
                }

                ingredientsByCategory[ig.Category].Add(ig.Name);
            }
            var categorizedIngredients = new Dictionary<string, string>();
            // Join each category's ingredients with a comma
            foreach (var category in ingredientsByCategory)
            {
                categorizedIngredients[category.Key] = String.Join(StringTable.GetText670(), category.Value);
            }

            return categorizedIngredients;
        }

        /// <summary>
        /// Builds per-category name lists with Highlight wrapping as in IngredientsStringsRTF. Each
        /// category becomes its key followed by GetText838 and the joined names, and the categories
        /// are then joined with GetText662; an empty Ingredients list gives an empty join.
        /// </summary>
        public String IngredientsStringsCategoryRTF()
        {
            var ingredientsByCategory = new Dictionary<string, List<string>>();

            Ingredients.Sort((x, y) => y.Amount.CompareTo(x.Amount)); //largest to smallest

            foreach (IngredientData ig in Ingredients)
            {
                if (!ingredientsByCategory.ContainsKey(ig.Category))
                {
                    ingredientsByCategory[ig.Category] = new List<string>();
                }
                if (ig.Highlight)
                    ingredientsByCategory[ig.Category].Add(StringTable.GetText1356() + ig.Name + StringTable.GetText1357());
                else
                    ingredientsByCategory[ig.Category].Add(ig.Name);
            }
            var categoryStrings = new List<string>();
            // Join each category's ingredients with a comma
            foreach (var category in ingredientsByCategory)
            {
                categoryStrings.Add(category.Key + StringTable.GetText838() + String.Join(StringTable.GetText670(), category.Value));
            }

            // Join all category strings with a semicolon
            return String.Join(StringTable.GetText662(), categoryStrings);
        }
        /// <summary>
        /// Lists allergens flagged either Contains or Trace, in the order they appear in Allergy.
        /// </summary>
        public String AllergyStrings()
        {
            List<String> s = new List<string>();

            foreach (AllergyInfo al in Allergy)
            {
                if (al.Contains || al.Trace)
                {
                    s.Add(al.Name);
                }
            }

            if (s.Count > 0)
                return String.Join(StringTable.GetText670(), s);
            else
                return StringTable.GetText3();
        }
        /// <summary>
        /// Only allergens flagged Contains.
        /// </summary>
        public String AllergyContain()
        {
            List<String> s = new List<string>();

            foreach (AllergyInfo al in Allergy)
            {
                if (al.Contains)
                {
                    s.Add(al.Name);
                }
            }

            if (s.Count > 0)
                return String.Join(StringTable.GetText670(), s);
            else
                return StringTable.GetText3();
        }
        /// <summary>
        /// Trace-only allergens; anything also flagged Contains is left out, so a name appears in
        /// at most one of AllergyContain and AllergyTrace.
        /// </summary>
        public String AllergyTrace()
        {
            List<String> s = new List<string>();

            foreach (AllergyInfo al in Allergy)
            {
                if (al.Trace && !al.Contains)
                {
                    s.Add(al.Name);
                }
            }

            if (s.Count > 0)
                return String.Join(StringTable.GetText670(), s);
            else
                return StringTable.GetText3();
        }

        //Label Info
        public IngredientItem2 EnergyKJ //FOOD ENERGY
        {
            // Rebuilt on every read: it copies Energy's three weights and multiplies Energy.Val by
            // 4.184 to give kilojoules, so 2 kcal becomes 8.368. The same cached object is
            // returned each time, so a reference kept from an earlier read changes on the next
            // read.
            get
            {
                energyKJ.Weight = Energy.Weight;
                energyKJ.FinalWeight = Energy.FinalWeight;
                energyKJ.FinalWater = Energy.FinalWater;
                energyKJ.Val = Energy.Val * 4.184;
                return energyKJ;
            }
        }
        public IngredientItem2 CarbohydratesEU //CARBOHYDRATES
        {
            // Carbohydrates minus Fiber, recomputed on each read with Carbohydrates' weights; for
            // example, 0.25 - 0.02 gives 0.23.
            get
            {
                carbohydratesEU.Weight = Carbohydrates.Weight;
                carbohydratesEU.FinalWeight = Carbohydrates.FinalWeight;
                carbohydratesEU.FinalWater = Carbohydrates.FinalWater;
                carbohydratesEU.Val = Carbohydrates.Val - Fiber.Val;
                return carbohydratesEU;
            }
        }
        public IngredientItem2 OtherFat //RAW DATA, NOT DISPLAYED
        {
            // Derived as the fat that is neither cacao nor milk fat, for example 0.2 - 0.05 - 0.1
            // = 0.05, using TotalFat's weights. Its Val reflects the three source items at the
            // moment of reading.
            get
            {
                otherFat.Weight = TotalFat.Weight;
                otherFat.FinalWeight = TotalFat.FinalWeight;
                otherFat.FinalWater = TotalFat.FinalWater;
                otherFat.Val = TotalFat.Val - CacaoFat.Val - MilkFat.Val;
                return otherFat;
            }
        }

        public IngredientItem2 UnsaturatedFat //FAT SATURATED FATTY ACIDS
        {
            // Computed on each read as TotalFat minus SaturatedFat, with weights taken from
            // SaturatedFat; for example, 0.1 - 0.06 gives 0.04.
            get
            {
                unsaturatedFat.Weight = SaturatedFat.Weight;
                unsaturatedFat.FinalWeight = SaturatedFat.FinalWeight;
                unsaturatedFat.FinalWater = SaturatedFat.FinalWater;
                unsaturatedFat.Val = TotalFat.Val - SaturatedFat.Val;
                return unsaturatedFat;
            }
        }
        /// <summary>
        /// A stored item set from kcal values (KCALCalculated or CalcKCAL); EnergyKJ is derived
        /// from it.
        /// </summary>
        public IngredientItem2 Energy
        {
            get { return energy; }
            set { energy = value; }
        }
        public IngredientItem2 Water
        {
            get { return water; }
            set { water = value; }
        }
        public IngredientItem2 TotalFat
        {
            get { return totalFat; }
            set { totalFat = value; }
        }
        public IngredientItem2 SaturatedFat
        {
            get { return saturatedFat; }
            set { saturatedFat = value; }
        }
        public IngredientItem2 TransFat
        {
            get { return transFat; }
            set { transFat = value; }
        }
        public IngredientItem2 CacaoFat
        {
            get { return cacaoFat; }
            set { cacaoFat = value; }
        }
        public IngredientItem2 MilkFat
        {
            get { return milkFat; }
            set { milkFat = value; }
        }
        public IngredientItem2 Cholesterol
        {
            get { return cholesterol; }
            set { cholesterol = value; }
        }
        public IngredientItem2 Sodium
        {
            get { return sodium; }
            set { sodium = value; }
        }
        public IngredientItem2 Salt
        {
            get { return salt; }
            set { salt = value; }
        }
        public IngredientItem2 Alcohol
        {
            get { return alcohol; }
            set { alcohol = value; }
        }
        public IngredientItem2 Carbohydrates
        {
            get { return carbohydrates; }
            set { carbohydrates = value; }
        }
        public IngredientItem2 Fiber
        {
            get { return fiber; }
            set { fiber = value; }
        }
        public IngredientItem2 TotalSugars
        {
            get { return totalSugars; }
            set { totalSugars = value; }
        }
        /// <summary>
        /// TotalSugars minus Lactose, recomputed on each read; for example, 0.2 - 0.05 gives 0.15.
        /// SaveToDatabase stores this derived value as well as TotalSugars.
        /// </summary>
        public IngredientItem2 Sugar
        {
            get
            {
                sugar.Weight = TotalSugars.Weight;
                sugar.FinalWeight = TotalSugars.FinalWeight;
                sugar.FinalWater = TotalSugars.FinalWater;
                sugar.Val = TotalSugars.Val - Lactose.Val;
                return sugar;
            }
        }
        /// <summary>
        /// Total solids not fat, computed on each read as TotalSolids minus TotalFat with
        /// TotalSolids' weights; for example, 0.35 - 0.1 gives 0.25. Density relies on this value.
        /// </summary>
        public IngredientItem2 TSNF
        {
            get
            {
                tsnf.Weight = TotalSolids.Weight;
                tsnf.FinalWeight = TotalSolids.FinalWeight;
                tsnf.FinalWater = TotalSolids.FinalWater;
                tsnf.Val = TotalSolids.Val - TotalFat.Val;
                return tsnf;
            }
        }
        public IngredientItem2 AddedSugars
        {
            get { return addedSugars; }
            set { addedSugars = value; }
        }
        public IngredientItem2 Polyols
        {
            get { return polyols; }
            set { polyols = value; }
        }
        /// <summary>
        /// Loaded from the same source TotalSugar as TotalSugars in the converting constructor, and
        /// set alongside TotalSugars by both profile methods.
        /// </summary>
        public IngredientItem2 TotSugarLabel
        {
            get { return totSugarLabel; }
            set { totSugarLabel = value; }
        }
        public IngredientItem2 Lactose
        {
            get { return lactose; }
            set { lactose = value; }
        }

        public IngredientItem2 Protein
        {
            get { return protein; }
            set { protein = value; }
        }
        public IngredientItem2 VitaminD
        {
            get { return vitaminD; }
            set { vitaminD = value; }
        }
        public IngredientItem2 Calcium
        {
            get { return calcium; }
            set { calcium = value; }
        }
        public IngredientItem2 Iron
        {
            get { return iron; }
            set { iron = value; }
        }
        public IngredientItem2 Potassium
        {
            get { return potassium; }
            set { potassium = value; }
        }
        public IngredientItem2 OtherSolids
        {
            get { return otherSolids; }
            set { otherSolids = value; }
        }

        public IngredientItem2 CacaoSolids
        {
            get { return cacaoSolids; }
            set { cacaoSolids = value; }
        }
        public IngredientItem2 TotalSolids
        {
            get { return totalSolids; }
            set { totalSolids = value; }
        }
        public IngredientItem2 MSNF
        {
            get { return msnf; }
            set { msnf = value; }
        }

        public IngredientItem2 Stabilizers
        {
            get { return stabilizers; }
            set { stabilizers = value; }
        }
        public IngredientItem2 Emulsifiers
        {
            get { return emulsifiers; }
            set { emulsifiers = value; }
        }

        /// <summary>
        /// Both profile methods set PAC and POD directly from their sugar estimates.
        /// </summary>
        public IngredientItem2 PAC
        {
            get { return pac; }
            set { pac = value; }
        }
        public IngredientItem2 POD
        {
            get { return pod; }
            set { pod = value; }
        }

        public IngredientItem2 HF
        {
            get { return hf; }
            set { hf = value; }
        }
        /// <summary>
        /// The converting constructor stores the source cost multiplied by 0.001, for example 5000
        /// becomes 5, and ClearNutrients resets it to zero.
        /// </summary>
        public IngredientItem2 CostPerKg
        {
            get { return costPerKg; }
            set { costPerKg = value; }
        }


        //additional inputs
        public double GramPermL
        {
            // Not an IngredientItem2, so MergeWith combines it through the static
            // IngredientItem2.Merge with both original weights, and CopyNutrientsFrom copies it
            // directly.
            get { return gramPerMl; }
            set { gramPerMl = value; }
        }

        private List<AllergyInfo> allergy = new List<AllergyInfo>();

        private List<IngredientData> ingredients = new List<IngredientData>();
        /// <summary>
        /// Cached result objects for the derived getters. Each is overwritten whenever its getter
        /// runs, so none of them holds independent state.
        /// </summary>
        private IngredientItem2 energyKJ = new IngredientItem2(StringTable.GetText1348(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 carbohydratesEU = new IngredientItem2(StringTable.GetText1337(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 otherFat = new IngredientItem2(StringTable.GetText200(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 unsaturatedFat = new IngredientItem2(StringTable.GetText1349(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        /// <summary>
        /// Each item receives a display name, a unit text, a number and the GetText26 format. Items
        /// sharing the GetText1351 unit text all pass 1000, VitaminD passes 1000000 and CostPerKg
        /// passes 10; these are handed to IngredientItem2 unchanged.
        /// </summary>
        private IngredientItem2 energy = new IngredientItem2(StringTable.GetText197(), StringTable.GetText1350(), 1d, StringTable.GetText26());
        private IngredientItem2 water = new IngredientItem2(StringTable.GetText158(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 totalFat = new IngredientItem2(StringTable.GetText185(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 saturatedFat = new IngredientItem2(StringTable.GetText198(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 transFat = new IngredientItem2(StringTable.GetText199(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 cacaoFat = new IngredientItem2(StringTable.GetText184(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 milkFat = new IngredientItem2(StringTable.GetText183(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 cholesterol = new IngredientItem2(StringTable.GetText201(), StringTable.GetText1351(), 1000d, StringTable.GetText26());
        private IngredientItem2 sodium = new IngredientItem2(StringTable.GetText202(), StringTable.GetText1351(), 1000d, StringTable.GetText26());
        private IngredientItem2 salt = new IngredientItem2(StringTable.GetText192(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 alcohol = new IngredientItem2(StringTable.GetText193(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 carbohydrates = new IngredientItem2(StringTable.GetText203(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 fiber = new IngredientItem2(StringTable.GetText204(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 totalSugars = new IngredientItem2(StringTable.GetText186(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 sugar = new IngredientItem2(StringTable.GetText32(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 tsnf = new IngredientItem2(StringTable.GetText214(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 addedSugars = new IngredientItem2(StringTable.GetText205(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 polyols = new IngredientItem2(StringTable.GetText207(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 totSugarLabel = new IngredientItem2(StringTable.GetText1352(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 lactose = new IngredientItem2(StringTable.GetText165(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 protein = new IngredientItem2(StringTable.GetText172(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 vitaminD = new IngredientItem2(StringTable.GetText1353(), StringTable.GetText1354(), 1000000d, StringTable.GetText26());
        private IngredientItem2 calcium = new IngredientItem2(StringTable.GetText211(), StringTable.GetText1351(), 1000d, StringTable.GetText26());
        private IngredientItem2 iron = new IngredientItem2(StringTable.GetText212(), StringTable.GetText1351(), 1000d, StringTable.GetText26());
        private IngredientItem2 potassium = new IngredientItem2(StringTable.GetText213(), StringTable.GetText1351(), 1000d, StringTable.GetText26());
        private IngredientItem2 otherSolids = new IngredientItem2(StringTable.GetText187(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 cacaoSolids = new IngredientItem2(StringTable.GetText188(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 totalSolids = new IngredientItem2(StringTable.GetText191(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 msnf = new IngredientItem2(StringTable.GetText123(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 stabilizers = new IngredientItem2(StringTable.GetText189(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 emulsifiers = new IngredientItem2(StringTable.GetText190(), StringTable.GetText1293(), 1d, StringTable.GetText26());
        private IngredientItem2 pac = new IngredientItem2(StringTable.GetText34(), StringTable.GetText3(), 1d, StringTable.GetText26());
        private IngredientItem2 pod = new IngredientItem2(StringTable.GetText35(), StringTable.GetText3(), 1d, StringTable.GetText26());
        private IngredientItem2 hf = new IngredientItem2(StringTable.GetText627(), StringTable.GetText3(), 1d, StringTable.GetText26());
        private IngredientItem2 costPerKg = new IngredientItem2(StringTable.GetText1355(), StringTable.GetText3(), 10d, StringTable.GetText26());
        /// <summary>
        /// These three fields are written only through their property setters, so every change
        /// reaches the items through UpdateWeights.
        /// </summary>
        private Double weight; //total mixture start weight (amount)
        private Double finalWeight; //total mixture end weight
        private Double finalWater; //total mixture end water
        private double gramPerMl;
        /// <summary>
        /// Every new blank ingredient gets its own guid. Field initializers have already created
        /// all items before this body runs.
        /// </summary>
        public Ingredient2()
        {
            guid = Guid.NewGuid().ToString(); //generate GUID for data queries
        }
        /// <summary>
        /// This constructor does not run the default constructor, so no new guid is made; CopyFrom
        /// takes i2's guid.
        /// </summary>
        public Ingredient2(Ingredient2 i2)
        {
            this.CopyFrom(i2);
        }
        /// <summary>
        /// Loads per-weight values from an Ingredient and its IngredientLabelInfo, one item at a
        /// time. Setting Weight triggers UpdateWeights before the nutrient values are filled in,
        /// which is fine because that pass only hands over weights. For Dairy types, the final
        /// ApplyDairyProfile call replaces almost everything loaded here with values derived from
        /// the milk fat.
        /// </summary>
        public Ingredient2(Ingredient i)
        {
            guid = StringTable.GetText3();
            //just input, no need to store weight data.
            Name = i.Name;
            DBID = i.DBID;
            Category = i.Category;

            AutomaticDairy = (i.Type == IngredientType.Dairy);

            Comment = i.Comment;

            //Perserved purely for formatting
            Weight = i.Weight;

            // Taken from the source's calculated kcal figure, not from CalcKCAL on this object.
            Energy.Val = i.KCALCalculated;
            Water.Val = i.Water;
            TotalFat.Val = i.TotalFat;
            SaturatedFat.Val = i.IngredientLabelInfo.SaturatedFat;
            TransFat.Val = i.IngredientLabelInfo.TransFat;



            CacaoFat.Val = i.CacaoFat;
            // The source's ButterFat becomes MilkFat. For dairy ingredients this is the only
            // loaded nutrient that ApplyDairyProfile keeps.
            MilkFat.Val = i.ButterFat;
            OtherFat.Val = i.Fat;
            Cholesterol.Val = i.IngredientLabelInfo.Cholesterol;
            Sodium.Val = i.IngredientLabelInfo.Sodium;
            Salt.Val = i.Salt;
            Alcohol.Val = i.Alcohol;
            Carbohydrates.Val = i.IngredientLabelInfo.TotalCarbs;
            Fiber.Val = i.IngredientLabelInfo.Fiber;
            TotalSugars.Val = i.TotalSugar;
            TotSugarLabel.Val = i.TotalSugar;
            AddedSugars.Val = i.IngredientLabelInfo.AddedSugar;
            Lactose.Val = i.Lactose;
            Protein.Val = i.Protein;
            VitaminD.Val = i.IngredientLabelInfo.VitaminD;
            Calcium.Val = i.IngredientLabelInfo.Calcium;
            Iron.Val = i.IngredientLabelInfo.Iron;
            Potassium.Val = i.IngredientLabelInfo.Potassium;
            OtherSolids.Val = i.OtherSolids;
            CacaoSolids.Val = i.CacaoSolids;
            TSNF.Val = i.TotalSolidsNotFat;
            TotalSolids.Val = i.TotalSolids;
            MSNF.Val = i.MSNF;

            Stabilizers.Val = i.Stabilizers;
            PAC.Val = i.PAC;
            POD.Val = i.POD;
            HF.Val = i.HF;

            // Multiplies the source cost by 0.001 before storing it.
            CostPerKg.Val = i.CostPerKg * 0.001;

            //Load ingredients
            foreach (IngredientData ig in i.IngredientLabelInfo.Ingredients)
            {
                // Adds a new IngredientData built from each source entry instead of adding the
                // source object itself.
                Ingredients.Add(new IngredientData(ig));
            }

            // Copies only allergens flagged Contains or Trace. Entries with neither flag are
            // dropped here, although CopyFrom and MergeWith keep them.
            foreach (AllergyInfo al in i.IngredientLabelInfo.Allergy)
            {
                if (al.Contains || al.Trace)
                {
                    Allergy.Add(new AllergyInfo(al));
                }
            }

            //Cleanup
            if (i.Type == IngredientType.Dairy)
            {
                // Runs last because it clears and rebuilds every nutrient value. That includes
                // CostPerKg, which ClearNutrients zeroes.
                this.ApplyDairyProfile();
            }
        }
        /// <summary>
        /// Runs the default constructor first, making a guid that CopyFrom at once replaces with
        /// i's guid, so the result matches what the copy constructor gives.
        /// </summary>
        public static Ingredient2 CreateFrom(Ingredient2 i)
        {
            Ingredient2 result = new Ingredient2();
            result.CopyFrom(i);
            return result;
        }
        /// <summary>
        /// Copies weights first, each through its setter, then rebuilds the ingredient and allergy
        /// lists, then identity text, cost and files, and finally nutrient values. Fields not named
        /// here, such as AutomaticDairy and Compare, keep this object's own values.
        /// </summary>
        public void CopyFrom(Ingredient2 i)
        {
            // The guid is copied, not regenerated, so the copy and its source share one
            // edit-history key.
            guid = i.guid; this.LastModified = i.LastModified;
            this.Verified = i.Verified;
            this.AutoBalance = i.AutoBalance;
            this.PortionSize = i.PortionSize;

            this.Weight = i.Weight;
            this.FinalWeight = i.FinalWeight;
            this.FinalWater = i.FinalWater;

            //Load ingredients
            this.Ingredients.Clear();
            // The list is cleared first so repeated CopyFrom calls do not pile up entries. Each
            // source entry is wrapped in a new IngredientData.
            foreach (IngredientData ig in i.Ingredients)
            {
                this.Ingredients.Add(new IngredientData(ig));
            }

            this.Allergy.Clear();
            foreach (AllergyInfo al in i.Allergy)
            {
                this.Allergy.Add(new AllergyInfo(al));
            }

            this.Name = i.Name;
            this.DBID = i.DBID;
            this.Category = i.Category;
            this.Comment = i.Comment;
            this.UserName = i.UserName;

            // Copied here because CopyNutrientsFrom leaves cost alone.
            this.CostPerKg.Val = i.CostPerKg.Val;

            this.Files.Clear();
            foreach (String s in i.Files)
            {
                this.Files.Add(s);
            }


            // Runs after the weights are set, and copies only Val fields, so the weights just
            // assigned stay in place.
            this.CopyNutrientsFrom(i);
        }
        /// <summary>
        /// Copies GramPermL and the Val of each nutrient item. It leaves weights, cost, lists and
        /// text untouched, so it can refresh a composition without changing identity or amounts.
        /// </summary>
        public void CopyNutrientsFrom(Ingredient2 i)
        {
            this.GramPermL = i.GramPermL;


            this.Energy.Val = i.Energy.Val;




            this.Water.Val = i.Water.Val;
            this.TotalFat.Val = i.TotalFat.Val;
            this.SaturatedFat.Val = i.SaturatedFat.Val;
            this.TransFat.Val = i.TransFat.Val;
            this.CacaoFat.Val = i.CacaoFat.Val;
            this.MilkFat.Val = i.MilkFat.Val;
            this.OtherFat.Val = i.OtherFat.Val;
            this.Cholesterol.Val = i.Cholesterol.Val;
            this.Sodium.Val = i.Sodium.Val;
            this.Salt.Val = i.Salt.Val;
            this.Alcohol.Val = i.Alcohol.Val;
            this.Carbohydrates.Val = i.Carbohydrates.Val;
            this.Fiber.Val = i.Fiber.Val;
            this.TotalSugars.Val = i.TotalSugars.Val;
            this.AddedSugars.Val = i.AddedSugars.Val;
            this.TotSugarLabel.Val = i.TotSugarLabel.Val;

            this.Lactose.Val = i.Lactose.Val;
            this.Polyols.Val = i.Polyols.Val;
            this.Protein.Val = i.Protein.Val;
            this.VitaminD.Val = i.VitaminD.Val;
            this.Calcium.Val = i.Calcium.Val;
            this.Iron.Val = i.Iron.Val;
            this.Potassium.Val = i.Potassium.Val;
            this.OtherSolids.Val = i.OtherSolids.Val;


            this.CacaoSolids.Val = i.CacaoSolids.Val;
            this.TSNF.Val = i.TSNF.Val;
            this.TotalSolids.Val = i.TotalSolids.Val;
            this.MSNF.Val = i.MSNF.Val;

            this.Stabilizers.Val = i.Stabilizers.Val;
            this.Emulsifiers.Val = i.Emulsifiers.Val;

            this.PAC.Val = i.PAC.Val;
            this.POD.Val = i.POD.Val;
            this.HF.Val = i.HF.Val;
        }

        /// <summary>
        /// Turns each item's WVal back into a per-weight value by dividing by FinalWeight; Water is
        /// instead FinalWater / FinalWeight, so FinalWater 600 with FinalWeight 1000 gives 0.6.
        /// Weight is set to FinalWeight only after every item has been read, and that assignment
        /// reruns UpdateWeights. CostPerKg is not rescaled.
        /// </summary>
        public void ScaleWithFinal()
        {
            Energy.Val = Energy.WVal / FinalWeight;
            Water.Val = FinalWater / FinalWeight;
            TotalFat.Val = TotalFat.WVal / FinalWeight;
            SaturatedFat.Val = SaturatedFat.WVal / FinalWeight;
            TransFat.Val = TransFat.WVal / FinalWeight;
            CacaoFat.Val = CacaoFat.WVal / FinalWeight;
            MilkFat.Val = MilkFat.WVal / FinalWeight;
            OtherFat.Val = OtherFat.WVal / FinalWeight;
            Cholesterol.Val = Cholesterol.WVal / FinalWeight;
            Sodium.Val = Sodium.WVal / FinalWeight;
            Salt.Val = Salt.WVal / FinalWeight;
            Alcohol.Val = Alcohol.WVal / FinalWeight;
            Carbohydrates.Val = Carbohydrates.WVal / FinalWeight;
            Fiber.Val = Fiber.WVal / FinalWeight;
            TotalSugars.Val = TotalSugars.WVal / FinalWeight;
            AddedSugars.Val = AddedSugars.WVal / FinalWeight;
            TotSugarLabel.Val = TotSugarLabel.WVal / FinalWeight;

            Lactose.Val = Lactose.WVal / FinalWeight;
            Polyols.Val = Polyols.WVal / FinalWeight;
            Protein.Val = Protein.WVal / FinalWeight;
            VitaminD.Val = VitaminD.WVal / FinalWeight;
            Calcium.Val = Calcium.WVal / FinalWeight;
            Iron.Val = Iron.WVal / FinalWeight;
            Potassium.Val = Potassium.WVal / FinalWeight;
            OtherSolids.Val = OtherSolids.WVal / FinalWeight;


            CacaoSolids.Val = CacaoSolids.WVal / FinalWeight;
            TSNF.Val = TSNF.WVal / FinalWeight;
            TotalSolids.Val = TotalSolids.WVal / FinalWeight;
            MSNF.Val = MSNF.WVal / FinalWeight;

            Stabilizers.Val = Stabilizers.WVal / FinalWeight;
            Emulsifiers.Val = Emulsifiers.WVal / FinalWeight;
            PAC.Val = PAC.WVal / FinalWeight;
            POD.Val = POD.WVal / FinalWeight;
            HF.Val = HF.WVal / FinalWeight;

            Weight = FinalWeight;
        }
        /// <summary>
        /// Hands the current three weights to every item, including CostPerKg. TSNF and OtherFat
        /// are reached through their derived getters, so their cached objects are refreshed from
        /// the source items just before the call. Field initializers guarantee that every item
        /// exists the first time a setter calls this.
        /// </summary>
        private void UpdateWeights()
        {
            Energy.SetWeights(Weight, FinalWeight, FinalWater);
            Water.SetWeights(Weight, FinalWeight, FinalWater);

            TotalFat.SetWeights(Weight, FinalWeight, FinalWater);
            SaturatedFat.SetWeights(Weight, FinalWeight, FinalWater);
            TransFat.SetWeights(Weight, FinalWeight, FinalWater);
            CacaoFat.SetWeights(Weight, FinalWeight, FinalWater);
            MilkFat.SetWeights(Weight, FinalWeight, FinalWater);

            OtherFat.SetWeights(Weight, FinalWeight, FinalWater);
            Cholesterol.SetWeights(Weight, FinalWeight, FinalWater);
            Sodium.SetWeights(Weight, FinalWeight, FinalWater);
            Salt.SetWeights(Weight, FinalWeight, FinalWater);
            Alcohol.SetWeights(Weight, FinalWeight, FinalWater);

            Carbohydrates.SetWeights(Weight, FinalWeight, FinalWater);
            Fiber.SetWeights(Weight, FinalWeight, FinalWater);
            TotalSugars.SetWeights(Weight, FinalWeight, FinalWater);
            AddedSugars.SetWeights(Weight, FinalWeight, FinalWater);
            TotSugarLabel.SetWeights(Weight, FinalWeight, FinalWater);

            Lactose.SetWeights(Weight, FinalWeight, FinalWater);
            Polyols.SetWeights(Weight, FinalWeight, FinalWater);

            Protein.SetWeights(Weight, FinalWeight, FinalWater);
            VitaminD.SetWeights(Weight, FinalWeight, FinalWater);
            Calcium.SetWeights(Weight, FinalWeight, FinalWater);
            Iron.SetWeights(Weight, FinalWeight, FinalWater);
            Potassium.SetWeights(Weight, FinalWeight, FinalWater);
            OtherSolids.SetWeights(Weight, FinalWeight, FinalWater);

            CacaoSolids.SetWeights(Weight, FinalWeight, FinalWater);
            TSNF.SetWeights(Weight, FinalWeight, FinalWater);
            TotalSolids.SetWeights(Weight, FinalWeight, FinalWater);
            MSNF.SetWeights(Weight, FinalWeight, FinalWater);

            Stabilizers.SetWeights(Weight, FinalWeight, FinalWater);
            Emulsifiers.SetWeights(Weight, FinalWeight, FinalWater);
            PAC.SetWeights(Weight, FinalWeight, FinalWater);
            POD.SetWeights(Weight, FinalWeight, FinalWater);
            HF.SetWeights(Weight, FinalWeight, FinalWater);

            CostPerKg.SetWeights(Weight, FinalWeight, FinalWater);
        }
        /// <summary>
        /// Merges ingredient b into this one. The weights are captured before Weight grows, because
        /// every Merge call and every amount rescaling needs the original weights. Example: this
        /// weighs 200 and b weighs 300, so Weight becomes 500. An entry of this with Amount 50
        /// becomes 50 × 200 / 500 = 20, and a matching b entry with Amount 100 adds 100 × 300 / 500
        /// = 60, giving 80. b's own lists are read but never changed.
        /// </summary>
        internal void MergeWith(Ingredient2 b)
        {
            double aw = Weight;
            double bw = b.Weight;

            Weight += b.Weight; //a = max
            // GramPermL is a plain double, so it goes through the static merge helper with both
            // original weights.
            GramPermL = IngredientItem2.Merge(aw, bw, GramPermL, b.GramPermL);
            Energy.Merge(aw, bw, b.Energy);
            Water.Merge(aw, bw, b.Water);
            TotalFat.Merge(aw, bw, b.TotalFat);
            SaturatedFat.Merge(aw, bw, b.SaturatedFat);
            TransFat.Merge(aw, bw, b.TransFat);
            CacaoFat.Merge(aw, bw, b.CacaoFat);
            MilkFat.Merge(aw, bw, b.MilkFat);
            OtherFat.Merge(aw, bw, b.OtherFat);
            Cholesterol.Merge(aw, bw, b.Cholesterol);
            Sodium.Merge(aw, bw, b.Sodium);
            Salt.Merge(aw, bw, b.Salt);
            Alcohol.Merge(aw, bw, b.Alcohol);
            Carbohydrates.Merge(aw, bw, b.Carbohydrates);
            Fiber.Merge(aw, bw, b.Fiber);
            TotalSugars.Merge(aw, bw, b.TotalSugars);
            AddedSugars.Merge(aw, bw, b.AddedSugars);
            TotSugarLabel.Merge(aw, bw, b.TotSugarLabel);
            Lactose.Merge(aw, bw, b.Lactose);
            Polyols.Merge(aw, bw, b.Polyols);
            Protein.Merge(aw, bw, b.Protein);
            VitaminD.Merge(aw, bw, b.VitaminD);
            Calcium.Merge(aw, bw, b.Calcium);
            Iron.Merge(aw, bw, b.Iron);
            Potassium.Merge(aw, bw, b.Potassium);
            OtherSolids.Merge(aw, bw, b.OtherSolids);
            CacaoSolids.Merge(aw, bw, b.CacaoSolids);
            TSNF.Merge(aw, bw, b.TSNF);
            TotalSolids.Merge(aw, bw, b.TotalSolids);
            MSNF.Merge(aw, bw, b.MSNF);
            Stabilizers.Merge(aw, bw, b.Stabilizers);
            Emulsifiers.Merge(aw, bw, b.Emulsifiers);
            PAC.Merge(aw, bw, b.PAC);
            POD.Merge(aw, bw, b.POD);
            HF.Merge(aw, bw, b.HF);

            // Cost is merged with the same two weights as the nutrient items.
            CostPerKg.Merge(aw, bw, b.CostPerKg);

            //Calculate Ingredients contributions
            foreach (IngredientData ig in Ingredients)
            {
                // Weight already holds the combined total at this point, so each existing amount
                // becomes its share of the combined mass.
                ig.Amount = ig.Amount * aw / Weight;
            }

            foreach (IngredientData agig in b.Ingredients)
            {
                // Works on a new IngredientData built from b's entry, so scaling the amount here
                // leaves b's entry alone.
                IngredientData ig = new IngredientData(agig);
                ig.Amount = ig.Amount * bw / Weight;


                bool found = false;
                foreach (IngredientData igg in Ingredients)
                {
                    // Entries match only when both Name and Category are equal. A match sums the
                    // amounts and keeps Highlight if either side had it.
                    if (igg.Name == ig.Name && igg.Category == ig.Category)
                    {
                        igg.Amount += ig.Amount;
                        igg.Highlight |= ig.Highlight;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    Ingredients.Add(ig);
                }
            }
            // Re-sorts the combined list so the largest share comes first.
            Ingredients.Sort((x, y) => y.Amount.CompareTo(x.Amount)); //largest to smallest

            //Allergies
            foreach (AllergyInfo agal in b.Allergy)
            {
                bool found = false;
                foreach (AllergyInfo al in Allergy)
                {
                    // Allergens are matched by Name alone and their flags are ORed, so Contains or
                    // Trace from either side survives. Unmatched b entries are added as new
                    // AllergyInfo objects, flags or not.
                    if (al.Name == agal.Name)
                    {
                        al.Contains = al.Contains | agal.Contains;
                        al.Trace = al.Trace | agal.Trace;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    Allergy.Add(new AllergyInfo(agal));
                }
            }
        }
        public override String ToString() { return this.Name; }
        /// <summary>
        /// Compares by Name with String.CompareTo, which uses the current culture. If obj is not an
        /// Ingredient2, the as cast gives null and the member access throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.Name.CompareTo((obj as Ingredient2).Name);
        }

        //Methods
        #region Math Point Solve conversion
        public double CalcKCAL()
        {
            // Expects per-gram fractions and returns kcal per gram. Sugars, protein and other
            // solids count 4 each, fat 9 and alcohol 7, while Carbohydrates and Fiber are not
            // used. Example: sugars 0.2, protein 0.04, other solids 0.01 and fat 0.1 give 0.8 +
            // 0.16 + 0.04 + 0.9 = 1.9.
            return (4.0 * TotalSugars.Val) + (4.0 * Protein.Val) + (4.0 * OtherSolids.Val) + (9.0 * TotalFat.Val) + (7.0 * Alcohol.Val); //1g sugar 4cal, 1g protein 4cal, 1g fat 9cal, 1g alc 7cal
        }
        public bool IsMilk()
        {
            // The name must contain StringTable text 368 when upper-cased, together with the
            // composition limits: water above 0.6, total fat below 0.1, and both MSNF and MilkFat
            // above zero.
            if (Name.ToUpperInvariant().Contains(StringTable.GetText368()) && Water.Val > 0.6 && TotalFat.Val < 0.1 && MSNF.Val > 0 && MilkFat.Val > 0)
                return true;
            // When Form1.TranslateIngredients is on, the translated form of GetText1226 can match
            // the name instead, with the same composition limits.
            if (Form1.TranslateIngredients && Name.ToUpperInvariant().Contains(Translator.GetString(StringTable.GetText1226()).ToUpperInvariant()) && Water.Val > 0.6 && TotalFat.Val < 0.1 && MSNF.Val > 0 && MilkFat.Val > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Any one branch is enough. The two name branches need total fat above 0.3 and some MSNF.
        /// The last two ignore the name: milk fat above 0.3 with any MSNF, or milk fat above 0.8 on
        /// its own, so MilkFat 0.82 with MSNF 0 still returns true.
        /// </summary>
        public bool IsCream()
        {
            if (Name.ToUpperInvariant().Contains(StringTable.GetText369()) && TotalFat.Val > 0.3 && MSNF.Val > 0)
                return true; //is cream
            if (Form1.TranslateIngredients && Name.ToUpperInvariant().Contains(Translator.GetString(StringTable.GetText1199()).ToUpperInvariant()) && TotalFat.Val > 0.3 && MSNF.Val > 0)
                return true; //is cream
            if (MilkFat.Val > 0.3 && MSNF.Val > 0)
                return true;
            if (MilkFat.Val > 0.8) //pure cream or butters
                return true;
            return false;
        }
        /// <summary>
        /// Works in percent rather than fractions. After the fat and a fixed 2.0 are taken off,
        /// lactose is 54.5% and protein 36% of the rest; fat 26 gives nonfat 72, lactose 39.24 and
        /// protein 25.92.
        /// </summary>
        public static void MilkPowderCalc(double fat, out double lactose, out double protein)
        {
            double nonfat = 100.0 - fat - 2.0;
            lactose = nonfat * 0.545;
            protein = nonfat * 0.36;
        }
        /// <summary>
        /// Keeps only MilkFat, which also becomes TotalFat, and rebuilds every other value. Example
        /// with milk fat 0.01: the nonfat base is 0.99 × 0.09 = 0.0891 and lactose is 0.04856. Each
        /// quarter of the lactose is 0.01214, and the base drops to 0.06482. Sugars come to
        /// 0.02428, protein to 0.02336 and other solids to 0.00616. TotalSolids is then about
        /// 0.0638, the final MSNF about 0.0538 and Water about 0.936.
        /// </summary>
        internal void ApplyMilkPowderProfile()
        {
            double milkfat = MilkFat.Val;
            // Runs after milkfat has been saved in a local, because ClearNutrients zeroes MilkFat
            // as well.
            ClearNutrients();
            //Restore MSNF
            MilkFat.Val = milkfat;
            TotalFat.Val = milkfat;

            double nonfatDairyTotal;

            nonfatDairyTotal = (1.0 - milkfat) * 0.09; //MSNF
            Lactose.Val = nonfatDairyTotal * 0.545;

            double gal = Lactose.Val * 0.25;
            double monogal = Lactose.Val * 0.25;
            nonfatDairyTotal -= gal + monogal;
            this.MSNF.Val = nonfatDairyTotal;
            // Lactose is reset to zero once the two quarter portions have been taken from it, so
            // from here on the sugars are held only in TotalSugars and TotSugarLabel.
            Lactose.Val = 0;
            TotalSugars.Val = gal + monogal;
            TotSugarLabel.Val = gal + monogal;
            Protein.Val = nonfatDairyTotal * 0.36;
            OtherSolids.Val = (nonfatDairyTotal * 0.095);

            // ICEAPI receives only gal and monogal, in the positions shown, and every other
            // argument is zero.
            PAC.Val = ICEAPI.CalcPAC(0, 0, gal, 0, 0, monogal);
            POD.Val = ICEAPI.CalcPOD(0, 0, gal, 0, 0, monogal);

            Carbohydrates.Val = nonfatDairyTotal * 0.545;

            // TotalSolids has to be rebuilt before the next two lines, which derive MSNF and Water
            // from it.
            RecalcTotalSolids();

            // Overwrites the MSNF assigned earlier, so the stored MSNF is every solid except milk
            // fat.
            MSNF.Val = TotalSolids.Val - MilkFat.Val;
            Water.Val = 1.0 - TotalSolids.Val;
            Energy.Val = CalcKCAL();
        }
        /// <summary>
        /// Rebuilds every value from MilkFat alone, after ClearNutrients has wiped the rest.
        /// Example with milk fat 0.035: MSNF = 0.965 × 0.09 = 0.08685, lactose and PAC = 0.04733,
        /// POD = 0.00757, protein = 0.03127, other solids = 0.00825. TotalSolids then comes to
        /// 0.12185, Water to 0.87815 and Energy to about 0.662. Unlike ApplyMilkPowderProfile, MSNF
        /// stays at the nonfat base.
        /// </summary>
        internal void ApplyDairyProfile()
        {
            // Saves MilkFat before ClearNutrients wipes it. Any cacao or other fat on the object
            // is lost, because TotalFat is reset to the milk fat.
            double totalfat = MilkFat.Val;
            ClearNutrients();
            //Restore MSNF
            MilkFat.Val = totalfat;
            TotalFat.Val = totalfat;

            double nonfatDairyTotal;
            nonfatDairyTotal = ((1.0 - totalfat) * 0.09);
            this.MSNF.Val = nonfatDairyTotal;
            Lactose.Val = nonfatDairyTotal * 0.545;


            TotalSugars.Val = Lactose.Val;
            TotSugarLabel.Val = Lactose.Val;
            Protein.Val = nonfatDairyTotal * 0.36;
            OtherSolids.Val = nonfatDairyTotal * 0.095;
            PAC.Val = nonfatDairyTotal * 0.545;
            // Uses the literal 0.16, so changing the static LactosePOD field does not affect this
            // profile.
            POD.Val = nonfatDairyTotal * 0.545 * 0.16;

            Carbohydrates.Val = nonfatDairyTotal * 0.545;
            RecalcTotalSolids();

            Water.Val = 1.0 - TotalSolids.Val;
            Energy.Val = CalcKCAL();
        }
        /// <summary>
        /// Adds up the seven components shown. CacaoSolids, MSNF, Emulsifiers and Polyols are not
        /// part of the sum, so values held in them do not change TotalSolids here.
        /// </summary>
        internal void RecalcTotalSolids()
        {
            TotalSolids.Val = OtherSolids.Val + TotalFat.Val + TotalSugars.Val + Stabilizers.Val + Salt.Val + Alcohol.Val + Protein.Val;
        }
        /// <summary>
        /// Gives the rest of TotalSolids after the same seven components. It goes negative when
        /// those components add up to more than TotalSolids.
        /// </summary>
        internal void RecalcOtherSolids()
        {
            OtherSolids.Val = TotalSolids.Val - (TotalFat.Val + TotalSugars.Val + Stabilizers.Val + Salt.Val + Alcohol.Val + Protein.Val);
        }
        /// <summary>
        /// A weighted sum in which OtherFat is derived on read, as TotalFat minus cacao and milk
        /// fat. Example: CacaoFat 0.1, CacaoSolids 0.1 and OtherFat 0.05 give 0.09 + 0.18 + 0.07 =
        /// 0.34.
        /// </summary>
        internal void CalcHfFromCacao()
        {
            HF.Val = CacaoFat.Val * 0.9 + CacaoSolids.Val * 1.8 + OtherFat.Val * 1.4;
        }
        public void CalcMSNF() //MSNF is an estimate from the total solids and milk fat
        {
            // Counts every solid except milk fat, sugars and cacao solids included; TotalSolids
            // 0.35 with MilkFat 0.1 gives 0.25.
            MSNF.Val =  TotalSolids.Val - MilkFat.Val;
        }
        /// <summary>
        /// Zeroes every item's Val, CostPerKg included, so any cost has to be set again after a
        /// profile method. Weights, GramPermL, text fields and the two lists are left as they are.
        /// </summary>
        internal void ClearNutrients()
        {
            Energy.Val = 0;
            Water.Val = 0;
            TotalFat.Val = 0;
            SaturatedFat.Val = 0;
            TransFat.Val = 0;
            CacaoFat.Val = 0;
            MilkFat.Val = 0;
            OtherFat.Val = 0;
            Cholesterol.Val = 0;
            Sodium.Val = 0;
            Salt.Val = 0;
            Alcohol.Val = 0;
            Carbohydrates.Val = 0;
            Fiber.Val = 0;
            TotalSugars.Val = 0;
            AddedSugars.Val = 0;
            TotSugarLabel.Val = 0;
            Lactose.Val = 0;
            Polyols.Val = 0;
            Protein.Val = 0;
            VitaminD.Val = 0;
            Calcium.Val = 0;
            Iron.Val = 0;
            Potassium.Val = 0;
            OtherSolids.Val = 0;
            CacaoSolids.Val = 0;
            TSNF.Val = 0;
            TotalSolids.Val = 0;
            MSNF.Val = 0;
            Stabilizers.Val = 0;
            Emulsifiers.Val = 0;
            PAC.Val = 0;
            POD.Val = 0;
            HF.Val = 0;

            CostPerKg.Val = 0;
        }


        //ICE RECIPE DATABASE SERVER COMMANDS --------------------------------------------
        internal void SaveToDatabase()
        {
            // Only updates an existing row; an object that has never been inserted is skipped
            // without an error.
            if (DBID <= 0) //-1
                return;//fail, new item needed (don't overwrite!)

            // The statement starts with StringTable text 1358, and one fragment per column is then
            // appended in the order shown.
            StringBuilder sb = new StringBuilder(StringTable.GetText1358());
            // Holds a single entry, so the later join returns that entry unchanged.
            List<string> ing = new List<string>(); //list parameters
            string p_ingr = StringTable.GetText3();

            // Text values are passed through MySqlHelper.EscapeString before being placed in the
            // statement text.
            p_ingr += StringTable.GetText1201() + MySqlHelper.EscapeString(this.Name) + StringTable.GetText1202(); //name,
            p_ingr += StringTable.GetText1359() + MySqlHelper.EscapeString(this.UserName) + StringTable.GetText1202(); //username, 
            p_ingr += StringTable.GetText1360(); //query CURRENT_TIMESTAMP,
            p_ingr += StringTable.GetText1203() + MySqlHelper.EscapeString(this.Category) + StringTable.GetText1202(); //Category,
            p_ingr += StringTable.GetText1204() + MySqlHelper.EscapeString(this.Comment) + StringTable.GetText1202(); //Comment,
            p_ingr += StringTable.GetText1361() + (Verified ? 1 : 0).ToString(CultureInfo.InvariantCulture) + StringTable.GetText423(); //verified,
            p_ingr += StringTable.GetText1362() + (AutoBalance ? 1 : 0).ToString(CultureInfo.InvariantCulture) + StringTable.GetText423(); //autobalance,
            // Numbers are formatted with GetText100 in the invariant culture, so the decimal
            // separator is the same whatever the user's locale.
            p_ingr += StringTable.GetText1206() + this.OtherFat.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //otherfat,
            p_ingr += StringTable.GetText1207() + this.MilkFat.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //milkfat,
            p_ingr += StringTable.GetText1208() + this.CacaoFat.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //cacaofat,
            p_ingr += StringTable.GetText1209() + this.Protein.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //protein,
            // Writes the derived Sugar value, TotalSugars minus Lactose, and TotalSugars is
            // written separately further down.
            p_ingr += StringTable.GetText1210() + this.Sugar.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //sugar,
            p_ingr += StringTable.GetText1211() + this.Lactose.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //lactose,
            p_ingr += StringTable.GetText1212() + this.OtherSolids.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //nonfatdairy,
            p_ingr += StringTable.GetText1213() + this.CacaoSolids.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //powdereggs,
            p_ingr += StringTable.GetText1214() + this.Stabilizers.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //stabilizer,
            p_ingr += StringTable.GetText1363() + this.Emulsifiers.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //emulsifier,
            p_ingr += StringTable.GetText1215() + this.PAC.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //pac,
            p_ingr += StringTable.GetText1216() + this.POD.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //pod,
            p_ingr += StringTable.GetText1217() + this.Alcohol.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //alcohol,
            p_ingr += StringTable.GetText1218() + this.Salt.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //salt,
            p_ingr += StringTable.GetText1219() + this.GramPermL.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //gramperml,
            p_ingr += StringTable.GetText1220() + this.HF.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //hf,
            p_ingr += StringTable.GetText1364() + this.Water.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //water,
            p_ingr += StringTable.GetText1365() + this.Energy.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //energy,
            p_ingr += StringTable.GetText1366() + this.TotalSolids.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //totalsolids,
            p_ingr += StringTable.GetText1367() + this.TotalFat.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //totalfat,
            p_ingr += StringTable.GetText1368() + this.SaturatedFat.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //satfat,
            p_ingr += StringTable.GetText1369() + this.TransFat.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //transfat,
            p_ingr += StringTable.GetText1370() + this.AddedSugars.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //addedsugar,
            p_ingr += StringTable.GetText1371() + this.TotalSugars.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //Totalsugar,
            p_ingr += StringTable.GetText1372() + this.TotSugarLabel.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //TotalSugarOld,
            p_ingr += StringTable.GetText1373() + this.Polyols.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //polyols,
            p_ingr += StringTable.GetText1374() + this.Cholesterol.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //cholesterol,
            p_ingr += StringTable.GetText1375() + this.Sodium.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //sodium,
            p_ingr += StringTable.GetText1376() + this.Fiber.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //fiber,
            p_ingr += StringTable.GetText1377() + this.Carbohydrates.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //carb,
            p_ingr += StringTable.GetText1378() + this.VitaminD.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //vitamind
            p_ingr += StringTable.GetText1379() + this.Calcium.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //calcium
            p_ingr += StringTable.GetText1380() + this.Iron.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //iron
            p_ingr += StringTable.GetText1381() + this.Potassium.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture) + StringTable.GetText423(); //pottasium
            p_ingr += StringTable.GetText1382() + MySqlHelper.EscapeString(this.guid) + StringTable.GetText1202(); //guid
            // No trailing separator is added here, and the DBID fragment follows directly.
            p_ingr += StringTable.GetText1221() + this.MSNF.Val.ToString(StringTable.GetText100(), CultureInfo.InvariantCulture); //MSNF //last element so no ;.

            // DBID is appended at the end of the statement text, after the MSNF fragment.
            p_ingr += StringTable.GetText1222() + this.DBID.ToString(CultureInfo.InvariantCulture); //last element so no ;.

            ing.Add(p_ingr);

            sb.Append(String.Join(StringTable.GetText423(), ing));
            // StringTable text 1102 closes the statement after the joined fragments.
            sb.Append(StringTable.GetText1102());

            // A new connection is opened on each call and released by the using blocks; exceptions
            // from Open or ExecuteNonQuery reach the caller.
            using (MySqlConnection conn = new MySqlConnection(StringTable.GetText1140()))
            {
                conn.Open();
                using (MySqlCommand cmd2 = new MySqlCommand(sb.ToString(), conn))
                {
                    cmd2.CommandType = System.Data.CommandType.Text;

                    cmd2.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Needs two steps in a set order. The first statement inserts a row keyed only by the
        /// escaped Name. Only after DBID has been set from the new row does SaveToDatabase fill in
        /// the other columns, because it would otherwise return early for a nonpositive DBID.
        /// </summary>
        internal void InsertNew()
        {
            //Name is key
            StringBuilder sb = new StringBuilder(StringTable.GetText1383() + MySqlHelper.EscapeString(this.Name) + StringTable.GetText1384());

            using (MySqlConnection conn = new MySqlConnection(StringTable.GetText1140()))
            {
                conn.Open();

                using (MySqlCommand cmd = new MySqlCommand(sb.ToString(), conn))
                {
                    cmd.CommandType = System.Data.CommandType.Text;

                    int rows = cmd.ExecuteNonQuery(); //changes number of rows if new unique string
                    // A result of zero rows is reported as the ingredient already existing, and
                    // DBID keeps its old value.
                    if (rows <= 0)
                        throw new InvalidOperationException(LocalizedLabels.IngredientAlreadyExists);

                    // LastInsertedId is cast to int, and the follow-up save needs a positive id.
                    // If no row is inserted, an exception is thrown before DBID is changed.
                    this.DBID = (int)cmd.LastInsertedId;

                }
            }

            // Runs after the first connection has been disposed, so the follow-up update opens a
            // second connection.
            this.SaveToDatabase();
        }

        /// <summary>
        /// Runs the statement with the current DBID appended and does not check that it is positive
        /// first. DBID is set to -1 only after the statement succeeds, so later SaveToDatabase
        /// calls skip the object; if execution throws, DBID stays as it was.
        /// </summary>
        internal void DeleteFromDatabase()
        {
            using (MySqlConnection conn = new MySqlConnection(StringTable.GetText1140()))
            {
                conn.Open();

                using (MySqlCommand cmd = new MySqlCommand(StringTable.GetText1385() + this.DBID.ToString(CultureInfo.InvariantCulture), conn))
                {
                    cmd.CommandType = System.Data.CommandType.Text;

                    cmd.ExecuteNonQuery(); //completely removes row.
                    this.DBID = -1;
                }
            }
        }



        //Constants
        public static double SucrosePAC = 1.0;
        /// <summary>
        /// These factors are public static and not readonly, so an assignment anywhere changes them
        /// for every instance in the process.
        /// </summary>
        public static double SucrosePOD = 1.00;
        public static double LactosePAC = 1.00;
        /// <summary>
        /// Equals the 0.16 literal in ApplyDairyProfile, but that method does not read this field.
        /// </summary>
        public static double LactosePOD = 0.16;

        public static double FructosePAC = 1.9;
        public static double FructosePOD = 1.7;
        public static double GlucosePAC = 1.9;
        public static double GlucosePOD = 0.77;
        public static double MaltosePAC = 1.00;
        public static double MaltosePOD = 0.40;
        public static double GalactosePAC = 1.9;
        public static double GalactosePOD = 0.35;

        /// <summary>
        /// Builds the label text line by line: energy shows EnergyKJ and then Energy, and
        /// carbohydrates use CarbohydratesEU, which is net of fiber. The sugar line uses
        /// TotalSugars rather than the derived Sugar, and salt ends with GetText50 while the other
        /// lines end with GetText1388. Reading EnergyKJ and CarbohydratesEU refreshes their cached
        /// items first.
        /// </summary>
        internal string BuildNutritionLabel()
        {
            string r = LocalizedLabels.Energy + StringTable.GetText27() + EnergyKJ.PWStr + StringTable.GetText1386() + Energy.PWStr + StringTable.GetText1387();
            r += LocalizedLabels.Fat + StringTable.GetText27() + this.TotalFat.PWStr + StringTable.GetText1388();
            r += LocalizedLabels.SaturatedFat + StringTable.GetText27() + this.SaturatedFat.PWStr + StringTable.GetText1388();
            r += LocalizedLabels.Carbohydrates + StringTable.GetText27() + CarbohydratesEU.PWStr + StringTable.GetText1388();
            r += LocalizedLabels.Sugar + StringTable.GetText27() + this.TotalSugars.PWStr + StringTable.GetText1388();
            r += LocalizedLabels.Protein + StringTable.GetText27() + this.Protein.PWStr + StringTable.GetText1388();
            r += LocalizedLabels.Salt + StringTable.GetText27() + Salt.PWStr + StringTable.GetText50();
            return r;
        }
        #endregion
    }
}
