/*
 * Makes sure the SQLite file at ICEAPI.DatabaseFileName exists, creating an empty one if needed,
 * and holds an unopened connection to it.
 */
using System.IO;
using System.Data.SQLite;

namespace Data
{
    internal class Database
    {
        public Database()
        {
            if (!File.Exists(IceCreamCalculator.ICEAPI.DatabaseFileName()))
                SQLiteConnection.CreateFile(IceCreamCalculator.ICEAPI.DatabaseFileName());

            Connection = new SQLiteConnection("Data Source=" + IceCreamCalculator.ICEAPI.DatabaseFileName());
        }
        public SQLiteConnection Connection;
    }
}
