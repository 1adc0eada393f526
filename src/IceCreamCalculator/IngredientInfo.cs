/*
 * Holds nutrition totals, allergen flags and an ingredient list for one portion, and combines
 * several such records into one. Add folds another record in, scaled by a weight, and appends
 * copies of its allergen and ingredient entries. Normalize then merges entries that share a name
 * and orders ingredients by amount. The Format methods rescale a stored total from portion to a
 * requested amount and return it as a string, either as an absolute value or as a percent of a
 * daily value. AllergyInfo and IngredientData are the list entries; their copy constructors let
 * the copy constructor and Add give each record its own entry objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Localization;

namespace IceCreamCalculator
{
    [Serializable]
    public class IngredientInfo
    {
        /// <summary>
        /// Copied and compared, but left unchanged by Add, Normalize and ScaleToHundredGrams.
        /// </summary>
        bool verified;
        /// <summary>
        /// Each nutrient holds the total for the amount in portion, not a per-unit rate, which is
        /// why the Format methods and ScaleToHundredGrams divide by portion.
        /// </summary>
        double portion, kcal, totalFat, saturatedFat, transFat, cholesterol, sodium, totalCarbs, fiber, sugar, addedSugar, protein, vitaminD, calcium, iron, potassium;
        /// <summary>
        /// May hold several entries with the same name after Add until Normalize merges them.
        /// </summary>
        List<AllergyInfo> allergy = new List<AllergyInfo>();
        List<IngredientData> ingredients = new List<IngredientData>();

        public IngredientInfo()
        {

        }
        public IngredientInfo(double portion)
        {
            this.Portion = portion;
        }
        /// <summary>
        /// Deep copy: every allergen and ingredient entry is rebuilt, so later edits to the copy's
        /// entries, such as Normalize summing amounts, do not reach i.
        /// </summary>
        public IngredientInfo(IngredientInfo i)
        {
            verified = i.verified;
            portion = i.portion;
            totalFat = i.totalFat;
            kcal = i.kcal;
            saturatedFat = i.saturatedFat;
            transFat = i.transFat;
            cholesterol = i.cholesterol;
            sodium = i.sodium;
            totalCarbs = i.totalCarbs;
            fiber = i.fiber;
            sugar = i.sugar;
            addedSugar = i.addedSugar;
            protein = i.protein;
            vitaminD = i.vitaminD;
            calcium = i.calcium;
            iron = i.iron;
            potassium = i.potassium;

            foreach (AllergyInfo a in i.allergy)
            {
                allergy.Add(new AllergyInfo(a));
            }
            foreach (IngredientData d in i.ingredients)
            {
                ingredients.Add(new IngredientData(d));
            }
        }
        /// <summary>
        /// Accumulates w times every total of i into this record. For example, adding a record with
        /// portion 200 and kcal 400 at w = 0.5 adds 100 to portion and 200 to kcal. Allergen
        /// entries are appended unscaled and ingredient amounts are scaled by w. Neither list is
        /// merged here, so duplicates build up until Normalize runs.
        /// </summary>
        public void Add(IngredientInfo i, double w)
        {
            portion += i.portion * w;
            totalFat += i.totalFat * w;
            kcal += i.kcal * w;
            saturatedFat += i.saturatedFat * w;
            transFat += i.transFat * w;
            cholesterol += i.cholesterol * w;
            sodium += i.sodium * w;
            totalCarbs += i.totalCarbs * w;
            fiber += i.fiber * w;
            sugar += i.sugar * w;
            addedSugar += i.addedSugar * w;
            protein += i.protein * w;
            vitaminD += i.vitaminD * w;
            calcium += i.calcium * w;
            iron += i.iron * w;
            potassium += i.potassium * w;

            foreach (AllergyInfo a in i.allergy)
            {
                allergy.Add(new AllergyInfo(a));
            }
            foreach (IngredientData d in i.ingredients)
            {
                IngredientData id = new IngredientData(d);
                id.Amount *= w;
                ingredients.Add(id);
            }
        }
        /// <summary>
        /// Returns the ingredient names in list order, joined with the separator from
        /// StringTable.GetText670(). An empty list gives StringTable.GetText3() instead.
        /// </summary>
        public string IngredientsStrings()
        {
            List<string> temp = new List<string>();
            foreach(IngredientData d in ingredients)
            {
                temp.Add(d.Name);
            }
            if (temp.Count <= 0) return StringTable.GetText3();
            return string.Join(StringTable.GetText670(), temp);
        }
        /// <summary>
        /// Before Normalize, a name that appears in several contained entries is listed once for
        /// each of them.
        /// </summary>
        public string AllergyContain()
        {
            List<string> temp = new List<string>();
            foreach (AllergyInfo d in allergy)
            {
                if (d.Contains) temp.Add(d.Name);
            }
            if (temp.Count <= 0) return StringTable.GetText3();
            return string.Join(StringTable.GetText670(), temp);
        }
        /// <summary>
        /// Leaves out entries that are also marked as contained, so after Normalize no allergen is
        /// listed both here and in AllergyContain. Before Normalize, a trace-only entry is still
        /// listed even if another entry with the same name is contained.
        /// </summary>
        public string AllergyTrace()
        {
            List<string> temp = new List<string>();
            foreach (AllergyInfo d in allergy)
            {
                if (d.Trace && !d.Contains) temp.Add(d.Name);
            }
            if (temp.Count <= 0) return StringTable.GetText3();
            return string.Join(StringTable.GetText670(), temp);
        }
        /// <summary>
        /// Sorting by name puts equal names next to each other, so one pass can merge each run into
        /// its first entry. Amounts are summed and Highlight is ORed. The first entry keeps its own
        /// Category and object identity, so the list keeps those objects rather than copies.
        /// </summary>
        internal void Normalize()
        {
            ingredients.Sort((a, b) => { return a.Name.CompareTo(b.Name); });
            List<IngredientData> sorted = new List<IngredientData>();
            for (int i = 0; i < ingredients.Count; i++)
            {
                if (sorted.Count > 0 && sorted[sorted.Count - 1].Name == ingredients[i].Name)
                {
                    sorted[sorted.Count - 1].Amount += ingredients[i].Amount;
                    if (ingredients[i].Highlight) sorted[sorted.Count - 1].Highlight = true;
                    continue;
                }
                sorted.Add(ingredients[i]);
            }
            ingredients = sorted;
            // The lambda parameters are swapped, so ingredients end up in descending amount order,
            // largest first. List.Sort is not stable, so entries with equal amounts may come out
            // in any order.
            ingredients.Sort((b, a) => { return a.Amount.CompareTo(b.Amount); });

            // Allergens get the same sort-then-merge pass, with Contains and Trace each ORed
            // across duplicates. The allergen list stays in name order.
            allergy.Sort((a, b) => { return a.Name.CompareTo(b.Name); });
            List<AllergyInfo> alsorted = new List<AllergyInfo>();
            for (int i = 0; i < allergy.Count; i++)
            {
                if (alsorted.Count > 0 && alsorted[alsorted.Count - 1].Name == allergy[i].Name)
                {
                    if (allergy[i].Contains) alsorted[alsorted.Count - 1].Contains = true;
                    if (allergy[i].Trace) alsorted[alsorted.Count - 1].Trace = true;
                    continue;
                }
                alsorted.Add(allergy[i]);
            }
            allergy = alsorted;
        }
        /// <summary>
        /// Scales total c from portion to amount p and formats it with the format string
        /// StringTable.GetText1097() followed by roundingVal, in the invariant culture. For
        /// example, with p = 50, portion = 200 and c = 8, the value is 2. A zero portion gives
        /// infinity or NaN under double division.
        /// </summary>
        internal string FormatPerPortion(double p, double c, int roundingVal)
        {
            return (c * (p / portion)).ToString(StringTable.GetText1097() + roundingVal, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Same as FormatPerPortion, with the result multiplied by 1000 to turn a gram value into
        /// milligrams.
        /// </summary>
        internal string FormatPerPortionMilligrams(double p, double c, int roundingVal)
        {
            return (c * (p / portion) * 1000d).ToString(StringTable.GetText1097() + roundingVal, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Same as FormatPerPortion, with the result multiplied by 1,000,000 to turn a gram value
        /// into micrograms.
        /// </summary>
        internal string FormatPerPortionMicrograms(double p, double c, int roundingVal)
        {
            return (c * (p / portion) * 1000000d).ToString(StringTable.GetText1097() + roundingVal, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Divides the per-amount value by the daily value pf and multiplies by 100. For example,
        /// with p = 50, portion = 100, c = 10 and pf = 20, the value is 5 / 20 * 100 = 25. Because
        /// the numerator is a double, pf = 0 yields infinity or NaN rather than an exception.
        /// </summary>
        internal string FormatPercentDaily(double p, int pf, double c, int roundingVal)
        {
            return ((c * (p / portion)) / pf * 100d).ToString(StringTable.GetText1097() + roundingVal, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Converts to milligrams before dividing, so pn must be given in milligrams.
        /// </summary>
        internal string FormatPercentDailyMilligrams(double p, int pn, double c, int roundingVal)
        {
            return ((c * (p / portion) * 1000d) / pn * 100d).ToString(StringTable.GetText1097() + roundingVal, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Converts to micrograms before dividing, so pv must be given in micrograms.
        /// </summary>
        internal string FormatPercentDailyMicrograms(double p, int pv, double c, int roundingVal)
        {
            return ((c * (p / portion) * 1000000d) / pv * 100d).ToString(StringTable.GetText1097() + roundingVal, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Uses exact floating-point equality and compares both lists position by position. Records
        /// with the same entries in a different order count as different, so both should be
        /// normalized for a meaningful result.
        /// </summary>
        internal bool IsSameAs(IngredientInfo i)
        {
            if (verified != i.verified) return false;
            if (portion != i.portion) return false;
            if (kcal != i.kcal) return false;
            if (totalFat != i.totalFat) return false;
            if (saturatedFat != i.saturatedFat) return false;
            if (transFat != i.transFat) return false;
            if (cholesterol != i.cholesterol) return false;
            if (sodium != i.sodium) return false;
            if (totalCarbs != i.totalCarbs) return false;
            if (fiber != i.fiber) return false;
            if (sugar != i.sugar) return false;
            if (addedSugar != i.addedSugar) return false;
            if (protein != i.protein) return false;
            if (vitaminD != i.vitaminD) return false;
            if (calcium != i.calcium) return false;
            if (iron != i.iron) return false;
            if (potassium != i.potassium) return false;

            if (allergy.Count != i.allergy.Count) return false;
            if (ingredients.Count != i.ingredients.Count) return false;
            for (int a = 0; a < allergy.Count; a++)
            {
                if (allergy[a].Name != i.allergy[a].Name) return false;
                if (allergy[a].Contains != i.allergy[a].Contains) return false;
                if (allergy[a].Trace != i.allergy[a].Trace) return false;
            }
            for (int a = 0; a < ingredients.Count; a++)
            {
                if (ingredients[a].Name != i.ingredients[a].Name) return false;
                if (ingredients[a].Amount != i.ingredients[a].Amount) return false;
                if (ingredients[a].Highlight != i.ingredients[a].Highlight) return false;
                if (ingredients[a].Category != i.ingredients[a].Category) return false;
            }
            return true;
        }
        /// <summary>
        /// Rescales every total and every ingredient amount by 100 / portion and sets portion to
        /// 100. For example, a portion of 250 with 10 fat becomes a portion of 100 with 4 fat. A
        /// zero portion makes the factor infinite, turning zero totals into NaN.
        /// </summary>
        internal void ScaleToHundredGrams()
        {
            double p = 100d / portion;//100g
            portion = 100;

            totalFat *= p;
            kcal *= p;
            saturatedFat *= p;
            transFat *= p;
            cholesterol *= p;
            sodium *= p;
            totalCarbs *= p;
            fiber *= p;
            sugar *= p;
            addedSugar *= p;
            protein *= p;
            vitaminD *= p;
            calcium *= p;
            iron *= p;
            potassium *= p;

            foreach (IngredientData d in ingredients)
            {
                d.Amount *= p;
            }
        }
        public bool Verified
        {
            get { return verified; }
            set { verified = value; }
        }
        public double Portion
        {
            get { return portion; }
            set { portion = value; }
        }
        public double KCAL
        {
            get { return kcal; }
            set { kcal = value; }
        }
        public double TotalFat
        {
            get { return totalFat; }
            set { totalFat = value; }
        }
        public double SaturatedFat
        {
            get { return saturatedFat; }
            set { saturatedFat = value; }
        }
        public double TransFat
        {
            get { return transFat; }
            set { transFat = value; }
        }
        public double Cholesterol
        {
            get { return cholesterol; }
            set { cholesterol = value; }
        }
        public double Sodium
        {
            get { return sodium; }
            set { sodium = value; }
        }
        public double TotalCarbs
        {
            get { return totalCarbs; }
            set { totalCarbs = value; }
        }
        public double Fiber
        {
            get { return fiber; }
            set { fiber = value; }
        }
        public double Sugar
        {
            get { return sugar; }
            set { sugar = value; }
        }
        public double AddedSugar
        {
            get { return addedSugar; }
            set { addedSugar = value; }
        }
        public double Protein
        {
            get { return protein; }
            set { protein = value; }
        }
        public double VitaminD
        {
            get { return vitaminD; }
            set { vitaminD = value; }
        }
        public double Calcium
        {
            get { return calcium; }
            set { calcium = value; }
        }
        public double Iron
        {
            get { return iron; }
            set { iron = value; }
        }
        public double Potassium
        {
            get { return potassium; }
            set { potassium = value; }
        }
        public List<AllergyInfo> Allergy
        {
            get { return allergy; }
            set { allergy = value; }
        }
        public List<IngredientData> Ingredients
        {
            get { return ingredients; }
            set { ingredients = value; }
        }
        /// <summary>
        /// True when fat, carbs, protein and kcal add up to more than zero, so a record with all of
        /// them at zero counts as invalid.
        /// </summary>
        public bool NutrientsValid
        {
            get { return (totalFat + totalCarbs + protein + kcal) > 0d; }
        }
    }
    [Serializable]
    public class AllergyInfo
    {
        string name = StringTable.GetText3();
        bool contains, trace;
        public AllergyInfo()
        {
        }
        /// <summary>
        /// Copies the three values into a new object, so later edits to either object do not affect
        /// the other.
        /// </summary>
        public AllergyInfo(AllergyInfo a)
        {
            Name = a.Name;
            Contains = a.Contains;
            Trace = a.Trace;
        }
        public AllergyInfo(string name, bool contains, bool trace)
        {
            Name = name;
            Contains = contains;
            Trace = trace;
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public bool Contains
        {
            get { return contains; }
            set { contains = value; }
        } 
        public bool Trace
        {
            get { return trace; }
            set { trace = value; }
        }
    }
    [Serializable]
    public class IngredientData
    {
        string name = StringTable.GetText3();
        double amount;
        bool highlight;
        string category = StringTable.GetText316();
        public IngredientData()
        {
        }
        /// <summary>
        /// Used by IngredientInfo's copy constructor and by Add so that amount scaling and merging
        /// change only the new entry.
        /// </summary>
        public IngredientData(IngredientData i) 
        {
            Name = i.Name;
            Amount = i.Amount;
            Highlight = i.Highlight;
            Category = i.Category;
        }
        /// <summary>
        /// When no category is passed, the literal "INGREDIENTS" is used rather than the field's
        /// initial value from StringTable.GetText316().
        /// </summary>
        public IngredientData(string name, double amount, bool highlight, string category = "INGREDIENTS")
        {
            Name = name;
            Amount = amount;
            Highlight = highlight;
            Category = category;
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        public bool Highlight
        {
            get { return highlight; }
            set { highlight = value; }
        }
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
    }
}
