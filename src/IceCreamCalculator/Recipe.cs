/*
 * Holds an ice-cream recipe, meaning a list of weighted ingredients plus metadata, and turns it
 * into composition and freezing figures. Calc sums each ingredient's fractions times its weight
 * into a RecipeInfo and derives freezing and hardness points from them. CalcCurve repeats Calc on
 * a deep copy while simulating water loss, which builds the freezing and hardness curves. The same
 * XmlSerializer format is used to write and read the recipe in files, streams and MySQL blobs.
 * Weight helpers and Mutate edit the shared ingredients list in place by index, and the static
 * factories build preset recipes and an ingredient library.
 */
using System;
using System.Reflection.Emit;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using MySqlConnector;
using System.Data;

namespace IceCreamCalculator
{
    /// <summary>
    /// Every public field here, and the public NeedSave property, is part of the XML that
    /// XmlSerializer writes and reads. Renaming or removing a member therefore changes the file
    /// format and the database blobs made from it.
    /// </summary>
    [Serializable]
    public class Recipe
    {
        /// <summary>
        /// Fraction of the total weight lost before serving. Calc uses it as Final = Weight * (1 -
        /// Evaportation), so 1000 g with 0.1 gives a final mix of 900 g. CalcCurve sets it on a
        /// copy to simulate removing water.
        /// </summary>
        public double Evaportation = 0.0;
        public bool IsPrivate;
        /// <summary>
        /// Raw flag behind NeedSave. Writing it directly, as the copy constructor does, skips the
        /// form update that the property setter performs.
        /// </summary>
        public bool needsave = false;

        /// <summary>
        /// Every set, including setting it to false, writes the current Name to the main form's
        /// recipe label. Any code that sets NeedSave therefore needs that form to exist. Because
        /// XmlSerializer handles public read/write properties, deserialization can also run this
        /// setter.
        /// </summary>
        public bool NeedSave { get { return needsave; } 
            set { 
                needsave = value;
                global::Data.Program.MainForm.RecipeLabel = this.Name;  
            } 
        }

        /// <summary>
        /// Save and Load(string) set this to the path used. Load(Stream) and ListSql keep whatever
        /// value the XML held.
        /// </summary>
        public string Filename = "";
        public string Name = LocalizedLabels.Noname;
        public string Info = "";
        public string Rtf = "";
        /// <summary>
        /// Position matters here: Weight(int), both BalanceWeight overloads and Mutate's limits
        /// list all address ingredients by index. Any reordering changes which entry those indices
        /// mean.
        /// </summary>
        public List<Ingredient> ingredients = new List<Ingredient>();
        /// <summary>
        /// The copy constructor deep-copies this list, but Calc and the weight helpers never read
        /// it.
        /// </summary>
        public List<Ingredient> addins = new List<Ingredient>();
        /// <summary>
        /// Calc copies this into the RecipeInfo and, when it builds curves, reads the frozen-water
        /// value at this temperature.
        /// </summary>
        public double ServingTemp = -14;
        /// <summary>
        /// Save overwrites this with Recipe.Version before writing. A file that lacks the element
        /// keeps the default of 2 when read.
        /// </summary>
        public int FileVersion = 2;
        public string Author = "";
        public DateTime Date = DateTime.Now;
        /// <summary>
        /// -1 means the recipe is not tied to a database row. SaveSql sets it from the inserted id,
        /// and UpdateSql sends it as the recipe id. Save and both Load overloads reset it to -1.
        /// </summary>
        public int DBID = -1;


        public Recipe()
        {
        }
        /// <summary>
        /// Copy constructor. Each ingredient is cloned through the Ingredient copy constructor, so
        /// weight changes on the copy, such as those CalcCurve makes, never reach the source
        /// recipe.
        /// </summary>
        public Recipe(Recipe r)
        {
            this.Name = r.Name;
            this.Info = r.Info;
            this.Rtf = r.Rtf;
            this.Filename = r.Filename;
            this.Evaportation = r.Evaportation;
            this.FileVersion = r.FileVersion;
            // Copies the backing field rather than the NeedSave property, so making a copy does
            // not touch the main form's label.
            this.needsave = r.needsave;
            this.Author = r.Author;
            this.Date = r.Date;
            this.IsPrivate = r.IsPrivate;
            this.DBID = r.DBID;

            // Each entry is cloned rather than shared, because Calc and the weight helpers change
            // ingredients in place.
            foreach (Ingredient i in r.ingredients)
            {
                this.ingredients.Add(new Ingredient(i));
            }
            foreach (Ingredient i in r.addins)
            {
                this.addins.Add(new Ingredient(i));
            }            
        }
        /// <summary>
        /// Merges the recipe into a single label-info record. It adds each ingredient's
        /// IngredientLabelInfo weighted by its weight into an empty accumulator, then rescales the
        /// total to 100 g and normalizes it with IngredientInfo's own methods.
        /// </summary>
        internal IngredientInfo BuildIngredientInfo()
        {
            // The zero start value makes the accumulator begin empty. With no ingredients, the
            // result is an empty record that has been scaled and normalized.
            IngredientInfo ii = new IngredientInfo(0.0);
            foreach (Ingredient i in this.ingredients)
            {
                ii.Add(i.IngredientLabelInfo, i.Weight);
            }
            ii.ScaleToHundredGrams();
            ii.Normalize();
            return ii;
        }
        /// <summary>
        /// Builds a Recipe that serves only as a container for the catalogue of selectable
        /// ingredients, not as a mix. The entries come from named Ingredient factories or inline
        /// constructor calls. They are sorted, then each is flagged IsDB, which Load clears for
        /// ingredients read from recipe files.
        /// </summary>
        public static Recipe CreateIngredientLibrary()
        {

            Recipe r = new Recipe();

            r.ingredients.Add(Ingredient.Butter());
            r.ingredients.Add(Ingredient.Cream());

            // whey
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.WheyCream, 0.48, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));
            // These entries use the positional Ingredient constructor rather than a named factory.
            // Apart from the name, the only values they set are one fraction in the second
            // argument and the true flag; everything else is zero.
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.Whey30, 0.35, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.Whey40, 0.36, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.Whey50, 0.30, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.Whey65, 0.19, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.Whey80, 0.12, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));

            r.ingredients.Add(Ingredient.Milk());
            r.ingredients.Add(Ingredient.SkimMilk());

            // WholeMilkEn and WholeMilk differ only in that second argument, 0.0325 against 0.037.
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.WholeMilkEn, 0.0325, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.WholeMilk, 0.037, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.HalfAndHalf, 0.020, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));
            r.ingredients.Add(new Ingredient(LocalizedLabels.IngredientNames.PercentSkimMilk, 0.01, 0, 0, 0, 0, true, 0.0, 0.0, 0.0, 0, 0));

            r.ingredients.Add(Ingredient.ButterMilk());
            r.ingredients.Add(Ingredient.CremeFraiche());
            r.ingredients.Add(Ingredient.SourCreme());

            r.ingredients.Add(Ingredient.SkimMilkPowder());
            r.ingredients.Add(Ingredient.Maltodextrin());
            r.ingredients.Add(Ingredient.Trehalose());
            r.ingredients.Add(Ingredient.WheyPowder());
            r.ingredients.Add(Ingredient.CondensedMilk());
            r.ingredients.Add(Ingredient.CondensedMilkSweetened());

            r.ingredients.Add(Ingredient.Sucrose());
            r.ingredients.Add(Ingredient.GlucoseSyrup());
            r.ingredients.Add(Ingredient.Dextrose92());
            r.ingredients.Add(Ingredient.Fructose());
            r.ingredients.Add(Ingredient.ILactose());
            r.ingredients.Add(Ingredient.Galactose());
            r.ingredients.Add(Ingredient.Maltose());
            r.ingredients.Add(Ingredient.LightCornSyrup());
            r.ingredients.Add(Ingredient.InvertSugar());
            r.ingredients.Add(Ingredient.Honey());

            r.ingredients.Add(Ingredient.EggYolk());
            r.ingredients.Add(Ingredient.EggWhite());
            r.ingredients.Add(Ingredient.EggWhole());

            r.ingredients.Add(Ingredient.Stabilizer());
            r.ingredients.Add(Ingredient.GuarGum());
            r.ingredients.Add(Ingredient.XanthanGum());
            r.ingredients.Add(Ingredient.LocustBeanGum());
            r.ingredients.Add(Ingredient.CarrageenanLambda());
            r.ingredients.Add(Ingredient.CarrageenanKappa());
            r.ingredients.Add(Ingredient.CarrageenanIota());
            r.ingredients.Add(Ingredient.CarboxymethylCellulose());

            // Stabilizers and thickeners
            r.ingredients.Add(Ingredient.CreamCheese());
            r.ingredients.Add(Ingredient.CornStarch());
            r.ingredients.Add(Ingredient.TapiocaStarch());
            r.ingredients.Add(Ingredient.Gelatin());
            r.ingredients.Add(Ingredient.Lecithin());

            // pastes and chocolates
            r.ingredients.Add(Ingredient.CoconutMilk());

            r.ingredients.Add(Ingredient.CacaoPowder11());
            r.ingredients.Add(Ingredient.CacaoPowder21());
            r.ingredients.Add(Ingredient.Chocolate70());
            r.ingredients.Add(Ingredient.Chocolate65());
            r.ingredients.Add(Ingredient.Chocolate60());
            r.ingredients.Add(Ingredient.Chocolate55());
            r.ingredients.Add(Ingredient.MilkChocolate40());
            r.ingredients.Add(Ingredient.MilkChocolate35());
            r.ingredients.Add(Ingredient.WhiteChocolate());
            r.ingredients.Add(Ingredient.Nutella());
            r.ingredients.Add(Ingredient.PineNutPaste());
            r.ingredients.Add(Ingredient.AlmondPaste());
            r.ingredients.Add(Ingredient.HazelnutPaste());
            r.ingredients.Add(Ingredient.NougatPaste());
            r.ingredients.Add(Ingredient.PeanutPaste());
            r.ingredients.Add(Ingredient.PistachioPaste());
            r.ingredients.Add(Ingredient.WalnutPaste());

            r.ingredients.Add(Ingredient.ISalt());
            r.ingredients.Add(Ingredient.CitricAcid());
            r.ingredients.Add(Ingredient.MalicAcid());
            r.ingredients.Add(Ingredient.IAlcohol());
            r.ingredients.Add(Ingredient.IWater());

            // Add-ins
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Apple, LocalizedLabels.IngredientNames.AddIn, 0.9231, 0.43, 0.99, 1.10));
            // AddIngredient entries take a name, a category label and four numbers. Some, such as
            // Cherry, Blueberry and Redcurrant, pass extra trailing values, while the others rely
            // on the factory's defaults for those positions.
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Melon, LocalizedLabels.IngredientNames.AddIn, 0.8898, 0.43, 0.99, 1.10));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Raspberry, LocalizedLabels.IngredientNames.AddIn, 0.9079, 0.48, 0.60, 0.61));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Pineapple, LocalizedLabels.IngredientNames.AddIn, 0.8826, 0.48, 0.60, 0.61));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Plum, LocalizedLabels.IngredientNames.AddIn, 0.8806, 3.51, 1.61, 1.77));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Banana, LocalizedLabels.IngredientNames.AddIn, 0.8597, 4.28, 1.97, 2.25));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Peach, LocalizedLabels.IngredientNames.AddIn, 0.8517, 6.05, 2.13, 2.40));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Cherry, LocalizedLabels.IngredientNames.AddIn, 0.7491, 2.39, 4.98, 4.85, 0, 0.01));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Strawberry, LocalizedLabels.IngredientNames.AddIn, 0.8600, 5.99, 1.73, 2.12, 0, 0.0));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Blueberry, LocalizedLabels.IngredientNames.AddIn, 0.8997, 4.76, 1.95, 1.53, 0,0.08,0.06));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Orange, LocalizedLabels.IngredientNames.AddIn, 0.8396, 0.71, 2.6, 6.42));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Lemon, LocalizedLabels.IngredientNames.AddIn, 0.8556, 2.07, 2.43, 5.90));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.PassionFruit, LocalizedLabels.IngredientNames.AddIn, 0.8346, 6.97, 2.01, 4.68));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Blackcurrant, LocalizedLabels.IngredientNames.AddIn, 0.9095, 0.47, 1.99, 2.44));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Blackberry, LocalizedLabels.IngredientNames.AddIn, 0.8575, 0.20, 1.86, 2.35));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Redcurrant, LocalizedLabels.IngredientNames.AddIn, 0.8815, 0.07, 2.31, 2.4, 0, 0.07,0.03));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Grape, LocalizedLabels.IngredientNames.AddIn, 0.8635, 5.87, 2.37, 0.94, 0, 0.06));

            // Fruit and Vegetable are shorter factories that take a name and a few integers, used
            // here in place of the full AddIngredient argument list.
            r.ingredients.Add(Ingredient.Fruit(LocalizedLabels.IngredientNames.BlackChokeberry, 7, 0));                       
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Sour, LocalizedLabels.IngredientNames.AddIn, 0.8225, 0.15, 6.59, 5.37, 0, 0.12,0.59));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Apricot, LocalizedLabels.IngredientNames.AddIn, 0.8613, 0.80, 4.18, 3.51));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Gooseberry, LocalizedLabels.IngredientNames.AddIn, 0.8421, 0.11, 4.88, 4.97));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Cranberry, LocalizedLabels.IngredientNames.AddIn, 0.9145, 1.21, 1.58, 3.36, 0, 0.06));
            r.ingredients.Add(Ingredient.Fruit(LocalizedLabels.IngredientNames.Rhubarb, 14, 0));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Rowanberry, LocalizedLabels.IngredientNames.AddIn, 0.8307, 0.15, 4.11, 4.35,0,0.19,0.17));
            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Cherryplum, LocalizedLabels.IngredientNames.AddIn, 0.8806, 0.00, 4.09, 3.73));
            r.ingredients.Add(Ingredient.Fruit(LocalizedLabels.IngredientNames.Haskap, 16, 0));

            r.ingredients.Add(Ingredient.Vegetable(LocalizedLabels.IngredientNames.Squash, 3,14,2, 0));
            r.ingredients.Add(Ingredient.Vegetable(LocalizedLabels.IngredientNames.Pumpkin, 6,10,3, 0));
            r.ingredients.Add(Ingredient.Vegetable(LocalizedLabels.IngredientNames.Carrot, 1,5,1, 0));
            r.ingredients.Add(Ingredient.Vegetable(LocalizedLabels.IngredientNames.Parsnip, 2,6,1, 0));
            r.ingredients.Add(Ingredient.Vegetable(LocalizedLabels.IngredientNames.RedBeet, 2, 4, 1, 0));
            r.ingredients.Add(Ingredient.Vegetable(LocalizedLabels.IngredientNames.WhiteBeet, 1, 6, 1, 0));
                                           
            // Inulin and the vanilla entries use named factories like the dairy and sugar entries
            // above.
            r.ingredients.Add(Ingredient.Inulin());

            r.ingredients.Add(Ingredient.VanillaExtract());
            r.ingredients.Add(Ingredient.VanillaPod());

            // List.Sort with no comparer uses Ingredient's default ordering. The order written
            // above is therefore not the final order, and Sort throws if Ingredient cannot be
            // compared.
            r.ingredients.Sort();

            // Runs after sorting and marks every catalogue entry. Load sets the same flag to
            // false, which is how library entries and recipe entries are told apart.
            foreach (Ingredient i in r.ingredients)
            {
                i.IsDB = true;
            }
            return r;
        }
        /// <summary>
        /// Returns only Name, so anything that formats a Recipe as text shows the recipe's name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
        /// <summary>
        /// Writes the recipe as XML to fname, replacing any existing file, and clears NeedSave only
        /// when serialization succeeds. If it fails, a message box shows the error and the recipe
        /// stays flagged as unsaved.
        /// </summary>
        public void Save(string fname)
        {
            // A recipe saved to a file stops pointing at its database row. A later UpdateSql will
            // therefore send -1 as the id unless SaveSql runs first.
            this.DBID = -1;
            this.Filename = fname;
            // Stamped before serializing, so the written file records the current Version (3), not
            // the value that was loaded.
            FileVersion = Recipe.Version;

            XmlSerializer reader = new XmlSerializer(typeof(Recipe));
            
            // FileMode.Create truncates or creates the file before Serialize runs. A serialization
            // failure therefore leaves an empty or partly written file at fname.
            System.IO.FileStream file = new System.IO.FileStream(fname, System.IO.FileMode.Create);
            try
            {
                reader.Serialize(file, this);
            }
            catch (Exception e)
            {
                // Closes the stream before showing the message. The return skips the NeedSave
                // reset below.
                file.Close();
                MessageBox.Show(e.Message);
                return;
            }
            file.Close();
            // Goes through the property, so the form label is refreshed as well.
            NeedSave = false;
        }
        /// <summary>
        /// Reads a recipe from an XML file and prepares it for editing. A missing file returns a
        /// default recipe without any message. Any other failure shows a message and returns
        /// whatever r holds at that moment: a default recipe if deserialization failed, or the
        /// deserialized one if a later step failed.
        /// </summary>
        public static Recipe Load(string fname)
        {
            Recipe r = new Recipe();
            if (!System.IO.File.Exists(fname))
            {
                return r;
            }
            try
            {
                XmlSerializer reader = new XmlSerializer(typeof(Recipe));
                System.IO.FileStream file = new System.IO.FileStream(fname, System.IO.FileMode.Open);
                r = (Recipe)reader.Deserialize(file);
                file.Close();
                // Any id stored in the XML is discarded, because a file copy is not linked to a
                // database row.
                r.DBID = -1;
                // toremove collects the non-null entries that are kept. Dropping the nulls the
                // deserializer can produce lets the loop below dereference every entry.
                List<Ingredient> toremove = new List<Ingredient>();
                foreach (Ingredient i in r.ingredients)
                {
                    if (i != null) toremove.Add(i);
                }
                r.ingredients = toremove;

                // Rewrites older ingredient types. EggYolk becomes None, and Stabilizer becomes
                // None with its OtherSolids value moved into Stabilizers. Calc performs the same
                // rewrite, and it is harmless to run twice because the types are None afterwards.
                foreach (Ingredient i in r.ingredients)
                {
                    if (i.Type == IngredientType.EggYolk)
                        i.Type = IngredientType.None;

                    if (i.Type == IngredientType.Stabilizer)
                    {
                        i.Type = IngredientType.None;
                        // The copy must come before the zeroing. For example, OtherSolids 0.9
                        // becomes Stabilizers 0.9 and OtherSolids 0.
                        i.Stabilizers = i.OtherSolids;
                        i.OtherSolids = 0;
                    }
                    // Marks the ingredients as part of a recipe rather than catalogue entries from
                    // CreateIngredientLibrary.
                    i.IsDB = false;

                }
                // Set only after every step succeeded, so a later Save without a new path writes
                // back to the same file.
                r.Filename = fname;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return r;
        }
        /// <summary>
        /// Same processing as Load(string), but it reads from a caller's stream and does not set
        /// Filename. On any failure it shows a message and returns what r holds at that point.
        /// </summary>
        public static Recipe Load(Stream s)
        {
            Recipe r = new Recipe();
            try
            {
                XmlSerializer reader = new XmlSerializer(typeof(Recipe));
                r = (Recipe)reader.Deserialize(s);
                // On success this closes the caller's stream, so the caller must not use it
                // afterwards.
                s.Close();

                // As in Load(string), the stored id, null entries and older ingredient types are
                // reset, removed and rewritten.
                r.DBID = -1;
                List<Ingredient> toremove = new List<Ingredient>();
                foreach (Ingredient i in r.ingredients)
                {
                    if (i != null) toremove.Add(i);
                }
                r.ingredients = toremove;


                foreach (Ingredient i in r.ingredients)
                {
                    if (i.Type == IngredientType.EggYolk)
                        i.Type = IngredientType.None;

                    if (i.Type == IngredientType.Stabilizer)
                    {
                        i.Type = IngredientType.None;
                        i.Stabilizers = i.OtherSolids;
                        i.OtherSolids = 0;
                    }
                    i.IsDB = false;

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return r;
        }
        /// <summary>
        /// Inserts the recipe as a new database row. It serializes to memory, binds the creation
        /// date, the user name, the XML bytes, their length and IsPrivate, and then stores the new
        /// row's id in DBID. NeedSave is left unchanged. The SQL text and parameter names come from
        /// LocalizedLabels, so they must match each other. On any error a message is shown and DBID
        /// keeps its previous value.
        /// </summary>
        public void SaveSql()
        {
            try
            {
                XmlSerializer reader = new XmlSerializer(typeof(Recipe));
                
                using (System.IO.MemoryStream file = new System.IO.MemoryStream())
                {

                    reader.Serialize(file, this);

                    byte[] data = file.ToArray();
                    // The byte count is stored in its own column because ListSql reads it back to
                    // size the buffer before fetching the blob.
                    int size = data.Length;

                    using (MySqlConnection conn = new MySqlConnection(LocalizedLabels.GetConnectionString()))
                    {
                        conn.Open();
                        using (var cmd = new MySqlCommand())
                        {
                            cmd.Connection = conn;
                            cmd.CommandText = LocalizedLabels.SQLString_InsertRecipe;

                            MySqlParameter p1 = new MySqlParameter(LocalizedLabels.SQLColumnName_Creationdate, MySqlDbType.Date);
                            MySqlParameter p2 = new MySqlParameter(LocalizedLabels.SQLColumnName_Creator, MySqlDbType.Text);
                            // The LongBlob parameter is declared with the exact byte length of the
                            // serialized XML.
                            MySqlParameter p3 = new MySqlParameter(LocalizedLabels.SQLColumnName_XMLData, MySqlDbType.LongBlob, data.Length);
                            MySqlParameter p4 = new MySqlParameter(LocalizedLabels.SQLColumnName_XMLSize, MySqlDbType.Int32);
                            MySqlParameter p5 = new MySqlParameter(LocalizedLabels.SQLColumnName_IsPrivate, MySqlDbType.Bool);

                            // DateTime.Now.Date removes the time part, matching the Date column
                            // type.
                            p1.Value = DateTime.Now.Date;
                            p2.Value = Form1.UserName;
                            p3.Value = data;
                            p4.Value = size;
                            p5.Value = this.IsPrivate;

                            cmd.Parameters.Add(p1);
                            cmd.Parameters.Add(p2);
                            cmd.Parameters.Add(p3);
                            cmd.Parameters.Add(p4);
                            cmd.Parameters.Add(p5);

                            cmd.ExecuteNonQuery();
                            // LastInsertedId is only meaningful after ExecuteNonQuery on this same
                            // connection, which is why it is read inside the same using block.
                            this.DBID = (int)cmd.LastInsertedId;
                        }
                    }
                }
                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Overwrites the row identified by DBID with a fresh serialization, the current date and
        /// the current user. It returns true only when exactly one row was affected. Every
        /// exception is swallowed and gives false, with no message, which differs from SaveSql.
        /// </summary>
        public bool UpdateSql()
        {
            bool OK = false;
            // A blank or whitespace-only user name returns false before any serialization or
            // connection takes place.
            if (Form1.UserName.Trim() == "") return OK;
            try
            {
                XmlSerializer reader = new XmlSerializer(typeof(Recipe));

                using (MemoryStream file = new MemoryStream())
                {
                    reader.Serialize(file, this);

                    byte[] data = file.ToArray();
                    int size = data.Length;

                    using (MySqlConnection conn = new MySqlConnection(LocalizedLabels.GetConnectionString()))
                    {
                        conn.Open();
                        using (var cmd = new MySqlCommand())
                        {
                            cmd.Connection = conn;
                            cmd.CommandText = LocalizedLabels.SQLString_UpdateRecipe;

                            MySqlParameter p_cd = new MySqlParameter(LocalizedLabels.SQLColumnName_Creationdate, MySqlDbType.Date);
                            MySqlParameter p_cr = new MySqlParameter(LocalizedLabels.SQLColumnName_Creator, MySqlDbType.Text);
                            MySqlParameter p_xmldata = new MySqlParameter(LocalizedLabels.SQLColumnName_XMLData, MySqlDbType.LongBlob, data.Length);
                            MySqlParameter p_xmlsize = new MySqlParameter(LocalizedLabels.SQLColumnName_XMLSize, MySqlDbType.Int32);
                            MySqlParameter p_isprivate = new MySqlParameter(LocalizedLabels.SQLColumnName_IsPrivate, MySqlDbType.Bool);
                            MySqlParameter p_updaterecipeid = new MySqlParameter(LocalizedLabels.SQLColumnName_RecipeID, MySqlDbType.Int32);

                            p_cd.Value = DateTime.Now.Date;
                            p_cr.Value = Form1.UserName;
                            p_xmldata.Value = data;
                            p_xmlsize.Value = size;
                            p_isprivate.Value = this.IsPrivate;
                            // DBID is sent as-is, including -1 for a recipe that was saved to a
                            // file or never stored.
                            p_updaterecipeid.Value = DBID;

                            cmd.Parameters.Add(p_cd);
                            cmd.Parameters.Add(p_cr);
                            cmd.Parameters.Add(p_xmldata);
                            cmd.Parameters.Add(p_xmlsize);
                            cmd.Parameters.Add(p_isprivate);
                            cmd.Parameters.Add(p_updaterecipeid);

                            int res = cmd.ExecuteNonQuery();
                            // Zero affected rows, or more than one, both count as failure.
                            if (res == 1) OK = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return OK;
        }



        /// <summary>
        /// Downloads every stored recipe. For each row it reads the blob length, copies that many
        /// bytes, deserializes them, and then overwrites Author, Date and DBID from the row's
        /// columns. Any exception ends the loop silently, and the recipes read so far are returned.
        /// Unlike Load, these recipes keep null entries and the older ingredient types, although
        /// Calc later rewrites the types.
        /// </summary>
        public static List<Recipe> ListSql()
        {
            List<Recipe> liste = new List<Recipe>();

            try
            {
                using (MySqlConnection conn = new MySqlConnection(LocalizedLabels.GetConnectionString()))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(LocalizedLabels.SQLString_DownloadAllRecipes, conn))
                    {
                        using (MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // The length column is read as an unsigned 32-bit value and then
                                // used as both the buffer size and the byte count.
                                UInt32 size = reader.GetUInt32(reader.GetOrdinal(LocalizedLabels.SQLColumnName_XMLSize));

                                byte[] data = new byte[size];
                                // Copies the blob, starting at offset 0, into a buffer of exactly
                                // the recorded size.
                                reader.GetBytes(reader.GetOrdinal(LocalizedLabels.SQLColumnName_XMLData), 0, data, 0, (int)size);

                                // This default recipe is replaced immediately by the deserialized
                                // one.
                                Recipe r = new Recipe();
                                XmlSerializer xr = new XmlSerializer(typeof(Recipe));
                                using (MemoryStream mr = new MemoryStream(data))
                                {
                                    r = (Recipe)xr.Deserialize(mr);
                                    // The column values take priority over the Author and Date
                                    // written inside the XML.
                                    r.Author = reader.GetString(LocalizedLabels.SQLColumnName_Creator);
                                    r.Date = reader.GetDateTime(LocalizedLabels.SQLColumnName_Creationdate);
                                    r.DBID = reader.GetInt32(LocalizedLabels.SQLColumnName_RecipeID);
                                    liste.Add(r);
                                    mr.Close();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                ;
            }
            return liste;
        }

        /// <summary>
        /// Moves weight between the recipe's milk and cream so that the butterfat fraction of the
        /// whole batch rises by d, while their combined weight stays the same. The two ingredients
        /// are found by Name, and the last matching entry wins. If either one is missing, a message
        /// is shown and nothing changes.
        /// </summary>
        internal void BalanceMilkAndCream(double d, Ingredient milk, Ingredient cream)
        {
            // Calc(false) is used only for the total weight, but it also rewrites older ingredient
            // types as a side effect.
            RecipeInfo ir1 = this.Calc(false);
            Ingredient milkfound = null;
            Ingredient creamfound = null;
            foreach (Ingredient i in this.ingredients)
            {
                if (i.Name == milk.Name)
                    milkfound = i;

                if (i.Name == cream.Name)
                    creamfound = i;
            }
            double bfmilk, bfcream, mass_m, mass_c, mass;
            if (milkfound == null || creamfound == null)
            {
                MessageBox.Show(LocalizedLabels.NoMilkOrCreamFound);
                return; // can't continue!
            }
            bfmilk = milkfound.ButterFat;
            bfcream = creamfound.ButterFat;
            mass_m = milkfound.Weight;
            mass_c = creamfound.Weight;
            mass = ir1.Weight;

            // The target fraction counts only the butterfat in milk and cream. For example, milk
            // 500 g at 0.035 and cream 500 g at 0.35 in a 1000 g recipe give 0.1925, and d = 0.01
            // makes the target 0.2025.
            double bf_at = (mass_m * bfmilk + mass_c * bfcream) / mass + d;
            double btotal = (mass_m + mass_c);
            // newmass is the butterfat fraction the milk-and-cream pair must have to reach the
            // target. In the example it is 0.2025 * 1000 / 1000 = 0.2025.
            double newmass = bf_at * mass / btotal;
            // Solves the mix of two fat levels for the cream share: 1000 * (0.2025 - 0.035) /
            // (0.35 - 0.035) gives about 531.75 g of cream and 468.25 g of milk. Nothing clamps
            // the result, so a target outside the range between the milk and cream fat levels
            // gives a negative weight. Equal fat levels divide by zero.
            double newmass_c = (btotal * newmass - btotal * bfmilk) / (bfcream - bfmilk);
            double newmass_m = btotal - newmass_c;
            milkfound.Weight = newmass_m;
            creamfound.Weight = newmass_c;
        }        
        /// <summary>
        /// Convenience wrapper over Calc(false) that skips the curves and returns fractions rather
        /// than percentages. Each value is multiplied by 0.01, so a PButterFat of 12 comes back as
        /// 0.12.
        /// </summary>
        public void Calc(out double ButterFat, out double TotalFat, out double MSNF, out double Solids,
         out double Sugar, out double Lactose, out double TPAC, out double TPOD, out double Protein)
        {
            RecipeInfo ir = this.Calc(false);
            ButterFat = ir.PButterFat * 0.01;
            TotalFat = ir.PTotalFat * 0.01;
            Solids = ir.PSolids * 0.01;
            Sugar = ir.PSugar * 0.01;
            Lactose = ir.PLactose * 0.01;
            MSNF = ir.PMSNF * 0.01;
            TPAC = ir.PACtotal * 0.01;
            TPOD = ir.POD * 0.01;
            Protein = ir.PProtein * 0.01;
        }
        /// <summary>
        /// Sums each ingredient's fractions times its weight into a RecipeInfo, then derives
        /// solids, water, normalized sugar values and freezing and hardness points. It also
        /// rewrites older ingredient types in place. With no ingredients, Final is 0 and the ratios
        /// below come out as NaN or infinity rather than throwing.
        /// </summary>
        public RecipeInfo Calc(bool calccurve = true)
        {
            RecipeInfo ir = new RecipeInfo();



            // Copies the inputs, so the RecipeInfo carries the evaporation and serving temperature
            // it was computed with.
            ir.Evaporation = this.Evaportation;
            ir.ServingTemp = this.ServingTemp;



            // The total weight has to be known before the main loop, because every PAC-style term
            // is divided by the final weight.
            foreach (Ingredient i in ingredients)
            {
                ir.Weight += i.Weight;
            }
            // For example, 1000 g with Evaporation 0.1 gives Final = 900 g.
            ir.Final = ir.Weight * (1.0 - ir.Evaporation);
            foreach (Ingredient i in ingredients)
            {
                // Performs the same type rewrite as Load, so recipes built in code or fetched by
                // ListSql are also converted the first time they are calculated.
                if (i.Type == IngredientType.EggYolk)
                    i.Type = IngredientType.None;

                if (i.Type == IngredientType.Stabilizer)
                {
                    i.Type = IngredientType.None;
                    i.Stabilizers = i.OtherSolids;
                    i.OtherSolids = 0;
                }

                // Each ingredient value is a fraction of its own weight, so fraction times weight
                // gives grams. An entry of 375 g with ButterFat 0.35 adds 131.25 g of butterfat.
                double weight = i.Weight;
                // fats and proteins always by weight!                
                ir.Fat += weight * i.Fat;
                ir.ButterFat += weight * i.ButterFat;
                ir.CacaoFat += weight * i.CacaoFat;

                ir.Protein += weight * i.Protein;

                // milk solids not fat are a bit more complex. Cocoa counts as sugar
                ir.Sugar += weight * i.Sugar;
                ir.Lactose += weight * i.Lactose;
                ir.TotalSugar += weight * i.TotalSugar;

                ir.MSNF += weight * i.MSNF;
                ir.OtherSolids += weight * i.OtherSolids;
                ir.CacaoSolids += weight * i.CacaoSolids;

                ir.Stabilizers += weight * i.Stabilizers;
                ir.Alcohol += weight * i.Alcohol;
                ir.Salt += weight * i.Salt;

                // CostPerKg is per kilogram and weights are in grams, so 375 g at a CostPerKg of 8
                // adds 3.0.
                ir.Cost += weight * i.CostPerKg * 1.0e-3; // per kg...
                // convert PAC to PAC/% wate
                // According to Water Crystallization in Ice Cream (2014) you can catulate FP by simple addition!!
                ir.PAC += 1000.0 * i.PAC * weight / ir.Final;  // kg/kg final gives how much kg of solutes, form g/kg
                // Scaled the same way as PAC. For example, 100 g of an ingredient whose factor is
                // 1.0 in a 900 g final mix adds 1000 * 1.0 * 100 / 900, about 111.
                ir.HF += 1000.0 * i.HF * weight / ir.Final;
                // The salt and alcohol terms use those ingredients' Salt and Alcohol fractions
                // directly, not a PAC factor, and feed the separate terms FPsa and FPal below.
                ir.PACsalt += 1000.0 * i.Salt * weight / ir.Final;
                ir.PACalcohol += 1000.0 * i.Alcohol * weight / ir.Final;
                // PACtotal and HFtotal accumulate the same values as PAC and HF.
                ir.PACtotal += 1000.0 * i.PAC * weight / ir.Final;
                ir.HFtotal += 1000.0 * i.HF * weight / ir.Final;
                ir.POD += 1000.0 * i.POD * weight / ir.Final;
            }

            // Only the listed components count towards solids; MSNF and Lactose are not added
            // here. TotalFat is read from RecipeInfo, while the loop above fills Fat, ButterFat
            // and CacaoFat.
            ir.Solids = ir.TotalFat + ir.TotalSugar
                + ir.OtherSolids
                + ir.CacaoSolids
                + ir.Stabilizers
                + ir.Salt
                + ir.Alcohol
                + ir.Protein;
            // Equals Solids without the TotalFat term.
            ir.TSNF = ir.TotalSugar
                + ir.OtherSolids
                + ir.CacaoSolids
                + ir.Stabilizers
                + ir.Salt
                + ir.Alcohol
                + ir.Protein;
            // FinalWater is the water left after evaporation, and Water is the water before it.
            // With Weight 1000, Evaporation 0.1 and Solids 350, FinalWater is 550 and Water is
            // 650.
            ir.FinalWater = ir.Final - ir.Solids;
            ir.Water = ir.Weight - ir.Solids;


            // Divides PAC, which is per final mass, by the water fraction of the final mix. For
            // example, PAC 200 with 550 g of water in 900 g gives about 327.
            ir.PACn = ir.PAC / (ir.FinalWater / ir.Final);
            // Same normalization, applied to PAC minus HF, for the hardness point.
            double hp_cur = (ir.PAC - ir.HF) / (ir.FinalWater / ir.Final);

            double PACn_salt = ir.PACsalt / (ir.FinalWater / ir.Final);
            double PACn_alcohol = ir.PACalcohol / (ir.FinalWater / ir.Final);

            // The salt and alcohol terms are linear in their normalized values, and negative means
            // a lower freezing point. A PACn_salt of 58.44 gives exactly -3.72.
            ir.FPsa = -3.72 * (PACn_salt / 58.44);
            ir.FPal = -1.86 * (PACn_alcohol / 46.0684);
            // The MSNF term divides grams of MSNF by grams of final water. For example, 90 g in
            // 550 g gives -(90 * 2.37) / 550, about -0.388.
            ir.FPmsnf = -(ir.MSNF * 2.37) / ir.FinalWater;
            // CalcFP takes the normalized value scaled by 0.1, and its positive result is negated
            // here.
            ir.FPse = -CalcFP(ir.PACn * 0.1);


            // Both points share the salt, alcohol and MSNF terms and differ only in the sugar
            // term, which HP takes from hp_cur.
            ir.FP = ir.FPse + ir.FPsa + ir.FPal + ir.FPmsnf;
            ir.HP = -CalcFP(hp_cur * 0.1) + ir.FPsa + ir.FPal + ir.FPmsnf;




            // CalcCurve calls Calc(false) on a copy. Passing true from there would make each curve
            // build another curve without end.
            if (calccurve)
            {


                // One pass produces both maps, with the hardness map returned through the out
                // parameter.
                DoubleMap dfp = CalcCurve(out DoubleMap hm);
                ir.FreezingCurve = dfp;
                ir.HardnessCurve = hm;
                // Both maps are looked up by temperature. These two reads use ir.ServingTemp
                // before it is overwritten below, and the fixed value -14.
                ir.FW = dfp.Get(ir.ServingTemp);
                ir.FW14 = dfp.Get(-14);

                // Okay, how does serving temp influence our ice cream?
                //  Let's invert the hardness curve!
                DoubleMap idm = hm.Invert();
                // Reads the inverted hardness map at the fixed values 65, 70 and 75.
                ir.ServingTemp65 = idm.Get(65);
                ir.ServingTemp70 = idm.Get(70);
                ir.ServingTemp75 = idm.Get(75);

                // Replaces the serving temperature copied from the recipe with the value read for
                // Form1.ServingTempIceCream. The recipe's own ServingTemp field is left unchanged.
                ir.ServingTemp = idm.Get(Form1.ServingTempIceCream);
            }
            return ir;
        }

        /// <summary>
        /// Evaluates a fourth-degree polynomial in its input. An input of 0 gives 0.1565 and an
        /// input of 30 gives about 1.771. Calc passes PACn * 0.1, so a PACn of 300 ends up as a
        /// point of about -1.771.
        /// </summary>
        public static double CalcFP(double PACn)
        {
            // https://stackoverflow.com/questions/5227259/nth-degree-polynomial-fit-regression-and-formula-to-calculate-y-from-x-trend-l
            double PAC = PACn;
            double PAC2 = PAC * PAC;
            double PAC3 = PAC * PAC * PAC;
            double PAC4 = PAC * PAC * PAC * PAC;

            return 1.80E-09 * PAC4
                - 1.5486e-06 * PAC3
                + 0.0004066439 * PAC2
                + 0.0429570733 * PAC
                + 0.1564927407;

        }


        /// <summary>
        /// Builds the freezing and hardness curves on a deep copy so this recipe is never changed.
        /// For x = 0, 4, …, 88 (23 points) it sets the copy's evaporation so that its final weight
        /// equals the solids plus the water remaining after taking out x percent of the final
        /// water. It then records FP and HP against x.
        /// </summary>
        public DoubleMap CalcCurve(out DoubleMap hm)
        {
            DoubleMap ds = new DoubleMap();
            hm = new DoubleMap();

            Recipe mod = new Recipe(this);
            // The baseline uses this recipe's own evaporation, so finalwater already reflects it.
            RecipeInfo ri = mod.Calc(false);

            double weight = ri.Weight;
            double solids = ri.Solids;
            double finalwater = ri.FinalWater;

            for (int x = 0; x < 90; x += 4)
            {
                // water_remove holds the water that remains, not the amount taken out. With
                // finalwater 650 and x 40 it is 650 - 260 = 390.
                double water_remove = finalwater - finalwater * (x * 0.01);
                double final_weight = solids + water_remove;
                // Evaporation is measured against the original total weight. With solids 350 and
                // weight 1000, a final weight of 740 gives an evaporation of 0.26.
                mod.Evaportation = 1.0 - final_weight / weight;
                ri = mod.Calc(false);
                // The point is passed first and x second. Calc then looks these maps up by a
                // temperature, getting back the matching x.
                ds.Add(ri.FP, x);
                hm.Add(ri.HP, x);
            }
            return ds;
        }

        /// <summary>
        /// Sums every ingredient weight, giving 0 for an empty list.
        /// </summary>
        public double Weight()
        {
            double ret = 0;
            foreach (Ingredient i in ingredients)
            {
                ret += i.Weight;
            }
            return ret;
        }


        /// <summary>
        /// Sums every weight except the one at index exclude. An index outside the list, such as
        /// -1, excludes nothing.
        /// </summary>
        public double Weight(int exclude)
        {
            double ret = 0;
            for (int i = 0; i < ingredients.Count; i++)
            {
                if (i != exclude)
                {
                    ret += ingredients[i].Weight;
                }
            }
            return ret;
        }

        /// <summary>
        /// One random step for a weight search. It picks two ingredients by index and moves d grams
        /// from the second to the first, which keeps the total weight constant. limits must line up
        /// with ingredients by index, with Key as the minimum and Value as the maximum. If the move
        /// would push either ingredient outside its limits, it returns false and changes nothing.
        /// </summary>
        public bool Mutate(double fac, Random rnd, List<KeyValuePair<double, double>> limits)
        {
            int idx1 = rnd.Next(0, ingredients.Count);
            // Entries whose Key equals their Value are fixed and are drawn again. At least one
            // entry must have distinct limits, or this loop never ends.
            while (limits[idx1].Key == limits[idx1].Value)
            {
                idx1 = rnd.Next(0, ingredients.Count);
            }
            int idx2 = rnd.Next(0, ingredients.Count);
            while (idx2 == idx1 && limits[idx2].Key == limits[idx2].Value)
            {
                idx2 = rnd.Next(0, ingredients.Count);
            }

            Ingredient i1 = ingredients[idx1];
            Ingredient i2 = ingredients[idx2];
            // doit is uniform in [-fac/2, fac/2). With fac 0.2, a weight of 100 and doit 0.05, d
            // is 5, so the first ingredient becomes 105 and the second loses 5.
            double doit = rnd.NextDouble() * fac - fac * 0.5;
            double i1min = limits[idx1].Key;
            double i1max = limits[idx1].Value;
            double i2min = limits[idx2].Key;
            double i2max = limits[idx2].Value;

            double d = i1.Weight * doit;
            // Both ingredients are checked before either weight is written, so a rejected step
            // leaves the recipe exactly as it was.
            if (i1.Weight + d < i1min || i1.Weight + d > i1max) return false;
            if (i2.Weight - d < i2min || i2.Weight - d > i2max) return false;

            i1.Weight += d;
            i2.Weight -= d;

            return true;
        }

        /// <summary>
        /// Multiplies every weight by fac, which changes the batch size while keeping the
        /// proportions. A fac of 0.5 halves a 1000 g recipe to 500 g.
        /// </summary>
        public void ScaleWeight(double fac)
        {
            foreach (Ingredient i in ingredients)
            {
                i.Weight *= fac;
            }
        }

        /// <summary>
        /// Scales the ingredients not listed in exclude so that the total becomes w, while the
        /// excluded ones keep their weight. For example, w 1000 with 200 g excluded and 600 g of
        /// others gives fac 800 / 600, about 1.333. If the others weigh nothing in total, the
        /// factor is infinite or NaN.
        /// </summary>
        public void BalanceWeight(double w, List<int> exclude)
        {
            double weight = w;
            double ingweight = 0.0;
            for (int i = 0; i < ingredients.Count; i++)
            {
                Ingredient ing = ingredients[i];
                if (!exclude.Contains(i))
                {
                    ingweight += ing.Weight;
                }
                else
                {
                    weight -= ing.Weight;
                }
            }

            // weight now holds what is left of w after the excluded ingredients, and ingweight
            // holds what the others weigh now.
            double fac = weight / ingweight;


            for (int i = 0; i < ingredients.Count; i++)
            {
                if (!exclude.Contains(i))
                {
                    ingredients[i].Weight *= fac;
                }
            }
        }

        /// <summary>
        /// With idx at 0 or above, keeps that ingredient and scales the others to fill w minus its
        /// weight. For example, w 1000, an item of 100 and others of 600 give fac 1.5, so the
        /// others become 900. With the default -1, every weight is scaled so the total becomes w.
        /// An index past the end makes the list indexer throw.
        /// </summary>
        public void BalanceWeight(double w, int idx = -1)
        {
            if (idx >= 0)
            {
                Ingredient i = ingredients[idx];
                double ingweight = Weight(idx);
                double fac = (w - i.Weight) / ingweight;

                for (int j = 0; j < ingredients.Count; j++)
                {
                    if (j != idx)
                    {
                        ingredients[j].Weight *= fac;
                    }
                }
            }
            else
            {
                double ingweight = Weight();

                double fac = w / ingweight;

                foreach (Ingredient i in ingredients)
                {
                    i.Weight *= fac;
                }
            }
        }

        /// <summary>
        /// Compares every ingredient with the ones before it using Ingredient.IsEqual, an O(n²)
        /// scan, and returns true at the first equal pair. An empty list returns false.
        /// </summary>
        internal bool HasDuplicateIngredient()
        {
            List<Ingredient> il = new List<Ingredient>();
            foreach (Ingredient i in this.ingredients)
            {
                bool found = false;
                foreach (Ingredient j in il)
                {
                    if (i.IsEqual(j))
                    {
                        return true;
                    }
                }
                if (!found)
                {
                    il.Add(i);
                }
            }
            return false;
        }


        /// <summary>
        /// Keeps the first occurrence of each ingredient that compares equal under IsEqual and adds
        /// the weight of later matches to it. Two entries of 100 and 50 become one entry of 150.
        /// The order of first occurrences is preserved.
        /// </summary>
        internal void MergeDuplicateIngredients()
        {
            List<Ingredient> il = new List<Ingredient>();
            foreach (Ingredient i in this.ingredients)
            {
                bool found = false;
                foreach (Ingredient j in il)
                {
                    if (i.IsEqual(j))
                    {
                        j.Weight += i.Weight;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    il.Add(i);
                }
            }
            this.ingredients = il;
            // Set even when nothing was merged, so the form label is refreshed and the recipe is
            // flagged as unsaved either way.
            this.NeedSave = true;
        }
        /// <summary>
        /// Preset recipe built new on every call, so a caller can edit it freely. Its factory
        /// arguments sum to 1032.5.
        /// </summary>
        public static Recipe Standard1()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Standard1Name;
            r.Info = LocalizedLabels.Standard1Name;

            r.ingredients.Add(Ingredient.Milk(375));
            r.ingredients.Add(Ingredient.Cream(375));
            r.ingredients.Add(Ingredient.Sucrose(130));
            r.ingredients.Add(Ingredient.Dextrose92(55));
            r.ingredients.Add(Ingredient.SkimMilkPowder(45));
            r.ingredients.Add(Ingredient.EggYolk(51));
            r.ingredients.Add(Ingredient.Stabilizer(1.5));
            return r;
        }

        /// <summary>
        /// Unlike a new Recipe(), whose Name defaults to the localized no-name label, this gives
        /// blank Name and Info.
        /// </summary>
        public static Recipe Empty()
        {
            Recipe r = new Recipe();
            r.Name = "";
            r.Info = "";
            return r;
        }
        /// <summary>
        /// Uses the Dextrose factory, whereas Standard1 uses Dextrose92. The arguments sum to
        /// 1029.5.
        /// </summary>
        public static Recipe Standard2()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Standard2Name;
            r.Info = LocalizedLabels.Standard2Name;

            r.ingredients.Add(Ingredient.Cream(350));
            r.ingredients.Add(Ingredient.Milk(400));
            r.ingredients.Add(Ingredient.SkimMilkPowder(30));
            r.ingredients.Add(Ingredient.EggYolk(68));
            r.ingredients.Add(Ingredient.Sucrose(150));
            r.ingredients.Add(Ingredient.Dextrose(30));
            r.ingredients.Add(Ingredient.Stabilizer(1.5));
            return r;
        }
        /// <summary>
        /// Has no stabilizer entry, and its arguments sum to 1000.
        /// </summary>
        public static Recipe Standard3()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Standard3Name;
            r.Info = LocalizedLabels.Standard3Name;

            r.ingredients.Add(Ingredient.Cream(350));
            r.ingredients.Add(Ingredient.Milk(350));
            r.ingredients.Add(Ingredient.EggYolk(100));
            r.ingredients.Add(Ingredient.Sucrose(150));
            r.ingredients.Add(Ingredient.GlucoseSyrup(50));
            return r;
        }
        /// <summary>
        /// The arguments sum to 917.4.
        /// </summary>
        public static Recipe Base1()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Base1Name;
            r.Info = LocalizedLabels.Base1Name;

            r.ingredients.Add(Ingredient.Cream(360));
            r.ingredients.Add(Ingredient.Milk(360));
            r.ingredients.Add(Ingredient.SkimMilkPowder(55));
            r.ingredients.Add(Ingredient.Sucrose(70));
            r.ingredients.Add(Ingredient.Dextrose(30));
            r.ingredients.Add(Ingredient.Fructose(5));
            r.ingredients.Add(Ingredient.EggYolk(36));
            r.ingredients.Add(Ingredient.Stabilizer(1.4));
            return r;
        }

        /// <summary>
        /// Has the same cream and milk amounts as Base1 but triple the egg yolk and less milk
        /// powder. The arguments sum to 969.4.
        /// </summary>
        public static Recipe Base2()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Base2Name;
            r.Info = LocalizedLabels.Base2Name;

            r.ingredients.Add(Ingredient.Cream(360));
            r.ingredients.Add(Ingredient.Milk(360));
            r.ingredients.Add(Ingredient.SkimMilkPowder(15));
            r.ingredients.Add(Ingredient.Sucrose(75));
            r.ingredients.Add(Ingredient.Dextrose(40));
            r.ingredients.Add(Ingredient.Fructose(10));
            r.ingredients.Add(Ingredient.EggYolk(108));
            r.ingredients.Add(Ingredient.Stabilizer(1.4));
            return r;
        }
        /// <summary>
        /// Shares its Info text with the other custard presets, and its arguments sum to 1000.
        /// </summary>
        public static Recipe Custard1()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Custard1Name;
            r.Info = LocalizedLabels.CustardInfoName;

            r.ingredients.Add(Ingredient.Cream(250));
            r.ingredients.Add(Ingredient.Milk(500));
            r.ingredients.Add(Ingredient.Sucrose(150));
            r.ingredients.Add(Ingredient.EggYolk(100));
            return r;
        }

        /// <summary>
        /// Swaps the cream and milk amounts of Custard1, with the rest unchanged.
        /// </summary>
        public static Recipe Custard2()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Custard2Name;
            r.Info = LocalizedLabels.CustardInfoName;

            r.ingredients.Add(Ingredient.Cream(500));
            r.ingredients.Add(Ingredient.Milk(250));
            r.ingredients.Add(Ingredient.Sucrose(150));
            r.ingredients.Add(Ingredient.EggYolk(100));
            return r;
        }
        /// <summary>
        /// Adds 2 of gelatin and lowers the sucrose to 148, keeping the sum at 1000.
        /// </summary>
        public static Recipe Custard3()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Custard3Name;
            r.Info = LocalizedLabels.CustardInfoName;

            r.ingredients.Add(Ingredient.Cream(375));
            r.ingredients.Add(Ingredient.Milk(375));
            r.ingredients.Add(Ingredient.Sucrose(148));
            r.ingredients.Add(Ingredient.EggYolk(100));
            r.ingredients.Add(Ingredient.Gelatin(2));
            return r;
        }
        /// <summary>
        /// Uses no egg, and its arguments sum to 1000.
        /// </summary>
        public static Recipe Philadelphia1()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Philadelphia1Name ;
            r.Info = LocalizedLabels.PhiladelphiaInfoName;

            r.ingredients.Add(Ingredient.Cream(380));
            r.ingredients.Add(Ingredient.Milk(400));
            r.ingredients.Add(Ingredient.SkimMilkPowder(20));
            r.ingredients.Add(Ingredient.Sucrose(150));
            r.ingredients.Add(Ingredient.GlucoseSyrup(50));
            return r;
        }
        /// <summary>
        /// Info is not set here, so it keeps its default empty value. The arguments sum to 996.
        /// </summary>
        public static Recipe GelatoWhiteBase1()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.GelatoWhiteBase1;
            r.ingredients.Add(Ingredient.Milk(620));
            r.ingredients.Add(Ingredient.Cream(150));
            r.ingredients.Add(Ingredient.SkimMilkPowder(40));
            r.ingredients.Add(Ingredient.Sucrose(140));
            r.ingredients.Add(Ingredient.Dextrose(20));
            r.ingredients.Add(Ingredient.InvertSugar(20));
            r.ingredients.Add(Ingredient.Stabilizer(6.0));
            return r;
        }
        /// <summary>
        /// Also leaves Info empty, and its arguments sum to 995.
        /// </summary>
        public static Recipe GelatoYellowBase()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.GelatoYellowBase1;
            r.ingredients.Add(Ingredient.Milk(590));
            r.ingredients.Add(Ingredient.Cream(80));
            r.ingredients.Add(Ingredient.SkimMilkPowder(45));
            r.ingredients.Add(Ingredient.EggYolk(100));
            r.ingredients.Add(Ingredient.Sucrose(140));
            r.ingredients.Add(Ingredient.Dextrose(20));
            r.ingredients.Add(Ingredient.InvertSugar(20));
            return r;
        }
        /// <summary>
        /// Three-ingredient mix whose arguments sum to 50, far smaller than the other presets.
        /// </summary>
        public static Recipe Base50()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.SugarReductionPowderB5050;
            r.ingredients.Add(Ingredient.SkimMilkPowder(23));
            r.ingredients.Add(Ingredient.Dextrose(22));
            r.ingredients.Add(Ingredient.Stabilizer(5.0));
            return r;
        }

        /// <summary>
        /// The arguments sum to 1000.
        /// </summary>
        public static Recipe GelatoWhiteBase2()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.GelatoWhiteBase2;
            r.Info = LocalizedLabels.GelatoWhiteBase2;
            r.ingredients.Add(Ingredient.Milk(650));
            r.ingredients.Add(Ingredient.Cream(120));
            r.ingredients.Add(Ingredient.SkimMilkPowder(45));
            r.ingredients.Add(Ingredient.Sucrose(145));
            r.ingredients.Add(Ingredient.Dextrose(35));
            r.ingredients.Add(Ingredient.Stabilizer(5.0));
            return r;
        }
        /// <summary>
        /// Matches Base2 except for 1 dextrose, a lower stabilizer, and added fructose and salt
        /// adjustments. The arguments sum to 966.7.
        /// </summary>
        public static Recipe UnderbellyCustard()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.UnderbellyCustardName;
            r.Info = LocalizedLabels.UnderbellyCustardName;

            r.ingredients.Add(Ingredient.Milk(360));
            r.ingredients.Add(Ingredient.Cream(360));
            r.ingredients.Add(Ingredient.SkimMilkPowder(15));
            r.ingredients.Add(Ingredient.EggYolk(108));
            r.ingredients.Add(Ingredient.Sucrose(75));
            r.ingredients.Add(Ingredient.Dextrose(41));
            r.ingredients.Add(Ingredient.Fructose(6));
            r.ingredients.Add(Ingredient.Stabilizer(1));
            r.ingredients.Add(Ingredient.ISalt(0.7));
            return r;
        }

        /// <summary>
        /// The arguments sum to 920.1, including 0.7 of salt.
        /// </summary>
        public static Recipe UnderbellyStandard()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.UnderbellyStandardName;
            r.Info = LocalizedLabels.UnderbellyStandardName;

            r.ingredients.Add(Ingredient.Milk(360));
            r.ingredients.Add(Ingredient.Cream(360));
            r.ingredients.Add(Ingredient.SkimMilkPowder(55));
            r.ingredients.Add(Ingredient.EggYolk(36));
            r.ingredients.Add(Ingredient.Sucrose(70));
            r.ingredients.Add(Ingredient.Dextrose(31));
            r.ingredients.Add(Ingredient.Fructose(6));
            r.ingredients.Add(Ingredient.Stabilizer(1.4));
            r.ingredients.Add(Ingredient.ISalt(0.7));
            return r;
        }

        /// <summary>
        /// The arguments sum to 1016.
        /// </summary>
        public static Recipe Selnonia()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.SelnoniaName;
            r.Info = LocalizedLabels.SelnoniaName;

            r.ingredients.Add(Ingredient.Milk(400));
            r.ingredients.Add(Ingredient.Cream(300));
            r.ingredients.Add(Ingredient.SkimMilkPowder(25));
            r.ingredients.Add(Ingredient.Sucrose(150));
            r.ingredients.Add(Ingredient.GlucoseSyrup(50));
            r.ingredients.Add(Ingredient.EggYolk(90));
            r.ingredients.Add(Ingredient.Stabilizer(1.0));
            return r;
        }
        /// <summary>
        /// The fruit entry is built inline with AddIngredient and passes 750 as its last argument.
        /// The remaining entries sum to 225.
        /// </summary>
        public static Recipe StrawberrySorbet()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.SorbetStrawberryOne;
            r.Info = LocalizedLabels.SorbetStrawberryOne;

            r.ingredients.Add(Ingredient.AddIngredient(LocalizedLabels.IngredientNames.Blackcurrant, LocalizedLabels.IngredientNames.AddIn, 0.9095, 0.47, 1.99, 2.44, 0, 0.0, 0.0, 750));
            r.ingredients.Add(Ingredient.IWater(25));
            r.ingredients.Add(Ingredient.Sucrose(15));
            r.ingredients.Add(Ingredient.GlucoseSyrup(70));
            r.ingredients.Add(Ingredient.Dextrose92(80));
            r.ingredients.Add(Ingredient.Inulin(30));
            r.ingredients.Add(Ingredient.CarboxymethylCellulose(2));
            r.ingredients.Add(Ingredient.GuarGum(1));

            r.ingredients.Add(Ingredient.CarrageenanLambda(1));
            r.ingredients.Add(Ingredient.ISalt(1));
            return r;
        }

        /// <summary>
        /// Splits its stabilizer across three gums totalling 1.4 rather than using the Stabilizer
        /// factory. The arguments sum to 1026.1.
        /// </summary>
        public static Recipe Advanced()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Advanced;
            r.Info = LocalizedLabels.Advanced;

            r.ingredients.Add(Ingredient.Milk(400));
            r.ingredients.Add(Ingredient.Cream(375));
            r.ingredients.Add(Ingredient.SkimMilkPowder(40));
            r.ingredients.Add(Ingredient.EggYolk(54));
            r.ingredients.Add(Ingredient.Sucrose(75));
            r.ingredients.Add(Ingredient.Dextrose92(45));
            r.ingredients.Add(Ingredient.Fructose(35));
            r.ingredients.Add(Ingredient.LocustBeanGum(0.8));
            r.ingredients.Add(Ingredient.GuarGum(0.4));
            r.ingredients.Add(Ingredient.CarrageenanLambda(0.2));
            r.ingredients.Add(Ingredient.ISalt(0.7));
            return r;
        }
        /// <summary>
        /// The arguments sum to 1029.5, with both chocolate and cocoa powder entries.
        /// </summary>
        public static Recipe Chocolate()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.Chocolate;
            r.Info = LocalizedLabels.Chocolate;

            r.ingredients.Add(Ingredient.Milk(500));
            r.ingredients.Add(Ingredient.Cream(200));
            r.ingredients.Add(Ingredient.Chocolate70(100));
            r.ingredients.Add(Ingredient.CacaoPowder21(35));
            r.ingredients.Add(Ingredient.EggYolk(34));
            r.ingredients.Add(Ingredient.Sucrose(30));
            r.ingredients.Add(Ingredient.Dextrose92(95));
            r.ingredients.Add(Ingredient.Fructose(31));
            r.ingredients.Add(Ingredient.ISalt(3));
            r.ingredients.Add(Ingredient.Stabilizer(1.5));
            return r;
        }

        /// <summary>
        /// Adds lecithin alongside the stabilizer, and its arguments sum to 1004.35.
        /// </summary>
        public static Recipe NoCook()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.NoCook;
            r.Info = LocalizedLabels.NoCookInfo;

            r.ingredients.Add(Ingredient.Cream(375));
            r.ingredients.Add(Ingredient.Milk(420));
            r.ingredients.Add(Ingredient.SkimMilkPowder(30));
            r.ingredients.Add(Ingredient.Sucrose(155));
            r.ingredients.Add(Ingredient.Dextrose92(20));
            r.ingredients.Add(Ingredient.Lecithin(3));
            r.ingredients.Add(Ingredient.Stabilizer(1.35));
            return r;
        }

        /// <summary>
        /// Uses locust bean gum as its only stabilizer, and its arguments sum to 1003.5.
        /// </summary>
        public static Recipe FiorDiLatteGelato()
        {
            Recipe r = new Recipe();
            r.Name = LocalizedLabels.FiorDiLatteGelato;
            r.Info = LocalizedLabels.FiorDiLatteGelato;

            r.ingredients.Add(Ingredient.Milk(620));
            r.ingredients.Add(Ingredient.Cream(130));
            r.ingredients.Add(Ingredient.SkimMilkPowder(50));
            r.ingredients.Add(Ingredient.Sucrose(150));
            r.ingredients.Add(Ingredient.Dextrose92(50));
            r.ingredients.Add(Ingredient.LocustBeanGum(3.5));

            return r;
        }
        /// <summary>
        /// Static, so XmlSerializer does not write it. Save copies it into FileVersion instead.
        /// </summary>
        public static int Version = 3;
    }
}
