namespace IceCreamCalculator
{
    /// <summary>
    /// MySQL connection string, read from the application settings.
    /// </summary>
    internal static class DBConnection
    {
        public static string ConnectionString => global::Data.AppSettings.Instance().ConnectionString;
    }
}
