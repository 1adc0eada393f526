/*
 * Stores recipes, productions, compound recipes and filter items in a local SQLite file whose path
 * comes from ICEAPI.RecipeDBFileName(). Methods that touch data get a fresh connection from
 * OpenConnection, which first runs EnsureDatabaseCreated, so callers need no setup order. When no
 * connection opens, the methods return an empty list, null, false or -1, or do nothing. Recipes
 * are stored as XML blobs of Recipe2, with a fallback read of the older Recipe format, while the
 * other tables map columns straight to fields. A compound recipe is a header row plus item rows;
 * each item points either to a stored recipe id or to an ingredient guid, and loading items calls
 * back into LoadRecipe. The class has no fields; the only shared state it reads is Form1.UserName
 * and Form1.IngredientsByGuid.
 */
using IceCreamCalculator;
using Localization;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace Data
{
    /// <summary>
    /// All members are static and nothing is cached between calls, so every call sees whatever is
    /// in the file at that moment.
    /// </summary>
    internal class SqliteDatabase
    {
        /// <summary>
        /// Returns an open connection that the caller is responsible for closing, or null when
        /// opening throws; callers test for null rather than catching. The connection string is
        /// StringTable.EC() followed by the file name, and EnsureDatabaseCreated runs first so a
        /// missing file gets its schema before this connection uses it.
        /// </summary>
        public static SQLiteConnection OpenConnection()
        {
            string fileName = ICEAPI.RecipeDBFileName();
            EnsureDatabaseCreated();
            SQLiteConnection connection = new SQLiteConnection(StringTable.EC() + fileName);
            try
            {
                connection.Open();
            }
            catch (System.Exception)
            {
                // The exception is discarded, so a failure to open reaches the caller only as
                // null.
                return null;
            }
            return connection;
        }

        /// <summary>
        /// Runs the single schema script from StringTable.VC() only when the database file does not
        /// exist yet. When the file is already present nothing runs, so the script is never applied
        /// to an existing file. Any exception during open or execution is swallowed.
        /// </summary>
        public static void EnsureDatabaseCreated()
        {
            string fileName = ICEAPI.RecipeDBFileName();
            if (!File.Exists(fileName))
            {
                SQLiteConnection connection = new SQLiteConnection(StringTable.EC() + fileName);
                try
                {
                    connection.Open();
                    string sql = StringTable.VC();
                    SQLiteCommand command = connection.CreateCommand();
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs one caller-supplied statement that takes no parameters and returns nothing.
        /// Connection and execution failures are silent, and once a connection has opened it is
        /// closed whether or not the statement threw.
        /// </summary>
        public static void ExecuteSql(string sql)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return;
            }
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
            }
            connection.Close();
        }

        /// <summary>
        /// Reads every recipe row and rebuilds a Recipe2 from its XML blob, then overwrites the
        /// name, both dates and the ids from the row's own columns, so the columns win over
        /// whatever the blob holds. Returns an empty list when no connection opens. Only
        /// deserialization is wrapped in try, so a column that Convert cannot turn into its target
        /// type, such as a DBNull date, throws out of the whole load.
        /// </summary>
        public static List<Recipe2> LoadRecipes()
        {
            List<Recipe2> recipes = new List<Recipe2>();
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return recipes;
            }
            SQLiteCommand command = new SQLiteCommand(connection);
            command.CommandText = StringTable.Vc();
            command.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                string name = Convert.ToString(reader[StringTable.GetText80()]);
                int id = Convert.ToInt32(reader[StringTable.Eq()]);
                System.DateTime date = Convert.ToDateTime(reader[StringTable.VD()]);
                System.DateTime changedDate = Convert.ToDateTime(reader[StringTable.Vd()]);
                byte[] data = (byte[])reader[StringTable.VE()];
                Recipe2 recipe = new Recipe2();
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe2));
                using (MemoryStream stream = new MemoryStream(data))
                {
                    // The current Recipe2 XML layout is tried first. If that throws, the stream is
                    // rewound and the same bytes are read as the older Recipe type and converted
                    // through the Recipe2 constructor. Without resetting Position, the second read
                    // would start where the failed one stopped.
                    try
                    {
                        recipe = serializer.Deserialize(stream) as Recipe2;
                    }
                    catch
                    {
                        new Recipe();
                        stream.Position = 0;
                        System.Xml.Serialization.XmlSerializer oldSerializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe));
                        recipe = new Recipe2(oldSerializer.Deserialize(stream) as Recipe);
                    }

                    recipe.Date = date;
                    recipe.ChangedDate = changedDate;
                    recipe.Name = name;
                    // Author is always replaced by the current Form1.UserName and DBID by -1,
                    // whatever was serialized. SQLITEID keeps the local row id, which UpdateRecipe
                    // and DeleteRecipe later bind.
                    recipe.Author = Form1.UserName;
                    recipe.DBID = -1;
                    recipe.SQLITEID = id;
                    recipes.Add(recipe);
                    stream.Close();
                }
            }
            connection.Close();
            return recipes;
        }

        /// <summary>
        /// Decodes a row exactly as LoadRecipes does, but for a single id. The id is appended to
        /// the query text from StringTable.Ve(); being an int, it renders only as digits with an
        /// optional minus sign. Returns null when no row matches or no connection opens; if several
        /// rows came back, the last one read would win.
        /// </summary>
        public static Recipe2 LoadRecipe(int recipeId)
        {
            Recipe2 result = null;
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return result;
            }
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = StringTable.Ve() + recipeId.ToString();
            command.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                string name = Convert.ToString(reader[StringTable.GetText80()]);
                int id = Convert.ToInt32(reader[StringTable.Eq()]);
                System.DateTime date = Convert.ToDateTime(reader[StringTable.VD()]);
                System.DateTime changedDate = Convert.ToDateTime(reader[StringTable.Vd()]);
                byte[] data = (byte[])reader[StringTable.VE()];
                Recipe2 recipe = new Recipe2();
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe2));
                using (MemoryStream stream = new MemoryStream(data))
                {
                    try
                    {
                        recipe = serializer.Deserialize(stream) as Recipe2;
                    }
                    catch
                    {
                        new Recipe();
                        stream.Position = 0;
                        System.Xml.Serialization.XmlSerializer oldSerializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe));
                        recipe = new Recipe2(oldSerializer.Deserialize(stream) as Recipe);
                    }

                    recipe.Date = date;
                    recipe.ChangedDate = changedDate;
                    recipe.Name = name;
                    recipe.Author = Form1.UserName;
                    recipe.DBID = -1;
                    recipe.SQLITEID = id;
                    result = recipe;
                    stream.Close();
                }
            }
            connection.Close();
            return result;
        }

        /// <summary>
        /// Serializes the whole recipe to XML and inserts it with its name, its own Date, and the
        /// current time as the change date. Returns the new row id, or -1 when the connection or
        /// the insert fails; recipe.SQLITEID is not set here, so callers must store the result
        /// themselves.
        /// </summary>
        public static int InsertRecipe(Recipe2 recipe)
        {
            int newId = -1;
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return -1;
            }
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe2));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, recipe);
                byte[] data = stream.ToArray();
                string sql = StringTable.VF();
                try
                {
                    SQLiteCommand command = connection.CreateCommand();
                    command.CommandText = sql;
                    command.Parameters.Add(new SQLiteParameter(StringTable.Vf(), data));
                    command.Parameters.Add(new SQLiteParameter(StringTable.VG(), recipe.Name));
                    command.Parameters.Add(new SQLiteParameter(StringTable.Vg(), recipe.Date));
                    command.Parameters.Add(new SQLiteParameter(StringTable.VH(), System.DateTime.Now));
                    command.ExecuteNonQuery();
                    // LastInsertRowId is a long. Under default unchecked arithmetic, a rowid above
                    // int.MaxValue would wrap to a negative value; for example, 2147483648 becomes
                    // -2147483648.
                    newId = (int)connection.LastInsertRowId;
                }
                catch (System.Exception ex)
                {
                    // This is the only method here that shows a failure to the user: the exception
                    // message appears in a message box whose caption ends with recipe.Filename.
                    System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.Vh() + recipe.Filename);
                    return -1;
                }
            }
            return newId;
        }

        /// <summary>
        /// Rewrites the XML blob, the name and the change time, binding recipe.SQLITEID as the row
        /// id. Returns true only when ExecuteNonQuery reports exactly one affected row. Zero rows,
        /// several rows or any exception gives false.
        /// </summary>
        public static bool UpdateRecipe(Recipe2 recipe)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return false;
            }
            bool updated = false;
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Recipe2));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, recipe);
                byte[] data = stream.ToArray();
                string sql = StringTable.VI();
                try
                {
                    SQLiteCommand command = connection.CreateCommand();
                    command.CommandText = sql;
                    command.Parameters.Add(new SQLiteParameter(StringTable.Vi(), data));
                    command.Parameters.Add(new SQLiteParameter(StringTable.VJ(), recipe.Name));
                    command.Parameters.Add(new SQLiteParameter(StringTable.Vj(), System.DateTime.Now));
                    command.Parameters.Add(new SQLiteParameter(StringTable.VK(), recipe.SQLITEID));
                    if (command.ExecuteNonQuery() == 1)
                    {
                        updated = true;
                    }
                }
                catch (System.Exception)
                {
                }
            }
            return updated;
        }

        /// <summary>
        /// Binds recipe.SQLITEID under the StringTable.VK() name; errors are ignored and nothing is
        /// reported back.
        /// </summary>
        public static void DeleteRecipe(Recipe2 recipe)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return;
            }
            string sql = StringTable.Vk();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VK(), recipe.SQLITEID));
                command.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads every production row into Production objects, converting each column with Convert.
        /// Returns an empty list when no connection opens.
        /// </summary>
        public static List<Production> LoadProductions()
        {
            List<Production> productions = new List<Production>();
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return productions;
            }
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = StringTable.VL();
            command.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                int id = Convert.ToInt32(reader[StringTable.Eq()]);
                int recipeId = Convert.ToInt32(reader[StringTable.Vl()]);
                int compoundId = Convert.ToInt32(reader[StringTable.VM()]);
                System.DateTime date = Convert.ToDateTime(reader[StringTable.Ny()]);
                double weight = Convert.ToDouble(reader[StringTable.Vm()]);
                string info = Convert.ToString(reader[StringTable.VN()]);
                // Rows whose recipe id and compound id are both negative are dropped. For example,
                // (recipeId -1, compoundId -1) is skipped, while (-1, 7) is kept.
                if ((recipeId >= 0) || (compoundId >= 0))
                {
                    productions.Add(new Production(id, recipeId, compoundId, date, info, weight));
                }
            }
            connection.Close();
            return productions;
        }

        /// <summary>
        /// Inserts the recipe id, compound id, date, weight and info, and returns the
        /// database-assigned row id, or -1 on any failure. production.id is neither bound nor
        /// updated.
        /// </summary>
        public static int InsertProduction(Production production)
        {
            int newId = -1;
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return -1;
            }
            string sql = StringTable.Vn();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VO(), production.RecipeId));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vo(), production.CompoundId));
                command.Parameters.Add(new SQLiteParameter(StringTable.VP(), production.date));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vp(), production.weight));
                command.Parameters.Add(new SQLiteParameter(StringTable.VQ(), production.info));
                command.ExecuteNonQuery();
                newId = (int)connection.LastInsertRowId;
            }
            catch (System.Exception)
            {
                return -1;
            }
            return newId;
        }

        /// <summary>
        /// Binds production.id together with every other field. Returns true whenever no exception
        /// occurs, even if no row matched; this differs from UpdateRecipe, which checks the
        /// affected count.
        /// </summary>
        public static bool UpdateProduction(Production production)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return false;
            }
            string sql = StringTable.Vq();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                // The StringTable.VO() name carries the row id here but the recipe id in
                // InsertProduction. Each SQL text decides what a parameter name means, so the
                // names must match the statement they are bound to.
                command.Parameters.Add(new SQLiteParameter(StringTable.VO(), production.id));
                command.Parameters.Add(new SQLiteParameter(StringTable.VR(), production.RecipeId));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vo(), production.CompoundId));
                command.Parameters.Add(new SQLiteParameter(StringTable.VQ(), production.info));
                command.Parameters.Add(new SQLiteParameter(StringTable.VP(), production.date));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vp(), production.weight));
                command.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Binds production.id under the same StringTable.VK() name used by the other deletes;
        /// errors are ignored.
        /// </summary>
        public static void DeleteProduction(Production production)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return;
            }
            string sql = StringTable.Vr();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VK(), production.id));
                command.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads all compound-recipe headers into RecipeCollection objects, then fills each one's
        /// items. The header reader is read to the end and its connection closed before
        /// LoadCompoundRecipeItems runs. That method opens its own connections: one for the item
        /// query and one per LoadRecipe call.
        /// </summary>
        internal static List<RecipeCollection> LoadCompoundRecipes()
        {
            List<RecipeCollection> collections = new List<RecipeCollection>();
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return collections;
            }
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = StringTable.VS();
            command.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                int id = Convert.ToInt32(reader[StringTable.Eq()]);
                string name = Convert.ToString(reader[StringTable.GetText80()]);
                System.DateTime date = Convert.ToDateTime(reader[StringTable.Ny()]);
                double qty = Convert.ToDouble(reader[StringTable.Vs()]);
                string notes = Convert.ToString(reader[StringTable.VN()]);
                string tags = Convert.ToString(reader[StringTable.VT()]);
                string filename = Convert.ToString(reader[StringTable.Vt()]);
                RecipeCollection collection = new RecipeCollection();
                collection.SQLITEID = id;
                collection.Name = name;
                collection.Qty = qty;
                collection.Notes = notes;
                collection.date = date;
                collection.Tags = tags;
                collection.Filename = filename;
                collections.Add(collection);
            }
            connection.Close();
            foreach (RecipeCollection collection in collections)
            {
                LoadCompoundRecipeItems(collection);
            }
            return collections;
        }

        /// <summary>
        /// Loads one header, with the id appended to the query text from StringTable.VU(), and then
        /// its items. Returns null when no row matches or no connection opens. SQLITEID comes from
        /// the argument rather than a column, and Filename is not read here, unlike
        /// LoadCompoundRecipes.
        /// </summary>
        internal static RecipeCollection LoadCompoundRecipe(int compoundId)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return null;
            }
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = StringTable.VU() + compoundId.ToString();
            command.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader reader = command.ExecuteReader();
            RecipeCollection collection = null;
            while (reader.Read())
            {
                string name = Convert.ToString(reader[StringTable.GetText80()]);
                System.DateTime date = Convert.ToDateTime(reader[StringTable.Ny()]);
                double qty = Convert.ToDouble(reader[StringTable.Vs()]);
                string notes = Convert.ToString(reader[StringTable.VN()]);
                string tags = Convert.ToString(reader[StringTable.VT()]);
                collection = new RecipeCollection();
                collection.SQLITEID = compoundId;
                collection.Name = name;
                collection.Qty = qty;
                collection.Notes = notes;
                collection.date = date;
                collection.Tags = tags;
            }
            connection.Close();
            if (collection != null)
            {
                LoadCompoundRecipeItems(collection);
            }
            return collection;
        }

        /// <summary>
        /// Runs two statements keyed by collection.SQLITEID: first the one from StringTable.Vu(),
        /// then the one from StringTable.VV(), which DeleteCompoundRecipe also runs before
        /// re-inserting items. Each is in its own try, so the second still runs when the first
        /// fails.
        /// </summary>
        public static void DeleteCompoundRecipeRows(RecipeCollection collection)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return;
            }
            string sql = StringTable.Vu();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VK(), collection.SQLITEID));
                command.ExecuteNonQuery();
            }
            catch
            {
            }
            sql = StringTable.VV();
            try
            {
                SQLiteCommand itemsCommand = connection.CreateCommand();
                itemsCommand.CommandText = sql;
                itemsCommand.Parameters.Add(new SQLiteParameter(StringTable.VK(), collection.SQLITEID));
                itemsCommand.ExecuteNonQuery();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends one entry per usable item row to the collection's three parallel lists (recipes,
        /// info and weights), so index i refers to the same item in each. A row with recipeId &gt;=
        /// 0 is loaded through LoadRecipe. Otherwise its guid column is looked up and the
        /// ingredient is wrapped in a new single-ingredient Recipe2. Rows that fit neither case, or
        /// whose recipe no longer loads, add nothing.
        /// </summary>
        private static void LoadCompoundRecipeItems(RecipeCollection collection)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return;
            }
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = StringTable.Vv() + collection.SQLITEID.ToString();
            command.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                Convert.ToInt32(reader[StringTable.Eq()]);
                int recipeId = Convert.ToInt32(reader[StringTable.Vl()]);
                double weight = Convert.ToDouble(reader[StringTable.Vm()]);
                string guid = Convert.ToString(reader[StringTable.LX()]);
                if (recipeId >= 0)
                {
                    // Each LoadRecipe call opens a second connection while this reader is still
                    // open.
                    Recipe2 recipe = LoadRecipe(recipeId);
                    if (recipe != null)
                    {
                        // Exactly one entry is added to each of the three lists, which keeps them
                        // the same length.
                        collection.recipes.Add(recipe);
                        collection.info.Add(recipe.Calc(true, 4));
                        collection.weights.Add(weight);
                    }
                }
                else if ((guid != null) && (guid != StringTable.GetText3()) && Form1.IngredientsByGuid.ContainsKey(guid))
                {
                    // This branch is reached only when the guid is non-null, differs from
                    // StringTable.GetText3() (the value the writers store for recipe-backed rows)
                    // and is a key of Form1.IngredientsByGuid. Any other guid leaves the row out.
                    Ingredient2 ingredient = Ingredient2.CreateFrom(Form1.IngredientsByGuid[guid]);
                    Recipe2 recipe = new Recipe2();
                    recipe.Name = ingredient.Name;
                    recipe.ingredients.Add(ingredient);
                    collection.recipes.Add(recipe);
                    collection.info.Add(recipe.Calc(true, 4));
                    collection.weights.Add(weight);
                }
            }
            connection.Close();
        }

        /// <summary>
        /// Inserts the header, then one item row per entry, using the encoding
        /// LoadCompoundRecipeItems reads back. Returns the new header id, or -1 when the connection
        /// or the header insert fails. Item inserts run outside the try, so an exception there
        /// escapes to the caller after the header row already exists.
        /// </summary>
        public static int InsertCompoundRecipe(RecipeCollection collection)
        {
            int newId = -1;
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return -1;
            }
            string sql = StringTable.VW();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VG(), collection.Name));
                command.Parameters.Add(new SQLiteParameter(StringTable.VP(), collection.date));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vw(), collection.Qty));
                command.Parameters.Add(new SQLiteParameter(StringTable.VQ(), collection.Notes));
                command.Parameters.Add(new SQLiteParameter(StringTable.VX(), collection.Tags));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vx(), collection.Filename));
                command.ExecuteNonQuery();
                newId = (int)connection.LastInsertRowId;
            }
            catch (System.Exception)
            {
                return -1;
            }
            // Each item row is linked to the new header through newId, bound under the
            // StringTable.Vo() name.
            if (newId >= 0)
            {
                for (int i = 0; i < collection.recipes.Count; i++)
                {
                    SQLiteCommand itemCommand = connection.CreateCommand();
                    sql = StringTable.VY();
                    itemCommand.CommandText = sql;
                    itemCommand.Parameters.Add(new SQLiteParameter(StringTable.Vo(), newId));
                    itemCommand.Parameters.Add(new SQLiteParameter(StringTable.Vy(), collection.weights[i]));
                    // A recipe with a stored id is written as (newId, weight, its SQLITEID,
                    // StringTable.GetText3()); one without is written as (newId, weight, -1, guid
                    // of its first ingredient). Example: recipes [A with SQLITEID 12, B with
                    // SQLITEID -1 holding ingredient g] and weights [500, 30] give the rows
                    // (newId, 500, 12, GetText3()) and (newId, 30, -1, g).
                    if (collection.recipes[i].SQLITEID >= 0)
                    {
                        itemCommand.Parameters.Add(new SQLiteParameter(StringTable.VR(), collection.recipes[i].SQLITEID));
                        itemCommand.Parameters.Add(new SQLiteParameter(StringTable.VZ(), StringTable.GetText3()));
                    }
                    else
                    {
                        // An unstored recipe with no ingredients has nothing to point at, so it is
                        // skipped and its weight is not saved either.
                        if (collection.recipes[i].ingredients.Count <= 0)
                            continue;

                        itemCommand.Parameters.Add(new SQLiteParameter(StringTable.VR(), -1));
                        itemCommand.Parameters.Add(new SQLiteParameter(StringTable.VZ(), collection.recipes[i].ingredients[0].guid));
                    }

                    itemCommand.ExecuteNonQuery();
                }
            }
            return newId;
        }

        /// <summary>
        /// Inserts item rows for the collection's existing SQLITEID, using the same encoding as
        /// InsertCompoundRecipe. It only inserts; DeleteCompoundRecipe runs its delete before
        /// calling it. weights must be at least as long as recipes: a shorter list throws at
        /// weights[i], and here that is caught, so the item is skipped.
        /// </summary>
        public static void SaveCompoundRecipeItems(RecipeCollection collection)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
                return;

            for (int i = 0; i < collection.recipes.Count; i++)
            {
                // Each item gets its own try, so one failing row does not stop the rest; the
                // continue inside it skips unstored recipes that have no ingredients.
                try
                {
                    SQLiteCommand command = connection.CreateCommand();
                    string sql = StringTable.VY();
                    command.CommandText = sql;
                    command.Parameters.Add(new SQLiteParameter(StringTable.Vo(), collection.SQLITEID));
                    command.Parameters.Add(new SQLiteParameter(StringTable.Vy(), collection.weights[i]));
                    if (collection.recipes[i].SQLITEID >= 0)
                    {
                        command.Parameters.Add(new SQLiteParameter(StringTable.VR(), collection.recipes[i].SQLITEID));
                        command.Parameters.Add(new SQLiteParameter(StringTable.VZ(), StringTable.GetText3()));
                    }
                    else
                    {
                        if (collection.recipes[i].ingredients.Count <= 0)
                            continue;

                        command.Parameters.Add(new SQLiteParameter(StringTable.VR(), -1));
                        command.Parameters.Add(new SQLiteParameter(StringTable.VZ(), collection.recipes[i].ingredients[0].guid));
                    }

                    command.ExecuteNonQuery();
                }
                catch { }
            }
        }

        /// <summary>
        /// Binds collection.SQLITEID with the name, date, quantity, notes and tags; Filename is not
        /// bound. Returns true whenever no exception is thrown, whether or not a row matched.
        /// </summary>
        public static bool UpdateCompoundRecipe(RecipeCollection collection)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return false;
            }
            string sql = StringTable.Vz();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VO(), collection.SQLITEID));
                command.Parameters.Add(new SQLiteParameter(StringTable.VG(), collection.Name));
                command.Parameters.Add(new SQLiteParameter(StringTable.VP(), collection.date));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vw(), collection.Qty));
                command.Parameters.Add(new SQLiteParameter(StringTable.VQ(), collection.Notes));
                command.Parameters.Add(new SQLiteParameter(StringTable.VX(), collection.Tags));
                command.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves in two steps: the header through UpdateCompoundRecipe, then the items through
        /// DeleteCompoundRecipe, which runs its delete and re-inserts the in-memory items. The
        /// returned flag reflects only the header update; item failures are not reported.
        /// </summary>
        public static bool SaveCompoundRecipe(RecipeCollection collection)
        {
            bool result = UpdateCompoundRecipe(collection);
            DeleteCompoundRecipe(collection);
            return result;
        }

        /// <summary>
        /// Runs the StringTable.VV() statement keyed by collection.SQLITEID, then re-inserts the
        /// current recipes and weights via SaveCompoundRecipeItems. The re-insert runs even if the
        /// delete threw.
        /// </summary>
        public static void DeleteCompoundRecipe(RecipeCollection collection)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return;
            }
            string sql = StringTable.VV();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VK(), collection.SQLITEID));
                command.ExecuteNonQuery();
            }
            catch
            {
            }
            SaveCompoundRecipeItems(collection);
        }

        /// <summary>
        /// Loads the filter items for one compound id, appended to the query from StringTable.vA().
        /// RCPXID is set from the argument rather than read from a column. Returns an empty list
        /// when no connection opens or nothing matches.
        /// </summary>
        internal static List<RCPXFilterItem> LoadFilterItemsForRecipe(int compoundId)
        {
            List<RCPXFilterItem> items = new List<RCPXFilterItem>();
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return items;
            }
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = StringTable.vA() + compoundId.ToString();
            command.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                int id = Convert.ToInt32(reader[StringTable.Eq()]);
                string filterName = Convert.ToString(reader[StringTable.GetText80()]);
                double qty = Convert.ToDouble(reader[StringTable.Vs()]);
                RCPXFilterItem item = new RCPXFilterItem();
                item.ID = id;
                item.FilterName = filterName;
                item.RCPXID = compoundId;
                item.Qty = qty;
                items.Add(item);
            }
            connection.Close();
            return items;
        }

        /// <summary>
        /// Loads every filter item and takes RCPXID from the compound-id column, which
        /// LoadFilterItemsForRecipe does not read.
        /// </summary>
        internal static List<RCPXFilterItem> LoadFilterItems()
        {
            List<RCPXFilterItem> items = new List<RCPXFilterItem>();
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return items;
            }
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = StringTable.va();
            command.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                int id = Convert.ToInt32(reader[StringTable.Eq()]);
                int compoundId = Convert.ToInt32(reader[StringTable.VM()]);
                string filterName = Convert.ToString(reader[StringTable.GetText80()]);
                double qty = Convert.ToDouble(reader[StringTable.Vs()]);
                RCPXFilterItem item = new RCPXFilterItem();
                item.ID = id;
                item.FilterName = filterName;
                item.RCPXID = compoundId;
                item.Qty = qty;
                items.Add(item);
            }
            connection.Close();
            return items;
        }

        /// <summary>
        /// Inserts the name, compound id and quantity, and returns the new row id, or -1 on
        /// failure. item.ID is not updated here, so callers must assign the returned value.
        /// </summary>
        public static int InsertFilterItem(RCPXFilterItem item)
        {
            int newId = -1;
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return -1;
            }
            string sql = StringTable.vB();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VG(), item.FilterName));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vo(), item.RCPXID));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vw(), item.Qty));
                command.ExecuteNonQuery();
                newId = (int)connection.LastInsertRowId;
            }
            catch (System.Exception)
            {
                return -1;
            }
            return newId;
        }

        /// <summary>
        /// Binds item.ID for the delete, ignores errors, and closes the connection afterwards
        /// whether or not the delete threw.
        /// </summary>
        public static void DeleteFilterItem(RCPXFilterItem item)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return;
            }
            string sql = StringTable.vb();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VK(), item.ID));
                command.ExecuteNonQuery();
            }
            catch
            {
            }
            connection.Close();
        }

        /// <summary>
        /// Binds the id, name, quantity and compound id. Returns true unless an exception is
        /// thrown, even when no row matched.
        /// </summary>
        public static bool UpdateFilterItem(RCPXFilterItem item)
        {
            SQLiteConnection connection = OpenConnection();
            if (connection == null)
            {
                return false;
            }
            string sql = StringTable.vC();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.Add(new SQLiteParameter(StringTable.VO(), item.ID));
                command.Parameters.Add(new SQLiteParameter(StringTable.VG(), item.FilterName));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vw(), item.Qty));
                command.Parameters.Add(new SQLiteParameter(StringTable.Vo(), item.RCPXID));
                command.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }
    }
}
