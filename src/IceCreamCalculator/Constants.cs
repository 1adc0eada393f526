namespace IceCreamCalculator
{
    public static class Characters
    {
        public const string Semicolon = ";";
        public const string SemicolonWithSpace = "; ";
    }

    public static class ICEDatabase
    {
        /// <summary>Invariant number format of the nutrient boxes; no group separator, so ICEAPI.GetWeight reads it back.</summary>
        public const string df_N = "0.00";
    }

    public static class Lang
    {
        public static class Data
        {
            /// <summary>Category of an ingredient's default composition entry, the same as IngredientData's default.</summary>
            public static string PlaceHolder() => "INGREDIENTS";

            public static string WholeNumberFormat() => "0";
        }
    }
}
