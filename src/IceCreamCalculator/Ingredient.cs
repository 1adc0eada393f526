/*
 * Holds one recipe ingredient as fractions of its weight (three kinds of fat, sugar, lactose, milk
 * solids not fat, other solids, cacao solids, stabilizers, salt and alcohol), together with the
 * PAC and POD values, a weight and a price per kilogram. For ingredients typed Dairy, the getters
 * for lactose, MSNF, other solids, protein, PAC and POD ignore the stored numbers and derive
 * everything from butterfat. Derived totals and the many ...Str properties format these values as
 * amounts or percentages with the invariant culture. Static factories build preset ingredients
 * through the long positional constructor. The database methods read and write one ICIngredient
 * row per ingredient over Form1.ConnString and keep that row's id in DBID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MySqlConnector;
using System.Globalization;
using System.Windows.Forms;
using MoonSharp.Interpreter;

namespace IceCreamCalculator
{
    [Serializable()]
    public class Ingredient : IComparable
    {
        /// <summary>
        /// Starts from an IngredientInfo built with 100. CopyFrom replaces it with a new
        /// IngredientInfo made from the source's info. Both equality checks return false through
        /// IsSameAs before any number is compared.
        /// </summary>
        public IngredientInfo IngredientLabelInfo = new IngredientInfo(100);
        /// <summary>
        /// Row id in the ICIngredient table, where -1 means no row. InsertIntoDatabase and
        /// SaveToDatabase set it from the server's last inserted id, and DeleteFromDatabase resets
        /// it to -1. UpdateInDatabase does nothing while it is zero or below.
        /// </summary>
        public int DBID = -1;
        public string Category = "";
        public string Comment = "";
        public bool Visible = true;
        
        /// <summary>
        /// Marks the ingredient as database-backed. Its only effect in this class is the " (V)" tag
        /// in ToString, and CopyFrom carries it over.
        /// </summary>
        public bool IsDB = false;
        public string Name;
        public IngredientType Type;
        /// <summary>
        /// Amount of the ingredient in the recipe. Every amount string multiplies a fraction by it,
        /// and CostStr scales it by 0.001 against CostPerKg.
        /// </summary>
        public double Weight;
        /// <summary>
        /// The composition fields are fractions of one unit of weight, so 0.82 means 82%.
        /// ButterFat, CacaoFat and Fat are kept apart and only added together in TotalFat.
        /// </summary>
        public double ButterFat;
        public double CacaoFat;
        public double Fat;
        public double Sugar;
        /// <summary>
        /// Backing stores for the properties below. For Lactose, MSNF, OtherSolids, Protein, PAC
        /// and POD they are read only when Type is not Dairy. CacaoSolids and Stabilizers always
        /// return what is stored.
        /// </summary>
        private double _Lactose;
        private double _MSNF;
        private double _OtherSolids;
        private double _CacaoSolids;
        private double _Stabilizers;
        private double _Protein;
        private double _PAC;
        private double _POD;
        public double HF;
        public double Alcohol;
        public double Salt;
        public double GramPerML;
        public double CostPerKg;
        /// <summary>
        /// Separate from Type. The constructor's dairy argument sets Type, not this flag, and the
        /// derived getters test Type only.
        /// </summary>
        public bool Dairy;
        public bool IsStabilizer = false;
        public bool IsEggYolk = false;

 	    /// <summary>
 	    /// Dairy lactose is 0.545 of the derived MSNF, e.g. 0.0873 * 0.545 ≈ 0.0476. With the 0.36
 	    /// protein share and 0.095 other solids share below, the three parts sum to exactly MSNF,
 	    /// so TotalSolids counts milk solids once without adding MSNF itself.
 	    /// </summary>
 	    public double Lactose
        {
		    get 
		    { 
			    if (Type==IngredientType.Dairy)
				    return MSNF * .545;
			    return _Lactose;
  		   }
		    set{ _Lactose = value;}
	    }
	
 	    /// <summary>
 	    /// For a Dairy ingredient the stored value is ignored and MSNF is 9% of the non-fat part:
 	    /// ButterFat 0.03 gives (1 - 0.03) * 0.09 = 0.0873. Lactose, OtherSolids, Protein, PAC and
 	    /// POD of Dairy ingredients all build on this result, so a change here moves all of them.
 	    /// </summary>
 	    public double MSNF
        {
		    get 
		    { 
			    if (Type==IngredientType.Dairy)
				    return (1 - ButterFat) *.09;
			    return _MSNF;
		    }
		    set { _MSNF = value; } 
	    }
	
 	    /// <summary>
 	    /// Dairy other solids are the 0.095 share of MSNF, e.g. 0.0873 * 0.095 ≈ 0.0083.
 	    /// </summary>
 	    public double OtherSolids
        {
		    get 
		    { 
			    if (Type==IngredientType.Dairy)
				    return MSNF * .095;
			    return _OtherSolids ;
		    }
		    set { _OtherSolids=value;}
	    }
	
 	    public double CacaoSolids
        {
		    get { return _CacaoSolids;}
		    set { _CacaoSolids=value;} 
	    }
	
 	    public double Stabilizers
        {
		    get { return _Stabilizers;}
		    set { _Stabilizers=value;} 
	    }
	
 	    /// <summary>
 	    /// Dairy protein is the 0.36 share of MSNF, e.g. 0.0873 * 0.36 ≈ 0.0314. For other types
 	    /// the stored value is returned; the constructor never sets it, so it stays 0 unless
 	    /// assigned.
 	    /// </summary>
 	    public double Protein
        {
		    get 
		    { 
			    if (Type==IngredientType.Dairy)
				    return MSNF *.36;
			    return _Protein ;
		    }
		    set { _Protein=value;} 
	    }
	
 	    /// <summary>
 	    /// Dairy PAC equals the derived lactose, MSNF * 0.545, e.g. ≈ 0.0476, so a PAC passed to
 	    /// the constructor has no effect while Type is Dairy.
 	    /// </summary>
 	    public double PAC
        {
		    get 
		    { 
			    if (Type==IngredientType.Dairy)
				    return MSNF*.545;
			    return _PAC;
		    }
		    set{_PAC=value;}
	    }
	
 	    /// <summary>
 	    /// Dairy POD is 0.16 of that lactose-based value, e.g. 0.0476 * 0.16 ≈ 0.0076.
 	    /// </summary>
 	    public double POD
        {
		    get 
		    { 
			    if (Type==IngredientType.Dairy)
				    return MSNF*.545*.16;
			    return _POD ;
		    }
		    set{_POD=value;} 
	    }
	
        /// <summary>
        /// The name match is case-insensitive through ToUpperInvariant. An ingredient counts as
        /// milk if it is typed Dairy with MILK in its name, or failing that if it has a MILK name,
        /// total fat under 0.1 and positive MSNF. The preset "Buttermilk" passes the first test,
        /// and "Skim Milk Powder" (not Dairy, fat 0.01, MSNF 0.97) passes the second.
        /// </summary>
        public bool IsMilk()
        {
            if (Type == IngredientType.Dairy && Name.ToUpperInvariant().Contains("MILK") )
                return true;

           // Backup if type not set
           if (Name.ToUpperInvariant().Contains("MILK") && TotalFat<0.1 && MSNF>0)
           return true;

           return false;
        }

        /// <summary>
        /// The tests run in order, and the last one ignores name and type: butterfat above 0.5 with
        /// any MSNF, or above 0.8 alone. So the Butter preset (Dairy, butterfat 0.82, derived MSNF
        /// 0.0162) counts as cream. "Sour Creme" has no CREAM in its name and only 0.12 butterfat,
        /// so it does not.
        /// </summary>
        public bool IsCream()
        {
            if (Type == IngredientType.Dairy && Name.ToUpperInvariant().Contains("CREAM"))
                return true;

            // Backup if type not set
            if (Name.ToUpperInvariant().Contains("CREAM") && TotalFat > 0.3 && MSNF > 0)
                return true;

            // Backup if type not set and contains dairy fat or high total fat
            if ((ButterFat > 0.5 && MSNF > 0) || ButterFat > 0.8)
                return true;

            return false;
        }

        /// <summary>
        /// E.g. "Milk (V) (Milk)" for a database ingredient and "Milk (Milk)" otherwise.
        /// </summary>
        public override string ToString()
        {
            if (IsDB)
                return Name + " (V)" + " (" + Category  + ")";
            else
            return Name + " (" + Category + ")";
        }
        
        /// <summary>
        /// Weights below 5 get two decimals and the rest one: 3 shows "3.00" and 12.34 shows
        /// "12.3". All strings here use the invariant culture, so the decimal separator is always a
        /// point.
        /// </summary>
        public string WeightStr {get { if (Weight<5) return Weight.ToString("F2", CultureInfo.InvariantCulture); return Weight.ToString("F1", CultureInfo.InvariantCulture);}}
        /// <summary>
        /// Amount strings multiply a fraction by Weight and show one decimal. Fat here is only the
        /// general fat; TotalFatStr covers all three kinds.
        /// </summary>
        public string FatStr {get {return (Fat*Weight).ToString("F1", CultureInfo.InvariantCulture); }}
        public string ButterFatStr {get {return (ButterFat*Weight).ToString("F1", CultureInfo.InvariantCulture); }}
        public string CacaoFatStr {get {return (CacaoFat*Weight).ToString("F1", CultureInfo.InvariantCulture); }}
        public string TotalFatStr { get { return (TotalFat * Weight).ToString("F1", CultureInfo.InvariantCulture); } }
        public string ProteinStr {get { return (Protein * Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        public string SaltStr {get { return (Salt * Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        /// <summary>
        /// CostPerKg 8 and Weight 250 give 8 * 250 * 0.001 = 2.0.
        /// </summary>
        public string CostStr {get { return ((CostPerKg * Weight * 0.001).ToString("F1", CultureInfo.InvariantCulture));}}
        
        public string AlcoholStr {get {return (Alcohol*Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        public string SugarStr {get {return (Sugar*Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        public string TSugarStr {get {return (TotalSugar*Weight).ToString("F1", CultureInfo.InvariantCulture); }}
        public string LactoseStr {get {return (Lactose*Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        /// <summary>
        /// Energy times Weight rounded to whole numbers. KJStr converts at 4.184 per kcal, so 100
        /// kcal shows as 418.
        /// </summary>
        public string KCALStr { get { return (KCALCalculated * Weight).ToString("F0", CultureInfo.InvariantCulture); } }
        public string KJStr { get { return ((KCALCalculated * 4.184* Weight).ToString("F0", CultureInfo.InvariantCulture)); } }

        
        public string MSNFStr {get {return (MSNF*Weight).ToString("F1", CultureInfo.InvariantCulture); } }
        public string OtherSolidsStr {get {return (OtherSolids*Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        public string CacaoSolidsStr {get {return (CacaoSolids*Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        public string StabilizersStr {get {return (Stabilizers*Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        public string TotalSolidsStr {get {return (TotalSolids*Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        public string TotalSolidsNotFatStr {get {return (TotalSolidsNotFat*Weight).ToString("F1", CultureInfo.InvariantCulture);}}
        public string WaterStr {get {return (Water*Weight).ToString("F1", CultureInfo.InvariantCulture);}}

        /// <summary>
        /// Percent strings scale the fraction by 100 regardless of Weight, e.g. ButterFat 0.82
        /// shows "82.0".
        /// </summary>
        public string FatPercentStr{get {return (Fat*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string ButterFatPercentStr {get {return (ButterFat*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string CacaoFatPercentStr {get {return (CacaoFat*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string ProteinPercentStr {get {return (Protein*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string SugarPercentStr {get {return (Sugar*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string LactosePercentStr {get {return (Lactose*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string AlcoholPercentStr {get {return (Alcohol*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string SaltPercentStr { get { return (Salt * 100).ToString("F1", CultureInfo.InvariantCulture); } }
        public string MSNFPercentStr {get {return (MSNF*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string OtherSolidsPercentStr {get {return (OtherSolids*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string CacaoSolidsPercentStr {get {return (CacaoSolids*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string StabilizersPercentStr {get {return (Stabilizers*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string PACPercentStr {get {return (PAC*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string PODPercentStr {get {return (POD*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string HFPercentStr {get {return (HF*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string TotalFatPercentStr {get {return (TotalFat*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string TotalSolidsPercentStr {get {return (TotalSolids*100).ToString("F1", CultureInfo.InvariantCulture);}}
        public string WaterPercentStr {get {return (Water*100).ToString("F1", CultureInfo.InvariantCulture);}}

        /// <summary>
        /// The constructor moves a chocolate's fat into CacaoFat, and this sum still includes it.
        /// </summary>
        public double TotalFat { get { return ButterFat + Fat + CacaoFat; } }
        /// <summary>
        /// Adds Lactose, which for Dairy is the derived value, so milk sugar counts toward
        /// TotalSugar without being stored.
        /// </summary>
        public double TotalSugar {get { return Sugar + Lactose;}}
        /// <summary>
        /// The sum is capped at 1 so that Water never goes negative. The Pine Nut Paste preset has
        /// fat 0.62 plus other solids 1, which sums to 1.62, reports 1 and leaves Water 0.
        /// </summary>
        public double TotalSolids {get {return Math.Min(1,TotalFat +  TotalSugar + OtherSolids + CacaoSolids + Stabilizers + Salt + Alcohol + Protein);}}
        /// <summary>
        /// Neither capped nor including fat, so for an ingredient whose solids exceed 1 it can be
        /// larger than TotalSolids minus TotalFat.
        /// </summary>
        public double TotalSolidsNotFat {get{return TotalSugar + OtherSolids + CacaoSolids + Stabilizers + Salt + Alcohol + Protein;}}
        public double Water {get{return 1 - TotalSolids ;}}
        /// <summary>
        /// Sugar, protein and other solids count 4 per unit, fat 9 and alcohol 7, while salt and
        /// water add nothing. Butter gives 9 * 0.82 = 7.38 plus 4 * 0.0162 from its derived milk
        /// solids, about 7.44 per unit of weight.
        /// </summary>
        public double KCALCalculated {get { return 4 * TotalSugar + 4 * Protein + 4 * (OtherSolids+CacaoSolids+Stabilizers )+ 9 * TotalFat + 7 * Alcohol; } }

        /// <summary>
        /// Builds an independent copy through CopyFrom, including a new label info object.
        /// </summary>
        public Ingredient(Ingredient i)
        {
            this.CopyFrom(i);
        }
        public Ingredient()
        {
            // required for serialisation
        }
        
        /// <summary>
        /// Values are read through the getters, so a Dairy source hands over its derived lactose,
        /// MSNF, other solids, protein, PAC and POD, which land in this instance's backing fields.
        /// Type is assigned later, and once it is Dairy the getters hide those stored numbers
        /// again. Visible, Dairy, IsStabilizer and IsEggYolk are not copied and keep this
        /// instance's values.
        /// </summary>
        public void CopyFrom(Ingredient i)
        {
            // Copy all 
            IngredientLabelInfo = new IngredientInfo(i.IngredientLabelInfo);
                    Category = i.Category;
            Name = i.Name;
            Comment = i.Comment;
            Fat = i.Fat;
            ButterFat = i.ButterFat;
            CacaoFat = i.CacaoFat;
            Sugar = i.Sugar;
            Lactose = i.Lactose;
            CostPerKg = i.CostPerKg;
            
            MSNF = i.MSNF;
            OtherSolids = i.OtherSolids;
            CacaoSolids = i.CacaoSolids;
            Stabilizers=i.Stabilizers;
            Protein = i.Protein;
            
            Weight = i.Weight;
            PAC = i.PAC;
            POD = i.POD;
            Alcohol = i.Alcohol;
            Type = i.Type;
            Salt = i.Salt;
            IsDB = i.IsDB;
            DBID = i.DBID;
            HF = i.HF;
            GramPerML = i.GramPerML;
        }

        /// <summary>
        /// Compares Name, Type, label info and composition with exact double equality, through the
        /// getters, so Dairy ingredients compare derived values. Category, Comment, Weight,
        /// GramPerML, DBID and IsDB are not compared, so two copies differing only in amount are
        /// equal.
        /// </summary>
        public bool IsEqual(Ingredient i)
        {
            if (!this.IngredientLabelInfo.IsSameAs(i.IngredientLabelInfo)) return false;
            if (Name != i.Name) return false;
            if (Fat != i.Fat) return false;
            if (ButterFat != i.ButterFat) return false;
            if (CacaoFat != i.CacaoFat) return false;
            if (Sugar != i.Sugar) return false;
            if (Lactose != i.Lactose) return false;
            if (CostPerKg != i.CostPerKg) return false;
            if (MSNF != i.MSNF) return false;
            if (OtherSolids != i.OtherSolids) return false;
            if (CacaoSolids != i.CacaoSolids) return false;
            if (Stabilizers != i.Stabilizers) return false;
            if (Protein != i.Protein) return false;
            if (PAC != i.PAC) return false;
            if (POD != i.POD) return false;
            if (Alcohol != i.Alcohol) return false;
            if (Type != i.Type) return false;
            if (Salt != i.Salt) return false;
            if (HF != i.HF) return false;

            return true;
        }


        /// <summary>
        /// Positional arguments map as bf to ButterFat, rs to POD, w to Weight and hf to HF, and
        /// dairy selects the Dairy type. Protein, Lactose, CacaoSolids and Stabilizers are not
        /// parameters and stay 0 until a factory or caller sets them.
        /// </summary>
        public Ingredient
        (string name,
        double bf,
        double fat,
        double sugar,
        double msnf,
        double othersolids,
		bool dairy=false,
		double pac=0,
        double rs=0,
        double w=0,
		double alcohol=0,
        double salt=0,
        string category="Standard",
        double hf=0
        )
        {
            this.Name = name;
            this.Category = category;
            // Without dairy, Type keeps the enum's default value.
            if (dairy)
                this.Type = IngredientType.Dairy;
            this.ButterFat = bf;
            this.Fat  = fat;
            // Only the exact category "Chocolate" (case matters) moves the fat argument into
            // CacaoFat. A butterfat argument such as milk chocolate's stays in ButterFat.
            if (this.Category == "Chocolate")
            {
                    this.Fat  = 0;
                    this.CacaoFat = fat;
            }
            this.Sugar=sugar;
            this.Salt=salt;
            this.MSNF=msnf;
            this.OtherSolids = othersolids;
            this.Weight = w;
            this.PAC=pac;
            this.POD=rs;
            this.Alcohol=alcohol;
            this.HF = hf;
        }
        
        /// <summary>
        /// Renames in place by appending "V" to each later item that shares the current item's
        /// name, comparing every pair, so the work grows with the square of the count. Three "Milk"
        /// entries become "Milk", "MilkV", "MilkVV": i=0 renames both later ones to "MilkV", then
        /// i=1 finds the third equal and extends it.
        /// </summary>
        public static void UniqueNames(List<Ingredient> ingredients)
        {
            for (int i = 0; i < ingredients.Count; ++i)
                for (int j = i + 1; j < ingredients.Count; ++j)
                {
                    if (ingredients[j].Name == ingredients[i].Name)
                        ingredients[j].Name += "V";
                }

        }
        /// <summary>
        /// Orders by Name with string.CompareTo, which is culture-sensitive. The argument is cast
        /// with as, so it must be an Ingredient.
        /// </summary>
        public int CompareTo(object obj)
        {
            return Name.CompareTo((obj as Ingredient).Name);
        }

        /// <summary>
        /// Typed Dairy, so MSNF comes from the getter: (1 - 0.82) * 0.09 = 0.0162, the same as the
        /// value passed.
        /// </summary>
        public static Ingredient Butter(double w = 0)
        {
            // name, bf,fat,sugar,nf,sol,dairy,pac,rs,weight
            return new Ingredient("Butter", 0.82, 0, 0, 0.0162, 0, true, 0.0, 0.0, w, 0.0, 0.0, "Milk");
        }
        /// <summary>
        /// Dairy as well: (1 - 0.40) * 0.09 = 0.054, matching the value passed.
        /// </summary>
        public static Ingredient Cream(double w = 0)
        {
            return new Ingredient("Cream", 0.40, 0, 0, 0.054, 0, true, 0.0, 0.0, w, 0.0, 0.0, "Milk");
        }

        /// <summary>
        /// Builds one UPDATE that writes every composition column to the row with id DBID. Text is
        /// escaped with MySqlHelper.EscapeString and quoted, and numbers use F4 with the invariant
        /// culture, so 0.04758 is written as 0.0476. Weight, CostPerKg, Visible and the label info
        /// are not written, and Dairy ingredients write their derived values.
        /// </summary>
        internal void UpdateInDatabase()
        {
            if (DBID <= 0) return;
            StringBuilder builder = new StringBuilder("UPDATE ICIngredient SET ");
            // Holds exactly one entry, so the Join below adds no separator.
            List<string> to_insert = new List<string>();            
            string insertrow = "";
            insertrow += "IngredientName='" + MySqlHelper.EscapeString(this.Name) + "',";
            insertrow += "Category='" + MySqlHelper.EscapeString(Category) +"',";
            insertrow += "Comment='" + MySqlHelper.EscapeString(Comment) + "',";
            insertrow += "TypeIndex=" + ((int)Type).ToString(CultureInfo.InvariantCulture) + ",";
            insertrow += "FatRatio=" + Fat.ToString("F4", CultureInfo.InvariantCulture)  + ",";
            insertrow += "ButterFatRatio=" + ButterFat.ToString("F4", CultureInfo.InvariantCulture)  + ",";
            insertrow += "CacaoFatRatio=" + CacaoFat.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "ProteinRatio=" + Protein.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "SugarRatio=" + Sugar.ToString("F4", CultureInfo.InvariantCulture)  + ",";
            insertrow += "LactoseRatio=" + Lactose.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "OtherSolidsRatio=" + OtherSolids.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "CacaoSolids=" + CacaoSolids.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "StabiliserRatio=" + Stabilizers.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "PAC=" + PAC.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "POD=" + POD.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "Alcohol=" + Alcohol.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "Salt=" + Salt.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "GramPerML=" + GramPerML.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += "HF=" + HF.ToString("F4", CultureInfo.InvariantCulture) + ",";

            // MSNF comes last with no trailing comma, so the WHERE clause follows directly.
            insertrow += "MSNF=" + MSNF.ToString("F4", CultureInfo.InvariantCulture);
            insertrow += " WHERE ICIngredientID=" + DBID.ToString(CultureInfo.InvariantCulture);
            to_insert.Add(insertrow);
            builder.Append(string.Join(",\n", to_insert));
            builder.Append(";\n");
            // Each call opens and disposes its own connection built from Form1.ConnString.
            using (var mConnection = new MySqlConnection(Form1.ConnString))
            {
                mConnection.Open();
                {                    // set the command text of the command to execute this event
                    using (var cmd = new MySqlCommand(builder.ToString(), mConnection))
                    {			// execute the command
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                    }
                }
            }

        }
        /// <summary>
        /// Creates a placeholder row with only the id column given as 0 and keeps the id the server
        /// reports as DBID. The other columns stay unfilled until UpdateInDatabase runs, which
        /// needs DBID above 0.
        /// </summary>
        internal void InsertIntoDatabase()
        {
            using (var mConnection = new MySqlConnection(Form1.ConnString))
            {
                mConnection.Open();
                {                    // set the command text of the command to execute this event
                    using (var cmd = new MySqlCommand("insert into ICIngredient (ICIngredientID) Values(0)", mConnection))
                    {			// execute the command
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                        // LastInsertedId is a long and is narrowed to int here.
                        DBID = (int)cmd.LastInsertedId;
                    }
                }
            }
        }
        /// <summary>
        /// Removes the row with id DBID, passing the id as a command parameter rather than in the
        /// text.
        /// </summary>
        internal void DeleteFromDatabase()
        {
            using (var mConnection = new MySqlConnection(Form1.ConnString))
            {
                mConnection.Open();
                using (var cmd = new MySqlCommand("DELETE FROM ICIngredient WHERE ICIngredientID=@id", mConnection))
                {
                    cmd.Parameters.AddWithValue("@id", DBID);
                    cmd.ExecuteNonQuery();
                    // The deleted row's id is dropped, so the ingredient counts as not in the database.
                    DBID = -1;
                }
            }
        }
        /// <summary>
        /// Inserts a new row with every column in one statement and takes its id as DBID, so it
        /// does what InsertIntoDatabase followed by UpdateInDatabase does. Values must follow the
        /// column list order, where ProteinRatio comes after StabiliserRatio.
        /// </summary>
        internal void SaveToDatabase()
        {
            StringBuilder builder = new StringBuilder("INSERT INTO ICIngredient (IngredientName,Category,Comment,TypeIndex,FatRatio,ButterFatRatio,CacaoFatRatio,SugarRatio,LactoseRatio,OtherSolidsRatio,CacaoSolids,StabiliserRatio,ProteinRatio,PAC,POD,Alcohol,Salt,GramPerML,HF,MSNF) VALUES \n");
            List<string> to_insert = new List<string>();
            string insertrow = "(";
            insertrow += "'" + MySqlHelper.EscapeString(Name) + "',";
            insertrow += "'" + MySqlHelper.EscapeString(Category) + "',";
            insertrow += "'" + MySqlHelper.EscapeString(Comment) + "',";
            insertrow += ((int)Type).ToString(CultureInfo.InvariantCulture) + ",";
            insertrow += Fat.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += ButterFat.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += CacaoFat.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += Sugar.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += Lactose.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += OtherSolids.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += CacaoSolids.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += Stabilizers.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += Protein.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += PAC.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += POD.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += Alcohol.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += Salt.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += GramPerML.ToString("F4", CultureInfo.InvariantCulture) + ",";
            insertrow += HF.ToString("F4", CultureInfo.InvariantCulture) + ",";

            // MSNF is the last value and the row's parenthesis closes right after it.
            insertrow += MSNF.ToString("F4", CultureInfo.InvariantCulture);
            insertrow += ")";
            to_insert.Add(insertrow);
            builder.Append(string.Join(",\n", to_insert));
            builder.Append(";\n");
            using (var mConnection = new MySqlConnection(Form1.ConnString))
            {
                mConnection.Open();
                {                    // set the command text of the command to execute this event
                    using (var cmd = new MySqlCommand(builder.ToString(), mConnection))
                    {			// execute the command
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                        DBID = (int)cmd.LastInsertedId;
                    }
                }
            }
        }
        /// <summary>
        /// Typed Dairy, so the getters derive the milk solids from butterfat 0.03: MSNF is 0.0873
        /// rather than the 0.0864 passed.
        /// </summary>
        public static Ingredient Milk(double w = 0)
        {
            return new Ingredient("Milk", 0.03, 0, 0, 0.0864, 0, true, 0.0, 0.0, w, 0, 0, "Milk");
        }
        public static Ingredient ButterMilk(double w = 0)
        {
            return new Ingredient("Buttermilk", 0.005, 0, 0, 0.0864, 0, true, 0.0, 0.0, w, 0, 0, "Milk");
        }
        /// <summary>
        /// Typed Dairy with zero butterfat, so the getters return MSNF 0.09, lactose and PAC
        /// 0.04905, and POD ≈ 0.0078 in place of the passed 0.97 MSNF and PAC/POD values.
        /// </summary>
        public static Ingredient SkimMilk(double w=0)
        {
            return new Ingredient("Skim Milk", 0, 0, 0, 0.97, 0, true,0.5286500000000001, 0.084584,w,0,0,"Milk");
        }
        /// <summary>
        /// Not Dairy, so the values passed come back as given: butterfat 0.01, MSNF 0.97, PAC ≈
        /// 0.5287 and POD ≈ 0.0846.
        /// </summary>
        public static Ingredient SkimMilkPowder(double w=0)
        {
            return new Ingredient("Skim Milk Powder", 0.010, 0, 0, 0.97, 0, false,0.5286500000000001,0.084584,w,0,0,"Milk");
        }
        public static Ingredient WheyPowder(double w=0)
        {
            return new Ingredient("Whey Powder",0, 0.011, 0, 0.97, 0, false,0.7663,0.122608,w,0,0,"Milk");
        }
        public static Ingredient CremeFraiche(double w=0)
        {
            return new Ingredient("Creme Fraiche",0.34, 0, 0, 0.06, 0, true,0.027,0.00432,w,0,0,"Milk");
        }
        public static Ingredient SourCreme(double w=0)
        {
            return new Ingredient("Sour Creme",0.12, 0, 0, 0.06, 0, true, 0.027, 0.00432, w,0,0,"Milk");
        }
        public static Ingredient CondensedMilk(double w=0)
        {
            return new Ingredient("Condensed Milk", 0.09, 0, 0, 0.24, 0, true,0.0, 0.0, w,0,0,"Milk");
        }
        /// <summary>
        /// Not Dairy, so the stored MSNF 0.23 is used. Lactose is never set, so the 0.42 sugar is
        /// its whole TotalSugar.
        /// </summary>
        public static Ingredient CondensedMilkSweetened(double w=0)
        {
            return new Ingredient("Condensed Milk Sweetened", 0.09, 0, 0.42, 0.23, 0, false,0.42, 0.42, w,0,0,"Milk");
        }
        public static Ingredient CreamCheese(double w=0)
        {
            // Typed Dairy, so butterfat 0.27 yields MSNF 0.0657, and the 0 MSNF and 1.0 PAC/POD
            // passed are not returned.
            return new Ingredient("CreamCheese", 0.27, 0, 0, 0, 0, true,1.0,1.0,w,0,0,"Milk");
        }
        /// <summary>
        /// Reference sugar with PAC and POD 1.0. AddIngredient reads the PAC and POD of the sugar
        /// presets to weight its inputs.
        /// </summary>
        public static Ingredient Sucrose(double w=0)
        {
            return new Ingredient("Sucrose", 0, 0,1.0,0,0, false, 1.0, 1.0,w,0,0,"Sugars");
        }
        public static Ingredient Maltose(double w=0)
        {
            return new Ingredient("Maltose",        0, 0, 1.0, 0, 0, false,1.0, 0.4, w,0,0,"Sugars");
        }
        public static Ingredient ILactose(double w=0)
        {
            return new Ingredient("Lactose",        0, 0, 1.0, 0, 0, false,1.0, 0.16, w,0,0,"Sugars");
        }
        public static Ingredient Galactose(double w=0)
        {
            return new Ingredient("Galactose",        0, 0, 1.0, 0, 0, false,1.9, 0.35, w,0,0,"Sugars");
        }
        /// <summary>
        /// Splits the syrup's solids, with 0.23 counted as sugar and 0.57 as other solids.
        /// </summary>
        public static Ingredient GlucoseSyrup(double w=0)
        {
            return new Ingredient("Glucose Syrup 21DE",        0, 0, 0.2300 , 0, 0.5700 , false,0.8,0.48, w,0,0,"Sugars");
        }
        public static Ingredient LightCornSyrup(double w=0)
        {
            return new Ingredient("Light Corn Syrup",        0, 0, 0.80, 0, 0, false,0.8,0.48, w,0,0,"Sugars");
        }
        public static Ingredient Trehalose(double w = 0)
        {
            return new Ingredient("Trehalose", 0, 0, 1.0, 0, 0.0, false, 1.0, 0.2, w, 0, 0, "Sugars");
        }
        /// <summary>
        /// Scales the pure Dextrose preset by 0.92: 1.9 * 0.92 = 1.748 PAC and 0.7 * 0.92 = 0.644
        /// POD. Both presets carry the name "Dextrose".
        /// </summary>
        public static Ingredient Dextrose92(double w=0)
        {
            return new Ingredient("Dextrose",        0, 0, 0.92, 0, 0, false,1.748, 0.644, w,0,0,"Sugars");
        }

        public static Ingredient Dextrose(double w=0)
        {
            return new Ingredient("Dextrose",        0, 0, 1.0, 0, 0, false,1.9, 0.70, w,0,0,"Sugars");
        }

        public static Ingredient Maltodextrin(double w=0)
        {
            return new Ingredient("Maltodextrin DE10",        0, 0, 0.95, 0, 0, false,0.29, 0.17, w,0,0,"Sugars");
        }

        public static Ingredient InvertSugar(double w=0)
        {
            return new Ingredient("Invert Sugar",        0, 0, 0.82, 0, 0, false,1.52, 0.98, w,0,0,"Sugars");
        }


        public static Ingredient Fructose(double w=0)
        {
            return new Ingredient("Fructose",        0, 0, 1.0, 0, 0, false,1.9, 1.7, w,0,0,"Sugars");
        }
        public static Ingredient Honey(double w=0)
        {
            return new Ingredient("Honey",        0, 0,0.83, 0, 0, false,1.41, 0.92, w,0,0,"Sugars");
        }

        /// <summary>
        /// Egg fat goes into the general Fat field. IsEggYolk is not set by this factory.
        /// </summary>
        public static Ingredient EggYolk(double w = 0)
        {
            return new Ingredient("Egg Yolk", 0, 0.27, 0, 0, .17, false, 0, 0, w, 0, 0, "Eggs");
        }
        public static Ingredient EggWhite(double w = 0)
        {
            return new Ingredient("Egg White", 0, 0, 0, 0, .14, false, 0, 0, w, 0, 0, "Eggs");
        }
        public static Ingredient EggWhole(double w = 0)
        {
            return new Ingredient("Egg Whole", 0, 0.27, 0, 0, .31, false, 0, 0, w, 0, 0, "Eggs");
        }

        /// <summary>
        /// The constructor has no stabilizer parameter, so the solids go in as other solids and are
        /// then moved to Stabilizers, with OtherSolids zeroed so that TotalSolids counts them once.
        /// Every stabiliser preset below repeats this, and so does Lecithin despite its "Other"
        /// category.
        /// </summary>
        public static Ingredient Stabilizer(double w = 0)
        {
            Ingredient i = new Ingredient("Stabilisers", 0, 0, 0, 0, .96, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient GuarGum(double w = 0)
        {
            Ingredient i = new Ingredient("Guar Gum", 0, 0, 0, 0, .96, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            i.Comment = "Use at 0.2% ";
            return i;
        }
        public static Ingredient CarrageenanLambda(double w = 0)
        {
            Ingredient i = new Ingredient("Carrageenan Lambda", 0, 0, 0, 0, 1, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient CarrageenanKappa(double w = 0)
        {
            Ingredient i = new Ingredient("Carrageenan Kappa", 0, 0, 0, 0, 1, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient CarrageenanIota(double w = 0)
        {
            Ingredient i = new Ingredient("Carrageenan Iota", 0, 0, 0, 0, 1, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient CarboxymethylCellulose(double w = 0)
        {
            Ingredient i = new Ingredient("CarboxymethylCellulose", 0, 0, 0, 0, 1, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            i.Comment = "Use at 0.1% - 0.3%";
            return i;
        }
        public static Ingredient XanthanGum(double w = 0)
        {
            Ingredient i = new Ingredient("Xanthan Gum", 0, 0, 0, 0, .96, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient LocustBeanGum(double w = 0)
        {
            Ingredient i = new Ingredient("Locust Bean Gum", 0, 0, 0, 0, .96, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient CornStarch(double w = 0)
        {
            Ingredient i = new Ingredient("Cornstarch", 0, 0, 0, 0, .96, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient TapiocaStarch(double w = 0)
        {
            Ingredient i = new Ingredient("Tapioca Starch", 0, 0, 0, 0, .96, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient Gelatin(double w = 0)
        {
            Ingredient i = new Ingredient("Gelatin", 0, 0, 0, 0, .96, false, 0, 0, w, 0, 0, "Stabilisers");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient Lecithin(double w = 0)
        {
            Ingredient i = new Ingredient("Lecithin", 0, 0, 0, 0, 1, false, 0, 0, w, 0, 0, "Other");
            i.Stabilizers = i.OtherSolids; i.OtherSolids = 0;
            return i;
        }
        public static Ingredient CoconutMilk(double w=0)
        {
            return new Ingredient("Coconut Milk",0,0.24,0,0,0.44,false,0,0.018,w,0,0,"Other");
        }

        /// <summary>
        /// Category "Chocolate" moves the fat into CacaoFat. The non-fat part, 1 - 0.21 = 0.79,
        /// goes in as other solids, not CacaoSolids, with PAC -0.42 and POD -0.5.
        /// </summary>
        public static Ingredient CacaoPowder21(double w=0)
        {
            double fatRatio = .21;
            double Sugar = 0;
            double other = 1-fatRatio;
            return new Ingredient("Cacao Powder 21%", 0 , fatRatio, Sugar, 0, other, false, -.21*2, -.25*2,w,0,0,"Chocolate" );
            
        }
        public static Ingredient CacaoPowder11(double w = 0)
        {
            double fatRatio = .11;
            double Sugar = 0; // assume none
            double other = 1 - fatRatio;
            return new Ingredient("Cacao Powder 11%", 0, fatRatio, Sugar, 0, other, false, -.1 * 2, 0 * 2, w, 0, 0, "Chocolate");
        }
        /// <summary>
        /// In the dark chocolate presets, sugar, fat and other solids sum to 1 (0.30 + 0.425 +
        /// 0.275 here), POD equals the sugar fraction and PAC is negative.
        /// </summary>
        public static Ingredient Chocolate70(double w=0)
        {
            double Sugar = 0.30;
            double fatRatio = .425;
            double otherSolids = 0.275;
            return new Ingredient("Chocolate 70%", 0 , fatRatio,Sugar, 0, otherSolids, false, -.5, Sugar,w,0,0,"Chocolate"  );
        }

        public static Ingredient Chocolate65(double w = 0)
        {
            double Sugar = 0.35;
            double fatRatio = 0.4;
            double otherSolids = 0.25;
            return new Ingredient("Chocolate 65%", 0, fatRatio, Sugar, 0, otherSolids, false, -.46, Sugar, w, 0, 0, "Chocolate");

        }
        public static Ingredient Chocolate60(double w = 0)
        {
            double Sugar = 0.40;
            double fatRatio = .38;
            double otherSolids = 0.22;
            return new Ingredient("Chocolate 60%", 0, fatRatio, Sugar, 0, otherSolids, false, -.34, Sugar, w, 0, 0, "Chocolate");

        }
        public static Ingredient Chocolate55(double w = 0)
        {
            double Sugar = 0.45;
            double fatRatio = .35;
            double otherSolids = 0.2;

            return new Ingredient("Chocolate 55%", 0, fatRatio, Sugar, 0, otherSolids, false, -.23, Sugar, w, 0, 0, "Chocolate");

        }
        /// <summary>
        /// Milk fat is passed as butterfat and milk non-fat solids as MSNF. The preset is not
        /// Dairy, so these stored values are returned, and only fatRatio moves to CacaoFat.
        /// </summary>
        public static Ingredient MilkChocolate40(double w=0)
        {
            double Sugar = 0.35;
            double fatRatio = 0.35;
            double MilkFat = 0.05;
            double otherSolids = 0.05;
            double MilkNFDM = 0.2;
            return new Ingredient("Milk Chocolate 40%", MilkFat, fatRatio, Sugar, MilkNFDM, otherSolids, false, 0.04, Sugar, w, 0, 0, "Chocolate");
        }
        
        public static Ingredient MilkChocolate35(double w=0)
        {
            double Sugar = 0.58;
            double fatRatio = .3;
            double MilkFat = 0.05;
            double otherSolids = 0.05;
            double MilkNFDM = 0.14;

            return new Ingredient("Milk Chocolate 35%", MilkFat, fatRatio, Sugar, MilkNFDM, otherSolids, false, .0, Sugar, w, 0, 0, "Chocolate");
 

        }

        /// <summary>
        /// Built like milk chocolate, with no other solids: cocoa butter goes to CacaoFat, milk fat
        /// stays in ButterFat and 0.2 in MSNF.
        /// </summary>
        public static Ingredient WhiteChocolate(double w=0)
        {
            double Sugar = 0.4;
            double fatRatio = 0.3; // white chocolate only has cocoa butter 
            double MilkFat = 0.1;
            double otherSolids = 0;
            double MilkNFDM = 0.2;

            return new Ingredient("White Chocolate", MilkFat, fatRatio, Sugar, MilkNFDM, otherSolids, false, 0.25, Sugar, w, 0, 0, "Chocolate");

        }

        public static Ingredient Nutella(double w = 0)
        {
            return new Ingredient("Nutella", 0, 0.3, 0.55, 0, 0.15, false, 0.07, 0.55, w, 0, 0, "Other");

        }

        /// <summary>
        /// Category "Other", so the fat stays in Fat. With fat 0.62 and other solids 1, TotalSolids
        /// reaches its cap of 1. PAC is negative and POD 0.
        /// </summary>
        public static Ingredient PineNutPaste(double w = 0)
        {
            return new Ingredient("Pine Nut Paste", 0.0, 0.62, 0, 0, 1, false, -0.87, 0, w, 0, 0, "Other");

        }
        public static Ingredient HazelnutPaste(double w = 0)
        {
            return new Ingredient("Hazel Nut Paste", 0.0, 0.65, 0, 0, 0.35, false, -0.91, 0, w, 0, 0, "Other");

        }

        public static Ingredient AlmondPaste(double w = 0)
        {
            return new Ingredient("Almond Paste", 0.0, 0.65, 0, 0, 0.35, false, -0.91, 0, w, 0, 0, "Other");

        }
        public static Ingredient WalnutPaste(double w = 0)
        {
            return new Ingredient("Walnut Paste", 0.0, 0.6, 0, 0, 0.4, false, -0.84, 0, w, 0, 0, "Other");

        }
        public static Ingredient PistachioPaste(double w = 0)
        {
            return new Ingredient("Pistachio Paste", 0.0, 0.5, 0, 0, 0.5, false, -0.7, 0, w, 0, 0, "Other");

        }
        public static Ingredient NougatPaste(double w = 0)
        {
            return new Ingredient("Nougat Paste", 0.0, 0.35, 0.4, 0, 0.25, false, 0, 0.4, w, 0, 0, "Other");

        }
        public static Ingredient PeanutPaste(double w = 0)
        {
            return new Ingredient("Peanut Paste", 0.0, 0.5, 0, 0, 0.5, false, -0.7, 0, w, 0, 0, "Other");

        }

        public static Ingredient LemonJuice(double w = 0)
        {
            return new Ingredient("Lemon Juice", 0, 0, 0.03, 0.0, .07, false, 0.03, 0.03, w, 0,0, "Fruits & Vegetables");
        }
        public static Ingredient LimeJuice(double w = 0)
        {
            return new Ingredient("Lime Juice", 0, 0, 0.02, 0.0, .07, false, 0.02, 0.02, w, 0,0, "Fruits & Vegetables");
        }

        /// <summary>
        /// Sugar amounts are given in percent. Each is multiplied by the PAC and POD of its preset
        /// (a fresh instance per call), then summed and scaled by 0.01, while water is subtracted
        /// without scaling. Sucrose 5, dextrose 3 and fructose 4 give sugar 0.12, PAC (5 + 5.7 +
        /// 7.6) * 0.01 = 0.183 and POD (5 + 2.1 + 6.8) * 0.01 = 0.139. Water 0.85 then leaves other
        /// solids 1 - 0.85 - 0.12 = 0.03.
        /// </summary>
        public static Ingredient AddIngredient(string name, string category, double water, double sucrose, double dextrose, double fructose, double lactose=0, double maltose=0, double galactose=0, double w=0)
        {
            double sucrose_pac = Sucrose().PAC * sucrose, sucrose_pod = Sucrose().POD * sucrose; 
            double dextrose_pac = Dextrose().PAC * dextrose, dextrose_pod = Dextrose().POD * dextrose; 
            double fructose_pac = Fructose().PAC * fructose, fructose_pod = Fructose().POD * fructose; 
            double lactose_pac = ILactose().PAC * lactose, lactose_pod = ILactose().POD * lactose; 
            double maltose_pac = Maltose().PAC * maltose, maltose_pod = Maltose().POD * maltose; 
            double galactose_pac = Galactose().PAC * galactose, galactose_pod = Galactose().POD * galactose; 

            double pac = sucrose_pac + dextrose_pac + fructose_pac + lactose_pac + maltose_pac + galactose_pac;
            double pod = sucrose_pod + dextrose_pod + fructose_pod + lactose_pod + maltose_pod + galactose_pod;

            double SNF = sucrose + dextrose + fructose + lactose + maltose + galactose;
            SNF *= .01;
            pac *= .01;
            pod *= .01;
            double other = 1 -water - SNF;
            return new Ingredient(name, 0, 0, SNF, 0, other, false, pac, pod, w, 0, 0, category);
        }
        /// <summary>
        /// The sugar percent becomes Sugar, PAC and POD alike: sugar 7 gives 0.07 for each. There
        /// are no other solids, so the rest counts as water.
        /// </summary>
        public static Ingredient Fruit(string name, double sugar, double w = 0)
        {
            // Fruit like strawberry with the approx sugar content.
            return new Ingredient(name, 0, 0,sugar*.01, 0, 0, false, sugar* 0.01, sugar* 0.01, w, 0, 0, "Fruits & Vegetables");

        }
        /// <summary>
        /// Solids beyond the sugar become other solids: sugar 4, ts 10 and pac 5 give Sugar 0.04,
        /// OtherSolids 0.06, PAC 0.05 and POD 0.04.
        /// </summary>
        public static Ingredient Vegetable(string name, double sugar, double ts, double pac, double w = 0)
        {
            // Veggie with total solids content and PAC.
            return new Ingredient(name, 0, 0, sugar * 0.01, 0, ts * 0.01 - sugar * 0.01, false, pac * 0.01, sugar * 0.01, w, 0, 0, "Fruits & Vegetables");

        }

        /// <summary>
        /// Salt fraction 1 comes through the last positional argument, so TotalSolids is 1 and
        /// Water 0.
        /// </summary>
        public static Ingredient ISalt(double w = 0)
        {
            Ingredient i = new Ingredient("Salt", 0, 0, 0, 0, 0, false, 0, 0, w, 0,1, "Other");

            return i;
        }
        public static Ingredient CitricAcid(double w = 0)
        {
            Ingredient i = new Ingredient("Citric Acid", 0, 0, 0, 0, 1, false, 0, 0, w, 0, 0, "Other");

            return i;
        }
        public static Ingredient MalicAcid(double w = 0)
        {
            Ingredient i = new Ingredient("Malic Acid", 0, 0, 0, 0, 1, false, 0, 0, w, 0, 0, "Other");

            return i;
        }
        /// <summary>
        /// Alcohol is 0.4 of the weight, counted in TotalSolids and at 7 per unit in
        /// KCALCalculated.
        /// </summary>
        public static Ingredient IAlcohol(double w = 0)
        {
            Ingredient i = new Ingredient("Alcohol", 0, 0, 0, 0, 0, false, 0, 0, w, 0.4, 0, "Alcohol");
            
            return i;
        }
        /// <summary>
        /// Every fraction is zero, so Water is 1.
        /// </summary>
        public static Ingredient IWater(double w = 0)
        {
            Ingredient i = new Ingredient("Water", 0, 0, 0, 0, 0, false, 0, 0, w, 0, 0, "Other");

            return i;
        }


        /// <summary>
        /// All other solids, with PAC 0.65 and POD 0.1.
        /// </summary>
        public static Ingredient Inulin(double w = 0)
        {
            Ingredient i = new Ingredient("Inulin", 0, 0, 0, 0, 1, false, 0.65, 0.1, w, 0, 0, "Other");

            return i;
        }
        public static Ingredient VanillaPod(double w = 0)
        {
            Ingredient i = new Ingredient("Vanilla Pod", 0, 0, 0, 0, 1, false, 0, 0, w, 0, 0, "Flavours");

            return i;
        }

        /// <summary>
        /// 0.35 alcohol and no solids, so the rest of its weight counts as water.
        /// </summary>
        public static Ingredient VanillaExtract(double w = 0)
        {
            Ingredient i = new Ingredient("Vanilla Extract", 0, 0, 0, 0, 0, false, 0, 0, w, 0.35, 0, "Flavours");

            return i;
        }
      
        /// <summary>
        /// The tolerance is inclusive, so 0.1 and 0.1009 count as equal but 0.1 and 0.102 do not.
        /// This overload takes doubles and is separate from the public IsEqual.
        /// </summary>
        private bool IsEqual(double valA, double valB, double eps=.001)
        {
            return Math.Abs(valA - valB) <= eps;
        }
        /// <summary>
        /// Tolerant counterpart of IsEqual. Name and Protein are not compared here, while Type and
        /// the label info still must match exactly.
        /// </summary>
        internal bool IsNearlyEqual(Ingredient i)
        {
            if (!this.IngredientLabelInfo.IsSameAs(i.IngredientLabelInfo)) return false;
            if (!IsEqual(Fat, i.Fat)) return false;
            if (!IsEqual(CacaoFat, i.CacaoFat)) return false;
            if (!IsEqual(Sugar, i.Sugar)) return false;
            if (!IsEqual(Lactose, i.Lactose)) return false;
            if (!IsEqual(CostPerKg, i.CostPerKg)) return false;
            if (!IsEqual(MSNF, i.MSNF)) return false;
            if (!IsEqual(OtherSolids, i.OtherSolids)) return false;
            if (!IsEqual(CacaoSolids, i.CacaoSolids)) return false;
            if (!IsEqual(Stabilizers, i.Stabilizers)) return false;
            if (!IsEqual(PAC, i.PAC)) return false;
            if (!IsEqual(POD, i.POD)) return false;
            if (!IsEqual(Alcohol, i.Alcohol)) return false;
            if (!IsEqual(Salt, i.Salt)) return false;
            if (!IsEqual(ButterFat, i.ButterFat)) return false;
            if (Type != i.Type) return false;
            if (!IsEqual(HF, i.HF)) return false;

            return true;
  
        }
    }
 }
