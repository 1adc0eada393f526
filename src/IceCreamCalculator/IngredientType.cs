namespace IceCreamCalculator
{
    /// <summary>
    /// Stored as its int value, which is also the index of the type combo items.
    /// </summary>
    public enum IngredientType
    {
        None,
        Dairy,
        EggYolk,
        Stabilizer
    }
}
