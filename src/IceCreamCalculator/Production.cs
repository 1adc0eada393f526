/*
 * Holds one production batch: a target weight made from either a single Recipe2 or a
 * RecipeCollection, chosen by RecipeId or CompoundId, where -1 means none. The source is loaded
 * from SqliteDatabase by the full constructor or by UpdateData, and its weight is kept in
 * UnitWeight so that Qty can give the number of full recipes in the batch. A recipe id takes
 * precedence, and a compound is only looked up when RecipeId is negative. GetIngredients,
 * GetRecipes and BuildRecipe derive per-batch data by passing the batch weight to BalanceWeight on
 * Recipe2 objects, and the string methods format name, quantity, weight and info for display.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Data;

namespace IceCreamCalculator
{
    public class Production
    {
        public int id = -1;
        /// <summary>
        /// Any value of 0 or above counts as a link to a stored recipe; -1 means the batch is not
        /// tied to a single recipe.
        /// </summary>
        public int RecipeId = -1;
        public int CompoundId = -1;
        public DateTime date = DateTime.Now;
        public string info = "";
        /// <summary>
        /// Batch weight, in the same unit as UnitWeight; Qty divides it by UnitWeight.
        /// </summary>
        public double weight;
        public double UnitWeight; //full recipe(s) weight
        public Recipe2 SourceRecipe = new Recipe2(); //full recipe
        public RecipeCollection SourceCompound = new RecipeCollection(); //full RecipeCollection

        public Production()
        {
        }

        /// <summary>
        /// Values are copied field by field, but SourceRecipe and SourceCompound are assigned as
        /// references, so both instances share the same source objects.
        /// </summary>
        public Production(Production p)
        {
            this.id = p.id;
            this.RecipeId = p.RecipeId;
            this.CompoundId = p.CompoundId;
            this.date = p.date;
            this.info = p.info;
            this.weight = p.weight;
            this.UnitWeight = p.UnitWeight;
            //
            this.SourceRecipe = p.SourceRecipe;
            this.SourceCompound = p.SourceCompound;
        }

        //Автозагрузка рецепта
        public void UpdateData()
        {
            //По рецепту
            if (this.RecipeId >= 0)
            {
                // Reloads on every call so UnitWeight follows the stored recipe; on a miss
                // RecipeId is reset to -1 and the method returns without trying CompoundId.
                this.SourceRecipe = SqliteDatabase.LoadRecipe(this.RecipeId);

                //Рецепт больше не существует
                if (this.SourceRecipe == null)
                {
                    this.SourceRecipe = null;
                    this.RecipeId = -1;
                    return;
                }

                this.UnitWeight = this.SourceRecipe.Weight();
                return;
            }

            //По RecipeCollection
            if (this.CompoundId >= 0)
            {
                // Reached only when RecipeId is negative; a miss resets CompoundId to -1 in the
                // same way.
                this.SourceCompound = SqliteDatabase.LoadCompoundRecipe(this.CompoundId);

                //Не существует
                if (this.SourceCompound == null)
                {
                    this.SourceCompound = null;
                    this.CompoundId = -1;
                    return;
                }

                this.UnitWeight = this.SourceCompound.Weight;
            }
        }

        /// <summary>
        /// Both sources start as null. When neither id is 0 or above, or the lookup fails, Name
        /// returns "Error", the string methods return an empty string, and UnitWeight stays 0,
        /// which makes Qty 0.
        /// </summary>
        public Production(int id, int rid, int rcpxid, DateTime dt, string info, double w)
        {
            this.id = id;
            this.RecipeId = rid;
            this.CompoundId = rcpxid;
            this.date = dt;
            this.info = info;
            this.weight = w;
            //
            this.SourceRecipe = null;
            this.SourceCompound = null;

            //По рецепту
            if (this.RecipeId >= 0)
            {
                this.SourceRecipe = SqliteDatabase.LoadRecipe(rid);

                //Рецепт больше не существует
                if (this.SourceRecipe == null)
                {
                    this.SourceRecipe = null;
                    this.RecipeId = -1;
                    return;
                }

                this.UnitWeight = this.SourceRecipe.Weight();
                return;
            }

            //По RecipeCollection
            if (this.CompoundId >= 0)
            {
                this.SourceCompound = SqliteDatabase.LoadCompoundRecipe(this.CompoundId);

                //Не существует
                if (this.SourceCompound == null)
                {
                    this.SourceCompound = null;
                    this.CompoundId = -1;
                    return;
                }

                this.UnitWeight = this.SourceCompound.Weight;
            }
        }

        public string Name
        {
            get
            {
                if (this.SourceRecipe != null)
                    return this.SourceRecipe.Name;
                if (this.SourceCompound != null)
                    return this.SourceCompound.Name;
                return "Error";
            }
        }

        public double Qty
        {
            get
            {
                // Number of full source recipes in the batch: weight 3000 with UnitWeight 1200
                // gives 2.5. A zero or negative UnitWeight gives 0 instead of dividing.
                return this.UnitWeight <= 0 ? 0 : (this.weight / this.UnitWeight);
            }
        }

        /// <summary>
        /// Flattens the batch into one ingredient list. A single recipe is balanced to the whole
        /// batch weight, while each part of a compound is balanced to its share before its
        /// ingredients are appended in order.
        /// </summary>
        internal List<Ingredient2> GetIngredients()
        {
            List<Ingredient2> list = new List<Ingredient2>();

            if (this.SourceRecipe != null)
            {
                Recipe2 r1 = new Recipe2(this.SourceRecipe);
                r1.BalanceWeight(this.weight, -1);
                foreach (var x in r1.ingredients)
                    list.Add(x);
            }
            else if (this.SourceCompound != null)
            {
                RecipeCollection rx1 = new RecipeCollection(this.SourceCompound);
                // The factor is batch weight over compound weight: a compound of 2000 with parts
                // of 1500 and 500 and a batch of 4000 gives q 2, so the parts are balanced to 3000
                // and 1000.
                double w = rx1.Weight;
                double q = 0; //Не 1, чтобы 0, если вдруг 0 RecipeCollection весит
                if (w > 0)
                    q = this.weight / w;

                for (int k = 0; k < rx1.recipes.Count; k++)
                {
                    Recipe2 r2 = rx1.recipes[k];
                    // weights is read with the same index as recipes, so it needs an entry for
                    // every recipe in the collection.
                    r2.BalanceWeight(rx1.weights[k] * q, -1);
                    foreach (var x in r2.ingredients)
                        list.Add(x);
                }
            }

            return list;
        }
        
        //Список рецептов партии
        internal List<Recipe2> GetRecipes()
        {
            List<Recipe2> list = new List<Recipe2>();

            if (this.SourceRecipe != null)
            {
                Recipe2 r1 = new Recipe2(this.SourceRecipe);
                r1.BalanceWeight(this.weight, -1);
                list.Add(r1);
            }
            else if (this.SourceCompound != null)
            {
                //1 = 100% = this.weight
                double factor = 1;
                // Unlike GetIngredients, a compound of zero weight keeps factor 1 here, so each
                // part is balanced to its stored weight rather than to 0.
                if (this.SourceCompound.Weight > 0)
                    factor = this.weight / this.SourceCompound.Weight;

                for (int k = 0; k < this.SourceCompound.recipes.Count; k++)
                {
                    Recipe2 r1 = new Recipe2(this.SourceCompound.recipes[k]);
                    r1.BalanceWeight(this.SourceCompound.weights[k] * factor, -1);
                    list.Add(r1);
                }
            }

            return list;
        }
        
        //Подробное описание: название, вес, состав
        internal string ToDisplayString(bool includePostDescription = false)
        {
            if (this.SourceRecipe == null && this.SourceCompound == null)
                return "";

            // The format is name [quantity]-[weight]: info, with up to four decimals and a dot
            // separator from the invariant culture; Qty 2.5 and weight 3000 give "[2.5]-[3000]".
            if (this.SourceRecipe != null)
                return this.SourceRecipe.Name + " [" + this.Qty.ToString("0.####", CultureInfo.InvariantCulture)
                    + "]-[" + this.weight.ToString("0.####", CultureInfo.InvariantCulture)
                    + "]: " + this.info;

            // A compound also lists the names of its parts, each after "; ", and only this branch
            // appends the <<BARCODE_RECIPE>> marker when includePostDescription is set.
            string res = this.SourceCompound.Name + " [" + this.Qty.ToString("0.####", CultureInfo.InvariantCulture)
                    + "]-[" + this.weight.ToString("0.####", CultureInfo.InvariantCulture)
                    + "]: " + this.info;

            //Recipes
            foreach (var r in this.SourceCompound.recipes)
                res += "; " + r.Name;

            //Команда
            if (includePostDescription)
                res += "<<BARCODE_RECIPE>>";

            return res;
        }

        //Только название, вес и пояснение
        internal string ToPlainString()
        {
            // Same header as ToDisplayString, without part names or the marker.
            if (this.SourceRecipe == null && this.SourceCompound == null)
                return "";

            if (this.SourceRecipe != null)
                return this.SourceRecipe.Name + " [" + this.Qty.ToString("0.####", CultureInfo.InvariantCulture)
                    + "]-[" + this.weight.ToString("0.####", CultureInfo.InvariantCulture)
                    + "]: " + this.info;

            return this.SourceCompound.Name + " [" + this.Qty.ToString("0.####", CultureInfo.InvariantCulture)
                    + "]-[" + this.weight.ToString("0.####", CultureInfo.InvariantCulture)
                    + "]: " + this.info;
        }

        //Рецепт для производства партии
        internal Recipe2 BuildRecipe()
        {
            // With no source, the empty Recipe2 is still balanced and returned. A compound is
            // first merged into one recipe through ToRecipe.
            Recipe2 r1 = new Recipe2();

            //Если простой рецепт
            if (this.SourceRecipe != null)
                r1 = new Recipe2(this.SourceRecipe);
            else if (this.SourceCompound != null)
                r1 = this.SourceCompound.ToRecipe();

            // After balancing, every ingredient with an empty Ingredients list gets one
            // IngredientData built from its own name and Lang.Data.PlaceHolder(), so each
            // ingredient of the result has at least one entry.
            r1.BalanceWeight(this.weight, -1);

            //Для каждого элемента, у кого нет состава - ставить по умолчанию
            foreach (var m in r1.ingredients)
                if (m.Ingredients.Count <= 0)
                    m.Ingredients.Add(new IngredientData(m.Name, 100, false, Lang.Data.PlaceHolder()));

            return r1;
        }
    }
}
