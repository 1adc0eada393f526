using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace IceCreamCalculator
{
    /// <summary>
    /// A compound recipe: recipes[k] is used at weights[k] grams, and info[k] caches its
    /// calculation, so the three lists are index-aligned. Weight is the weight of one unit.
    /// </summary>
    [Serializable]
    public class RecipeCollection
    {
        public int SQLITEID = -1;
        public string Name = "";
        public string Notes = "";
        public string Tags = "";
        public string Filename = "";
        public double Qty = 1;
        public DateTime date = DateTime.Now;
        public List<Recipe2> recipes = new List<Recipe2>();
        public List<double> weights = new List<double>();
        [XmlIgnore]
        public List<RecipeInfo2> info = new List<RecipeInfo2>();

        public RecipeCollection()
        {
        }

        /// <summary>
        /// The lists are new, but they hold the same Recipe2 objects as the source.
        /// </summary>
        public RecipeCollection(RecipeCollection r)
        {
            SQLITEID = r.SQLITEID;
            Name = r.Name;
            Notes = r.Notes;
            Tags = r.Tags;
            Filename = r.Filename;
            Qty = r.Qty;
            date = r.date;
            recipes = new List<Recipe2>(r.recipes);
            weights = new List<double>(r.weights);
            info = new List<RecipeInfo2>(r.info);
        }

        public override string ToString()
        {
            return Name;
        }

        public double Weight
        {
            get
            {
                double w = 0;
                foreach (double x in weights)
                    w += x;
                return w;
            }
        }

        /// <summary>
        /// Names of the recipes and of their ingredients, one per line.
        /// </summary>
        public string SubString
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (Recipe2 r in recipes)
                {
                    sb.AppendLine(r.Name);
                    sb.Append(r.AllIngredientsString);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// One line per recipe with its weight, e.g. "Base: 1,000.00".
        /// </summary>
        public string SubStringWeight
        {
            get
            {
                List<string> lines = new List<string>();
                for (int k = 0; k < recipes.Count; k++)
                    lines.Add(recipes[k].Name + ": " + weights[k].ToString("N", CultureInfo.InvariantCulture));
                return string.Join(Environment.NewLine, lines);
            }
        }

        public string WeightStr(double qty)
        {
            return (Weight * qty).ToString("F2", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Cost of qty units. Each recipe costs its weighted cost per gram times its weight in the
        /// collection; a recipe that weighs nothing costs nothing.
        /// </summary>
        public string CostStr(double qty)
        {
            double cost = 0;
            for (int k = 0; k < recipes.Count; k++)
            {
                double w = recipes[k].Weight();
                if (w <= 0)
                    continue;
                double c = 0;
                foreach (Ingredient2 ing in recipes[k].ingredients)
                    c += ing.CostPerKg.Val * ing.Weight;
                cost += c / w * weights[k] * qty;
            }
            return cost.ToString("F2", CultureInfo.InvariantCulture);
        }

        public bool ContainsIngredient(Ingredient2 ingredient)
        {
            foreach (Recipe2 r in recipes)
                foreach (Ingredient2 ing in r.ingredients)
                    if (ing.guid == ingredient.guid)
                        return true;
            return false;
        }

        /// <summary>
        /// One recipe holding copies of all ingredients, each recipe scaled to its weight.
        /// </summary>
        public Recipe2 ToRecipe()
        {
            Recipe2 result = new Recipe2();
            result.Name = Name;
            for (int k = 0; k < recipes.Count; k++)
            {
                Recipe2 r = new Recipe2(recipes[k]);
                r.BalanceWeight(weights[k], -1);
                result.ingredients.AddRange(r.ingredients);
            }
            return result;
        }

        public void Save(string fname)
        {
            Filename = fname;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(RecipeCollection));
            using (FileStream fileStream = new FileStream(fname, FileMode.Create))
            {
                try
                {
                    xmlSerializer.Serialize(fileStream, this);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Throws when the file is missing or is not a saved collection.
        /// </summary>
        public static RecipeCollection Load(string fname)
        {
            RecipeCollection obj;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(RecipeCollection));
            using (FileStream fileStream = new FileStream(fname, FileMode.Open))
            {
                obj = (RecipeCollection)xmlSerializer.Deserialize(fileStream);
            }
            obj.Filename = fname;
            foreach (Recipe2 r in obj.recipes)
                obj.info.Add(r.Calc(true, 4));
            return obj;
        }
    }
}
