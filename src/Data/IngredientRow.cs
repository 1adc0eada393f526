/*
 * Holds one ingredient's data as text fields plus display and state flags, with Water derived from
 * TotalSolids. The long constructor sets only the text fields and IsVerified, so the Show flags
 * stay true.
 */
using System.Globalization;

namespace Data
{
    internal class IngredientRow
    {
        public bool IsVerified;

        public string Name;

        public string UserName;

        public string Guid;

        public string Category;

        public string TotalSolids;

        public string Protein;

        public string Sugars;

        public string Salt;

        public string Notes;

        public string Description;

        public bool ShowEnergy = true;

        public bool ShowFat = true;

        public bool ShowSugar = true;

        public bool ShowSalt = true;

        public bool ShowProtein = true;

        public bool ShowSolids = true;

        public bool IsDirty;

        public bool IsSelected;

        public bool IsPending;

        /// <summary>
        /// Parses TotalSolids as a percentage using the invariant culture and formats 100 minus
        /// that value through RealToString. For example, "36.5" gives 63.5 before formatting. A
        /// null or non-numeric TotalSolids makes double.Parse throw.
        /// </summary>
        public string Water
        {
            get
            {
                double num = double.Parse(this.TotalSolids, NumberStyles.Float, CultureInfo.InvariantCulture);
                return IceCreamCalculator.BalanceForm.RealToString(100 - num, 2, false);
            }
        }

        /// <summary>
        /// Controls that show items through ToString, such as list boxes, display Name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        public IngredientRow()
        {
        }

        public IngredientRow(string name, string userName, string guid, string category, string totalSolids, string protein, string sugars, string salt, string notes, string description, bool isVerified)
        {
            this.IsVerified = isVerified;
            this.Name = name;
            this.UserName = userName;
            this.Guid = guid;
            this.Category = category;
            this.TotalSolids = totalSolids;
            this.Protein = protein;
            this.Sugars = sugars;
            this.Salt = salt;
            this.Notes = notes;
            this.Description = description;
        }
    }
}
