/*
 * Holds an ice cream recipe as weighted ingredient and add-in lists and turns it into mix figures
 * plus freezing and hardness curves. Calc merges each ingredient into one Mix and derives the PAC
 * sums and the FP and HP points. It then builds curves with CalcFreezingCurves or CalcCurveOld, as
 * Form1.FreezeCurveStandard selects, and reads serving temperatures off them. Recipes persist as
 * XML, either in a file or as a blob row through MySqlConnector, and reading falls back to the
 * older Recipe type. UndoRedo stores copied snapshots, and the balancing methods and Mutate
 * rescale ingredient weights in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IceCreamCalculator
{
	[Serializable]
	public class Recipe2
	{
		/// <summary>
		/// Backing field for NeedSave; copied by the copy constructor and by Save's success path
		/// through the property.
		/// </summary>
		private bool needSave;

		private int rateOverall;

		private int rateTexture;

		private int rateBody;

		private int rateTaste;

		private int rateColor;

		public string Filename = Localization.StringTable.GetText3();

		public string Name = LocalizedLabels.Noname;

		public string Info = Localization.StringTable.GetText3();

		public string Rtf = Localization.StringTable.GetText3();

		public string Tags = Localization.StringTable.GetText3();

		/// <summary>
		/// Fraction of the mix weight lost; Calc turns a 1000 g mix with 0.1 here into a
		/// FinalWeight of 900 g. CalcCurve rewrites it on a copy to simulate water freezing out.
		/// </summary>
		public double Evaportation;

		/// <summary>
		/// Only this list feeds Calc, Weight and the balancing methods; addins are copied and
		/// serialized but take no part in the figures.
		/// </summary>
		public List<Ingredient2> ingredients = new List<Ingredient2>();

		public List<Ingredient2> addins = new List<Ingredient2>();

		/// <summary>
		/// A value of -1 is set by Save and Load, and SaveSql replaces it with the inserted row id;
		/// UpdateSql targets the row with this id.
		/// </summary>
		public int DBID = -1;

		public int SQLITEID = -1;

		public string Author = Localization.StringTable.GetText3();

		public DateTime Date = DateTime.Now;

		public DateTime ChangedDate = DateTime.Now;

		public bool IsPrivate;

		public string ChartName = Localization.StringTable.GetText3();

		public string PanelName = Localization.StringTable.GetText3();

		public string G2Name = Localization.StringTable.GetText3();

		public double HFServingTemp = -1.0;

		public double Overrun = -1.0;

		/// <summary>
		/// Not filled by either copy constructor, so each copy starts with its own empty history
		/// unless the caller reassigns it, as Undo and Redo do.
		/// </summary>
		public UndoRedo UndoHistory = new UndoRedo();

		public bool NeedSave
		{
			get
			{
				return this.needSave;
			}
			// Every set, including setting false after Save, pushes the current Name to the main
			// form label, so Program.MainForm must exist when this runs.
			set
			{
				this.needSave = value;
				global::Data.Program.MainForm.RecipeLabel = this.Name;
			}
		}

		public int RateOverall
		{
			get
			{
				return this.rateOverall;
			}
			set
			{
				this.rateOverall = value;
			}
		}

		public int RateTexture
		{
			get
			{
				return this.rateTexture;
			}
			set
			{
				this.rateTexture = value;
			}
		}

		public int RateBody
		{
			get
			{
				return this.rateBody;
			}
			set
			{
				this.rateBody = value;
			}
		}

		public int RateTaste
		{
			get
			{
				return this.rateTaste;
			}
			set
			{
				this.rateTaste = value;
			}
		}

		public int RateColor
		{
			get
			{
				return this.rateColor;
			}
			set
			{
				this.rateColor = value;
			}
		}

		/// <summary>
		/// Joins ingredient names with AppendLine, so the result ends with a line break when the
		/// list is non-empty and is empty for no ingredients.
		/// </summary>
		public string AllIngredientsString
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder();
				foreach (Ingredient2 ingredient in this.ingredients)
				{
					stringBuilder.AppendLine(ingredient.Name);
				}
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Clearing first and then adding the current state leaves exactly one snapshot at position
		/// 0, so CanUndo stays false until AddUndo adds another.
		/// </summary>
		public void ResetUndo()
		{
			this.UndoHistory.Clear();
			this.UndoHistory.Add(this);
		}

		/// <summary>
		/// Stores a copy, so later edits to this recipe do not change the snapshot; any redo
		/// entries past the current position are dropped.
		/// </summary>
		public void AddUndo()
		{
			this.UndoHistory.Add(this);
		}

		/// <summary>
		/// UndoRedo.Undo returns a fresh copy whose own history is empty, so the shared history is
		/// attached to it to let further undo and redo steps continue.
		/// </summary>
		public Recipe2 Undo()
		{
			Recipe2 recipe = this.UndoHistory.Undo();
			recipe.UndoHistory = this.UndoHistory;
			return recipe;
		}

		public Recipe2 Redo()
		{
			Recipe2 recipe = this.UndoHistory.Redo();
			recipe.UndoHistory = this.UndoHistory;
			return recipe;
		}

		public Recipe2()
		{
		}

		/// <summary>
		/// Deep enough for undo snapshots: each ingredient and add-in is rebuilt through the
		/// Ingredient2 copy constructor rather than sharing list entries.
		/// </summary>
		public Recipe2(Recipe2 r)
		{
			this.Name = r.Name;
			this.Info = r.Info;
			this.Rtf = r.Rtf;
			this.Tags = r.Tags;
			this.Filename = r.Filename;
			this.Evaportation = r.Evaportation;
			this.needSave = r.needSave;
			this.Author = r.Author;
			this.Date = r.Date;
			this.ChangedDate = r.ChangedDate;
			this.IsPrivate = r.IsPrivate;
			this.DBID = r.DBID;
			this.SQLITEID = r.SQLITEID;
			this.ChartName = r.ChartName;
			this.PanelName = r.PanelName;
			this.G2Name = r.G2Name;
			this.HFServingTemp = r.HFServingTemp;
			this.Overrun = r.Overrun;
			this.rateOverall = r.rateOverall;
			this.rateTexture = r.rateTexture;
			this.rateBody = r.rateBody;
			this.rateTaste = r.rateTaste;
			this.rateColor = r.rateColor;
			foreach (Ingredient2 ingredient in r.ingredients)
			{
				this.ingredients.Add(new Ingredient2(ingredient));
			}
			foreach (Ingredient2 addin in r.addins)
			{
				this.addins.Add(new Ingredient2(addin));
			}
		}

		/// <summary>
		/// Converts the older Recipe type. Its Date also becomes ChangedDate, and fields Recipe
		/// lacks (Tags, ratings, chart and panel names, HFServingTemp, Overrun, SQLITEID) keep this
		/// type's defaults.
		/// </summary>
		public Recipe2(Recipe r)
		{
			this.Name = r.Name;
			this.Info = r.Info;
			this.Rtf = r.Rtf;
			this.Filename = r.Filename;
			this.Evaportation = r.Evaportation;
			this.needSave = r.needsave;
			this.Author = r.Author;
			this.Date = r.Date;
			this.ChangedDate = r.Date;
			this.IsPrivate = r.IsPrivate;
			this.DBID = r.DBID;
			foreach (Ingredient ingredient in r.ingredients)
			{
				this.ingredients.Add(new Ingredient2(ingredient));
			}
			foreach (Ingredient addin in r.addins)
			{
				this.addins.Add(new Ingredient2(addin));
			}
		}

		/// <summary>
		/// DBID is reset before serializing, so the file always carries -1. FileMode.Create
		/// overwrites an existing file, and a serialization failure closes the stream and rethrows
		/// with NeedSave untouched.
		/// </summary>
		public void Save(string fname)
		{
			this.DBID = -1;
			this.Filename = fname;
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(Recipe2));
			FileStream fileStream = new FileStream(fname, FileMode.Create);
			try
			{
				xmlSerializer.Serialize(fileStream, this);
			}
			catch
			{
				fileStream.Close();
				throw;
			}
			fileStream.Close();
			this.NeedSave = false;
		}

		/// <summary>
		/// Same as Load but without the SyncRecipe.Apply step.
		/// </summary>
		public static Recipe2 LoadDB(string fname)
		{
			return Recipe2.Load(fname, check: false);
		}

		/// <summary>
		/// A missing file yields a default recipe without even setting Filename. Otherwise the XML
		/// is read as Recipe2, and on any failure the file is read again through Recipe.Load and
		/// converted.
		/// </summary>
		public static Recipe2 Load(string fname, bool check = true)
		{
			Recipe2 obj = new Recipe2();
			if (!File.Exists(fname))
			{
				return obj;
			}
			FileStream fileStream = null;
			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(Recipe2));
				fileStream = new FileStream(fname, FileMode.Open);
				obj = xmlSerializer.Deserialize(fileStream) as Recipe2;
				fileStream.Close();
			}
			catch
			{
				if (fileStream != null)
				{
					fileStream.Dispose();
				}
				obj = new Recipe2(Recipe.Load(fname));
			}
			// Whatever the source, the loaded recipe is detached from the database and tied to the
			// path it came from.
			obj.DBID = -1;
			// Null entries in the deserialized ingredient list are dropped here; the addins list
			// is not filtered.
			List<Ingredient2> list = new List<Ingredient2>();
			foreach (Ingredient2 ingredient in obj.ingredients)
			{
				if (ingredient != null)
				{
					list.Add(ingredient);
				}
			}
			obj.ingredients = list;
			obj.Filename = fname;
			if (check)
			{
				SyncRecipe.Apply(obj);
			}
			return obj;
		}

		/// <summary>
		/// A failure is shown to the user and leaves DBID at its old value. On success DBID takes
		/// the new row id.
		/// </summary>
		public void SaveSql()
		{
			try
			{
				// The whole recipe is serialized to XML in memory and stored as one blob, with its
				// byte length in a separate size column that ListSql uses to size its read buffer.
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(Recipe2));
				using (MemoryStream memoryStream = new MemoryStream())
				{
					xmlSerializer.Serialize(memoryStream, this);
					byte[] array = memoryStream.ToArray();
					int num = array.Length;
					using (MySqlConnector.MySqlConnection mySqlConnection = new MySqlConnector.MySqlConnection(Localization.StringTable.GetConnectionString()))
					{
						mySqlConnection.Open();
						using (MySqlConnector.MySqlCommand mySqlCommand = new MySqlConnector.MySqlCommand())
						{
							mySqlCommand.Connection = mySqlConnection;
							mySqlCommand.CommandText = Localization.StringTable.GetInsertRecipeSql();
							MySqlConnector.MySqlParameter mySqlParameter = new MySqlConnector.MySqlParameter(Localization.StringTable.GetDateParameter(), MySqlConnector.MySqlDbType.Date);
							MySqlConnector.MySqlParameter mySqlParameter2 = new MySqlConnector.MySqlParameter(Localization.StringTable.GetDataParameter(), MySqlConnector.MySqlDbType.LongBlob, array.Length);
							MySqlConnector.MySqlParameter mySqlParameter3 = new MySqlConnector.MySqlParameter(Localization.StringTable.GetAuthorParameter(), MySqlConnector.MySqlDbType.Text);
							MySqlConnector.MySqlParameter mySqlParameter4 = new MySqlConnector.MySqlParameter(Localization.StringTable.GetSizeParameter(), MySqlConnector.MySqlDbType.Int32);
							MySqlConnector.MySqlParameter mySqlParameter5 = new MySqlConnector.MySqlParameter(Localization.StringTable.GetPrivateParameter(), MySqlConnector.MySqlDbType.Bool);
							// The stored date is today's date and the author is the logged-in
							// Form1.UserName, not this recipe's Date or Author fields.
							mySqlParameter.Value = DateTime.Now.Date;
							mySqlParameter3.Value = Form1.UserName;
							mySqlParameter2.Value = array;
							mySqlParameter4.Value = num;
							mySqlParameter5.Value = IsPrivate;
							mySqlCommand.Parameters.Add(mySqlParameter);
							mySqlCommand.Parameters.Add(mySqlParameter3);
							mySqlCommand.Parameters.Add(mySqlParameter2);
							mySqlCommand.Parameters.Add(mySqlParameter4);
							mySqlCommand.Parameters.Add(mySqlParameter5);
							mySqlCommand.ExecuteNonQuery();
							this.DBID = (int)mySqlCommand.LastInsertedId;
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
		/// Returns false without touching the database when the trimmed user name equals the
		/// GetText3 value. It returns true only when exactly one row, selected by DBID, was
		/// changed; any exception is swallowed and also yields false.
		/// </summary>
		public bool UpdateSql()
		{
			bool flag = false;
			if (Form1.UserName.Trim() == Localization.StringTable.GetText3())
			{
				return flag;
			}
			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(Recipe2));
				using (MemoryStream memoryStream = new MemoryStream())
				{
					xmlSerializer.Serialize(memoryStream, this);
					byte[] array = memoryStream.ToArray();
					int num = array.Length;
					using (MySqlConnector.MySqlConnection mySqlConnection = new MySqlConnector.MySqlConnection(Localization.StringTable.GetConnectionString()))
					{
						mySqlConnection.Open();
						using (MySqlConnector.MySqlCommand mySqlCommand = new MySqlConnector.MySqlCommand())
						{
							mySqlCommand.Connection = mySqlConnection;
							mySqlCommand.CommandText = Localization.StringTable.GetUpdateRecipeSql();
							MySqlConnector.MySqlParameter mySqlParameter = new MySqlConnector.MySqlParameter(Localization.StringTable.GetDateParameter(), MySqlConnector.MySqlDbType.Date);
							MySqlConnector.MySqlParameter mySqlParameter2 = new MySqlConnector.MySqlParameter(Localization.StringTable.GetDataParameter(), MySqlConnector.MySqlDbType.LongBlob, array.Length);
							MySqlConnector.MySqlParameter mySqlParameter3 = new MySqlConnector.MySqlParameter(Localization.StringTable.GetAuthorParameter(), MySqlConnector.MySqlDbType.Text);
							MySqlConnector.MySqlParameter mySqlParameter4 = new MySqlConnector.MySqlParameter(Localization.StringTable.GetSizeParameter(), MySqlConnector.MySqlDbType.Int32);
							MySqlConnector.MySqlParameter mySqlParameter5 = new MySqlConnector.MySqlParameter(Localization.StringTable.GetPrivateParameter(), MySqlConnector.MySqlDbType.Bool);
							MySqlConnector.MySqlParameter mySqlParameter6 = new MySqlConnector.MySqlParameter(Localization.StringTable.GetIdParameter(), MySqlConnector.MySqlDbType.Int32);
							mySqlParameter.Value = DateTime.Now.Date;
							mySqlParameter3.Value = Form1.UserName;
							mySqlParameter2.Value = array;
							mySqlParameter4.Value = num;
							mySqlParameter5.Value = IsPrivate;
							mySqlParameter6.Value = DBID;
							mySqlCommand.Parameters.Add(mySqlParameter);
							mySqlCommand.Parameters.Add(mySqlParameter3);
							mySqlCommand.Parameters.Add(mySqlParameter2);
							mySqlCommand.Parameters.Add(mySqlParameter4);
							mySqlCommand.Parameters.Add(mySqlParameter5);
							mySqlCommand.Parameters.Add(mySqlParameter6);
							if (mySqlCommand.ExecuteNonQuery() == 1)
							{
								flag = true;
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			return flag;
		}

		/// <summary>
		/// Each row's blob is read into a buffer sized by its size column and deserialized. The
		/// outer catch swallows any failure, so the list holds every row read before the error.
		/// </summary>
		public static List<Recipe2> ListSql()
		{
			List<Recipe2> list = new List<Recipe2>();
			try
			{
				using (MySqlConnector.MySqlConnection mySqlConnection = new MySqlConnector.MySqlConnection(Localization.StringTable.GetConnectionString()))
				{
					mySqlConnection.Open();
					using (MySqlConnector.MySqlCommand mySqlCommand = new MySqlConnector.MySqlCommand(Localization.StringTable.GetSelectRecipesSql(), mySqlConnection))
					{
						using (MySqlConnector.MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader())
						{
							while (mySqlDataReader.Read())
							{
								uint uInt = mySqlDataReader.GetUInt32(mySqlDataReader.GetOrdinal(Localization.StringTable.GetSizeColumn()));
								byte[] array = new byte[uInt];
								mySqlDataReader.GetBytes(mySqlDataReader.GetOrdinal(Localization.StringTable.GetDataColumn()), 0L, array, 0, (int)uInt);
								Recipe2 recipe = new Recipe2();
								XmlSerializer xmlSerializer = new XmlSerializer(typeof(Recipe2));
								using (MemoryStream memoryStream = new MemoryStream(array))
								{
									try
									{
										// Rows written by the older format fail here; the stream
										// is rewound to position 0 so the Recipe serializer can
										// read the same bytes from the start.
										recipe = xmlSerializer.Deserialize(memoryStream) as Recipe2;
									}
									catch
									{
										new Recipe();
										memoryStream.Position = 0L;
										XmlSerializer xmlSerializer2 = new XmlSerializer(typeof(Recipe));
										recipe = new Recipe2(xmlSerializer2.Deserialize(memoryStream) as Recipe);
									}
									// The author, date and id columns override whatever the blob
									// contained, so DBID always matches the row.
									recipe.Author = mySqlDataReader.GetString(Localization.StringTable.GetAuthorColumn());
									recipe.Date = mySqlDataReader.GetDateTime(Localization.StringTable.GetDateColumn());
									recipe.DBID = mySqlDataReader.GetInt32(Localization.StringTable.GetIdColumn());
									list.Add(recipe);
									memoryStream.Close();
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Keeps the first ingredient of each guid and adds the weight of later ones into it. For
		/// example A(guid x, 100), B(guid y, 50), C(guid x, 30) becomes A 130, B 50. Ingredients
		/// whose guid equals the GetText3 value are never merged.
		/// </summary>
		internal void MergeDuplicateIngredients()
		{
			List<Ingredient2> list = new List<Ingredient2>();
			foreach (Ingredient2 ingredient in this.ingredients)
			{
				bool flag = false;
				if (ingredient.guid != Localization.StringTable.GetText3())
				{
					foreach (Ingredient2 item in list)
					{
						if (ingredient.guid == item.guid)
						{
							// Changes the kept Ingredient2 object itself, which is the same
							// instance as in the original list.
							item.Weight += ingredient.Weight;
							flag = true;
							break;
						}
					}
				}
				if (!flag)
				{
					list.Add(ingredient);
				}
			}
			this.ingredients = list;
			this.NeedSave = true;
		}

		public override string ToString()
		{
			return this.Name;
		}

		public double Weight()
		{
			double num = 0.0;
			foreach (Ingredient2 ingredient in this.ingredients)
			{
				num += ingredient.Weight;
			}
			return num;
		}

		/// <summary>
		/// Sums every ingredient except the one at index exclude; an index outside the list
		/// excludes nothing.
		/// </summary>
		public double Weight(int exclude)
		{
			double num = 0.0;
			for (int i = 0; i < this.ingredients.Count; i++)
			{
				if (i != exclude)
				{
					num += this.ingredients[i].Weight;
				}
			}
			return num;
		}

		/// <summary>
		/// Re-splits the combined weight of the ingredients named like d and e so mix fat rises by
		/// c while their total stays fixed, leaving the mix weight unchanged. If several
		/// ingredients share a name, the last match is used.
		/// </summary>
		internal void BalanceFatBetween(double c, Ingredient2 d, Ingredient2 e)
		{
			RecipeInfo2 recipeInfo = this.Calc(false);
			Ingredient2 ingredient = null;
			Ingredient2 ingredient2 = null;
			foreach (Ingredient2 ingredient3 in this.ingredients)
			{
				if (ingredient3.Name == d.Name)
				{
					ingredient = ingredient3;
				}
				if (ingredient3.Name == e.Name)
				{
					ingredient2 = ingredient3;
				}
			}
			if (ingredient == null || ingredient2 == null)
			{
				MessageBox.Show(LocalizedLabels.NoMilkOrCreamFound);
				return;
			}
			double val = ingredient.MilkFat.Val;
			double val2 = ingredient2.MilkFat.Val;
			double weight = ingredient.Weight;
			double weight2 = ingredient2.Weight;
			double weight3 = recipeInfo.Mix.Weight;
			// Worked case: d 600 g at 0.035, e 100 g at 0.35, mix 1000 g, c 0.01 gives a target of
			// 0.066. The pair must then hold 66/700 = 0.0943, so e becomes
			// 700*(0.0943-0.035)/0.315 = 131.75 g and d 568.25 g. That gives 19.89 + 46.11 = 66 of
			// fat.
			double num = (weight * val + weight2 * val2) / weight3 + c;
			double num2 = weight + weight2;
			double num3 = num * weight3 / num2;
			double num4 = (num2 * num3 - num2 * val) / (val2 - val);
			double weight4 = num2 - num4;
			ingredient.Weight = weight4;
			ingredient2.Weight = num4;
		}

		/// <summary>
		/// Moves a random share of one ingredient's weight onto another while keeping the total
		/// weight. limits holds one (min, max) pair per ingredient in list order, and a pair with
		/// Key equal to Value marks an ingredient the first pick skips.
		/// </summary>
		public bool Mutate(double fac, Random rnd, List<KeyValuePair<double, double>> limits)
		{
			int num = rnd.Next(0, this.ingredients.Count);
			while (limits[num].Key == limits[num].Value)
			{
				num = rnd.Next(0, this.ingredients.Count);
			}
			int num2 = rnd.Next(0, this.ingredients.Count);
			while (num2 == num && limits[num2].Key == limits[num2].Value)
			{
				num2 = rnd.Next(0, this.ingredients.Count);
			}
			Ingredient2 ingredient = this.ingredients[num];
			Ingredient2 ingredient2 = this.ingredients[num2];
			// The factor falls in [-fac/2, fac/2); with fac 0.2 and a 500 g first ingredient the
			// shift lies between -50 g and 50 g.
			double num3 = rnd.NextDouble() * fac - fac * 0.5;
			double key = limits[num].Key;
			double value = limits[num].Value;
			double key2 = limits[num2].Key;
			double value2 = limits[num2].Value;
			double num4 = ingredient.Weight * num3;
			// The move is all or nothing: if either ingredient would leave its bounds, nothing
			// changes and false is returned.
			if (ingredient.Weight + num4 < key || ingredient.Weight + num4 > value)
			{
				return false;
			}
			if (ingredient2.Weight - num4 < key2 || ingredient2.Weight - num4 > value2)
			{
				return false;
			}
			ingredient.Weight += num4;
			ingredient2.Weight -= num4;
			return true;
		}

		/// <summary>
		/// Calc has already multiplied PAC, POD and HF by 10, and each PW here is further scaled by
		/// 0.01 before being returned.
		/// </summary>
		public void Calc(out double ButterFat, out double TotalFat, out double MSNF, out double Solids, out double Sugar, out double Lactose, out double TPAC, out double TPOD, out double Protein)
		{
			Ingredient2 i = this.Calc(false).Mix;
			ButterFat = i.MilkFat.PW * 0.01;
			TotalFat = i.TotalFat.PW * 0.01;
			Solids = i.TotalSolids.PW * 0.01;
			Sugar = i.Sugar.PW * 0.01;
			Lactose = i.Lactose.PW * 0.01;
			MSNF = i.MSNF.PW * 0.01;
			TPAC = i.PAC.PW * 0.01;
			TPOD = i.POD.PW * 0.01;
			Protein = i.Protein.PW * 0.01;
		}

		/// <summary>
		/// Differs from Calc in scaling PAC, POD and HF by 10 before reading their PW values, and
		/// in building the standard curve through CalcCurve's repeated recalculation. With
		/// calccurve false it returns before any curve is built.
		/// </summary>
		public RecipeInfo2 CalcOld(bool calccurve = true, int curvestep = 4)
		{
			RecipeInfo2 recipeInfo = new RecipeInfo2();
			recipeInfo.ChartName = this.ChartName;
			foreach (Ingredient2 ingredient in this.ingredients)
			{
				recipeInfo.Mix.MergeWith(ingredient);
			}
			recipeInfo.Evaporation = this.Evaportation;
			recipeInfo.Mix.FinalWeight = recipeInfo.Mix.Weight * (1.0 - recipeInfo.Evaporation);
			recipeInfo.Mix.FinalWater = recipeInfo.Mix.FinalWeight - recipeInfo.Mix.TotalSolids.WVal;
			recipeInfo.Mix.PAC.Val *= 10.0;
			recipeInfo.Mix.POD.Val *= 10.0;
			recipeInfo.Mix.HF.Val *= 10.0;
			double pW = recipeInfo.Mix.PAC.PW;
			double pW2 = recipeInfo.Mix.HF.PW;
			// Salt is expressed per 1000 of final weight; for example 2 g of salt in 900 g gives
			// about 2.22.
			double num = 1000.0 * recipeInfo.Mix.Salt.WVal / recipeInfo.Mix.FinalWeight;
			double num2 = recipeInfo.Mix.FinalWater / recipeInfo.Mix.FinalWeight;
			recipeInfo.PACn = pW / num2;
			recipeInfo.PACtot = recipeInfo.Mix.PAC.Val * 100.0 + num * 5.85;
			recipeInfo.PACtotn = recipeInfo.PACtot / num2;
			double num3 = (pW - pW2) / num2;
			double pACn = num * 5.85 / num2;
			double num4 = -Recipe2.CalcFP(pACn * 0.1);
			double num5 = (0.0 - recipeInfo.Mix.MSNF.WVal * 2.37) / recipeInfo.Mix.FinalWater;
			double num6 = -Recipe2.CalcFP(recipeInfo.PACn * 0.1);
			recipeInfo.FP = num6 + num4 + num5;
			recipeInfo.HP = -Recipe2.CalcFP(num3 * 0.1) + num4 + num5;
			DoubleMap doubleMap;
			if (!calccurve)
			{
				return recipeInfo;
			}
			if (Form1.FreezeCurveStandard)
			{
				recipeInfo.FreezingCurve = this.CalcCurve(out doubleMap, curvestep);
			}
			else
			{
				DoubleMap doubleMap2;
				recipeInfo.FreezingCurve = this.CalcCurveOld(out doubleMap, recipeInfo.Mix.FinalWater, recipeInfo.Mix.FinalWeight, recipeInfo.FP, recipeInfo.HP, out doubleMap2);
			}
			recipeInfo.HardnessCurve = doubleMap;
			DoubleMap doubleMap3 = doubleMap.Invert();
			recipeInfo.ServingTemp = doubleMap3.Get(Form1.ServingTempIceCream);
			double num7 = recipeInfo.FreezingCurve.Invert().Get(Form1.ServingTempIceCream);
			// The serving temperature is the mean of the hardness-curve and freezing-curve lookups
			// at the configured serving value.
			recipeInfo.ServingTemp = (recipeInfo.ServingTemp + num7) * 0.5;
			recipeInfo.ServingTempGelato = doubleMap3.Get(Form1.ServingTempGelato);
			num7 = recipeInfo.FreezingCurve.Invert().Get(Form1.ServingTempGelato);
			recipeInfo.ServingTempGelato = (recipeInfo.ServingTempGelato + num7) * 0.5;
			return recipeInfo;
		}

		/// <summary>
		/// The figures are derived from the raw PAC, HF and Salt values first; the in-place scaling
		/// by 10 must come after, or every derived sum would grow tenfold.
		/// </summary>
		public RecipeInfo2 Calc(bool calccurve = true, int curvestep = 4)
		{
			RecipeInfo2 recipeInfo = new RecipeInfo2();
			recipeInfo.ChartName = this.ChartName;
			foreach (Ingredient2 ingredient in this.ingredients)
			{
				recipeInfo.Mix.MergeWith(ingredient);
			}
			recipeInfo.Evaporation = this.Evaportation;
			// For a 1000 g mix, Evaportation 0.1 and 360 g of solids, FinalWeight is 900 g and
			// FinalWater 540 g.
			recipeInfo.Mix.FinalWeight = recipeInfo.Mix.Weight * (1.0 - recipeInfo.Evaporation);
			recipeInfo.Mix.FinalWater = recipeInfo.Mix.FinalWeight - recipeInfo.Mix.TotalSolids.WVal;
			double val = recipeInfo.Mix.PAC.Val;
			double val2 = recipeInfo.Mix.HF.Val;
			double num = recipeInfo.Mix.Salt.Val * 5.85;
			double num2 = val + num;
			double num3 = val - val2 + num;
			// The salt-inclusive PAC sum is scaled by Weight/FinalWater*100 before CalcFP. With
			// the numbers above, a sum of 0.2 gives 0.2*1000/540*100 = 37.04. The HF-reduced sum
			// gets the same scaling for HP.
			double num4 = num2 * recipeInfo.Mix.Weight / recipeInfo.Mix.FinalWater * 100.0;
			double num5 = num3 * recipeInfo.Mix.Weight / recipeInfo.Mix.FinalWater * 100.0;
			double num6 = (0.0 - recipeInfo.Mix.MSNF.WVal * 2.37) / recipeInfo.Mix.FinalWater;
			recipeInfo.Mix.PAC.Val *= 10.0;
			recipeInfo.Mix.POD.Val *= 10.0;
			recipeInfo.Mix.HF.Val *= 10.0;
			recipeInfo.PACn = val * recipeInfo.Mix.Weight / recipeInfo.Mix.FinalWater * 1000.0;
			recipeInfo.PACtot = num2 * 1000.0;
			recipeInfo.PACtotn = num4 * 10.0;
			recipeInfo.FP = 0.0 - Recipe2.CalcFP(num4) + num6;
			recipeInfo.HP = 0.0 - Recipe2.CalcFP(num5) + num6;
			DoubleMap freezingCurve;
			DoubleMap hardnessCurve;
			DoubleMap freezingCurve2;
			// Only the standard branch fills this map; with the old curve it stays an empty
			// DoubleMap.
			DoubleMap freezingCurve3 = new DoubleMap();
			if (Form1.FreezeCurveStandard)
			{
				freezingCurve = this.CalcFreezingCurves(out hardnessCurve, num2 * recipeInfo.Mix.Weight, num3 * recipeInfo.Mix.Weight, recipeInfo.Mix.FinalWater, recipeInfo.Mix.MSNF.WVal, recipeInfo.Mix.FinalWeight, out freezingCurve2, out freezingCurve3);
			}
			else
			{
				freezingCurve = this.CalcCurveOld(out hardnessCurve, recipeInfo.Mix.FinalWater, recipeInfo.Mix.FinalWeight, recipeInfo.FP, recipeInfo.HP, out freezingCurve2);
			}
			recipeInfo.FreezingCurve = freezingCurve;
			recipeInfo.FreezingCurve2 = freezingCurve2;
			recipeInfo.FreezingCurve3 = freezingCurve3;
			recipeInfo.HardnessCurve = hardnessCurve;
			// Serving temperatures average the inverted hardness-curve lookup with the inverted
			// freezing-curve lookup, once for the ice cream setting and once for the gelato
			// setting.
			DoubleMap doubleMap = hardnessCurve.Invert();
			recipeInfo.ServingTemp = doubleMap.Get(Form1.ServingTempIceCream);
			double num7 = freezingCurve.Invert().Get(Form1.ServingTempIceCream);
			recipeInfo.ServingTemp = (recipeInfo.ServingTemp + num7) * 0.5;
			recipeInfo.ServingTempGelato = doubleMap.Get(Form1.ServingTempGelato);
			num7 = freezingCurve.Invert().Get(Form1.ServingTempGelato);
			recipeInfo.ServingTempGelato = (recipeInfo.ServingTempGelato + num7) * 0.5;
			return recipeInfo;
		}

		/// <summary>
		/// Steps k from 0 to 90 in steps of 2, giving 46 points, and treats k percent of final
		/// water f as frozen. For each step the remaining water sets the FP and HP values used as
		/// map keys. With f 540 and k 50, 270 g freezes and 270 g remains.
		/// </summary>
		private DoubleMap CalcFreezingCurves(out DoubleMap c, double d, double e, double f, double g, double h, out DoubleMap i, out DoubleMap j)
		{
			DoubleMap doubleMap = new DoubleMap();
			c = new DoubleMap();
			i = new DoubleMap();
			j = new DoubleMap();
			for (int k = 0; k <= 90; k += 2)
			{
				double num = f * (double)k * 0.01;
				double num2 = f - num;
				double num3 = (0.0 - g * 2.37) / num2;
				double num4 = 0.0 - Recipe2.CalcFP(d / num2 * 100.0) + num3;
				double num5 = 0.0 - Recipe2.CalcFP(e / num2 * 100.0) + num3;
				// i maps FP to the frozen water and j maps it to the remaining water, both as a
				// percentage of final weight h; the returned map gives k, and c maps HP to k.
				i.Add(num4, 100.0 * num / h);
				j.Add(num4, 100.0 * num2 / h);
				doubleMap.Add(num4, k);
				c.Add(num5, k);
			}
			return doubleMap;
		}

		/// <summary>
		/// Walks temperature down from fp in 0.1 steps until it passes -40. The water ratio in num4
		/// cancels when divided back, so each stored value is 110.5/(1+0.8765/ln(fp-T+1)). At T
		/// equal to fp the logarithm is 0 and the value becomes 0.
		/// </summary>
		public DoubleMap CalcCurveOld(out DoubleMap hm, double fwater, double fweight, double fp, double hp, out DoubleMap xice)
		{
			DoubleMap doubleMap = new DoubleMap();
			hm = new DoubleMap();
			xice = new DoubleMap();
			double num = fwater / fweight;
			for (double num2 = fp; num2 > -40.0; num2 -= 0.1)
			{
				double num3 = 0.8765;
				double num4 = 1.105 * num / (1.0 + num3 / Math.Log(fp - num2 + 1.0));
				double num5 = 1.105 * num / (1.0 + num3 / Math.Log(hp - num2 + 1.0));
				doubleMap.Add(num2, num4 * 100.0 / num);
				hm.Add(num2, num5 * 100.0 / num);
			}
			return doubleMap;
		}

		/// <summary>
		/// Fourth-degree polynomial in its argument; CalcFP(0) returns 0.1564927407, and callers
		/// negate the result.
		/// </summary>
		public static double CalcFP(double PACn)
		{
			double num = PACn;
			double num2 = num * num;
			double num3 = num * num * num;
			double num4 = num * num * num * num;
			return 1.8E-09 * num4 - 1.5486E-06 * num3 + 0.0004066439 * num2 + 0.0429570733 * num + 0.1564927407;
		}

		/// <summary>
		/// Used by CalcOld. It works on a copy so the real recipe's Evaportation is never changed.
		/// For each i from 0 to 90 in steps of step (0, 4, ..., 88 by default) it sets Evaportation
		/// so the final weight equals solids plus unfrozen water, then recalculates.
		/// </summary>
		public DoubleMap CalcCurve(out DoubleMap hm, int step = 4)
		{
			DoubleMap doubleMap = new DoubleMap();
			hm = new DoubleMap();
			Recipe2 obj = new Recipe2(this);
			RecipeInfo2 recipeInfo = obj.Calc(false);
			double weight = recipeInfo.Mix.Weight;
			double val = recipeInfo.Mix.TotalSolids.WVal;
			double finalWater = recipeInfo.Mix.FinalWater;
			for (int i = 0; i <= 90; i += step)
			{
				// With a mix of 1000 g, 360 g solids, 540 g water and i 50, remaining water is 270
				// g, the target weight is 630 g and Evaportation becomes 0.37.
				double num = finalWater - finalWater * ((double)i * 0.01);
				double num2 = val + num;
				obj.Evaportation = 1.0 - num2 / weight;
				recipeInfo = obj.Calc(false);
				doubleMap.Add(recipeInfo.FP, i);
				hm.Add(recipeInfo.HP, i);
			}
			return doubleMap;
		}

		public void ScaleWeight(double fac)
		{
			foreach (Ingredient2 ingredient in this.ingredients)
			{
				ingredient.Weight *= fac;
			}
		}

		/// <summary>
		/// Scales only the non-excluded ingredients so all ingredients together weigh w. For
		/// example w 1000 with weights 200 (excluded) and 300 sets the second to 800.
		/// </summary>
		public void BalanceWeight(double w, List<int> exclude)
		{
			double num = w;
			double num2 = 0.0;
			for (int i = 0; i < this.ingredients.Count; i++)
			{
				Ingredient2 ingredient = this.ingredients[i];
				if (!exclude.Contains(i))
				{
					num2 += ingredient.Weight;
				}
				else
				{
					num -= ingredient.Weight;
				}
			}
			double num3 = num / num2;
			for (int j = 0; j < this.ingredients.Count; j++)
			{
				if (!exclude.Contains(j))
				{
					this.ingredients[j].Weight *= num3;
				}
			}
		}

		/// <summary>
		/// With idx, every other ingredient is scaled so the total becomes w: index weight 200,
		/// others 400 and w 1000 gives factor 2. Without idx, a total of zero or less splits w
		/// evenly, and otherwise all weights scale by w over the total.
		/// </summary>
		public void BalanceWeight(double w, int idx = -1)
		{
			if (idx >= 0)
			{
				Ingredient2 ingredient = this.ingredients[idx];
				double num = Weight(idx);
				double num2 = (w - ingredient.Weight) / num;
				for (int i = 0; i < this.ingredients.Count; i++)
				{
					if (i != idx)
					{
						this.ingredients[i].Weight *= num2;
					}
				}
				return;
			}
			double num3 = Weight();
			if (num3 <= 0.0)
			{
				double weight = w / (double)this.ingredients.Count;
				foreach (Ingredient2 ingredient2 in ingredients)
				{
					ingredient2.Weight = weight;
				}
				return;
			}
			double num4 = w / num3;
			foreach (Ingredient2 ingredient3 in ingredients)
			{
				ingredient3.Weight *= num4;
			}
		}

		/// <summary>
		/// Returns false when ICEAPI finds no ingredient named c. On a match it appends a new
		/// Ingredient2 built from it, weighing d.
		/// </summary>
		internal bool AddIngredient(string c, double d)
		{
			Ingredient2 ingredient = ICEAPI.FindIngredientByName(c);
			if (ingredient == null)
			{
				return false;
			}
			Ingredient2 ingredient2 = new Ingredient2(ingredient);
			ingredient2.Weight = d;
			this.ingredients.Add(ingredient2);
			return true;
		}
	}

	/// <summary>
	/// Linear snapshot history where position indexes the current entry and -1 means empty; Add
	/// discards every entry after position before appending.
	/// </summary>
	public class UndoRedo
	{
		private List<Recipe2> history = new List<Recipe2>();

		private int position = -1;

		public UndoRedo()
		{
		}

		/// <summary>
		/// Copies the list but shares its Recipe2 entries with u.
		/// </summary>
		public UndoRedo(UndoRedo u)
		{
			this.history.Clear();
			foreach (Recipe2 item in u.history)
			{
				this.history.Add(item);
			}
			this.position = u.position;
		}

		public void Clear()
		{
			this.history.Clear();
			this.position = -1;
		}

		/// <summary>
		/// Needs position above 0 so Undo's decrement stays a valid index.
		/// </summary>
		public bool CanUndo()
		{
			return this.position > 0;
		}

		public bool CanRedo()
		{
			if (this.history.Count > 0)
			{
				return this.position < this.history.Count - 1;
			}
			return false;
		}

		/// <summary>
		/// Precondition is CanUndo; the stored entry stays in history and a copy is returned.
		/// </summary>
		public Recipe2 Undo()
		{
			this.position--;
			return new Recipe2(this.history[this.position]);
		}

		/// <summary>
		/// Precondition is CanRedo, so the incremented position stays inside the list.
		/// </summary>
		public Recipe2 Redo()
		{
			this.position++;
			return new Recipe2(this.history[this.position]);
		}

		/// <summary>
		/// Returns the stored instance itself, not a copy, so changing it alters the history entry.
		/// </summary>
		public Recipe2 Get()
		{
			if (this.position < 0)
			{
				return null;
			}
			return this.history[this.position];
		}

	    /// <summary>
	    /// With 5 entries at position 2, entries 3 and 4 are removed, the copy is appended and
	    /// position becomes 3.
	    /// </summary>
	    public void Add(Recipe2 rr)
	    {
	        Recipe2 recipe = new Recipe2(rr);
	        if (history.Count > 0 && position < history.Count - 1)
	        {
	            history.RemoveRange(position + 1, history.Count - position - 1);
	        }
	        history.Add(recipe);
	        position = history.Count - 1;
	    }
	}
}
