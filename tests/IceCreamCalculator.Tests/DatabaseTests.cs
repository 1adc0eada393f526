using System;
using System.IO;
using System.Linq;
using MySqlConnector;
using Xunit;

namespace IceCreamCalculator.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void StandardIngredientsLoadFromServer()
        {
            var list = ICEAPI.SQLIngredients2();
            Ingredient2 milk = list.Single(i => i.Name == "Whole milk");
            // Composition values are fractions of weight: 0.035 is 3.5 % milk fat, 0.35 the 35 %
            // of the cream.
            Assert.Equal(0.035, milk.MilkFat.Val);
            Assert.Equal(0.0869, milk.MSNF.Val);
            Assert.Equal(0.35, list.Single(i => i.Name == "Cream 35 %").TotalFat.Val);
            Assert.Equal(1.748, list.Single(i => i.Name == "Dextrose").PAC.Val);
        }

        [Fact]
        public void LegacyIngredientIsSavedToServer()
        {
            Ingredient milk = Ingredient.Milk(100);
            milk.SaveToDatabase();
            // The row found by this id is deleted again below, so repeated runs do not pile up
            // test ingredients.
            Assert.True(milk.DBID > 0);
            using (MySqlConnection conn = new MySqlConnection(Form1.ConnString))
            using (MySqlCommand cmd = new MySqlCommand("SELECT IngredientName FROM ICIngredient WHERE ICIngredientID = @id", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@id", milk.DBID);
                Assert.Equal("Milk", cmd.ExecuteScalar());
                cmd.CommandText = "DELETE FROM ICIngredient WHERE ICIngredientID = @id";
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void UpdateStoreKeepsLatestFile()
        {
            // One past the latest id makes the file saved here the latest record, which is what
            // the export reads; the finally block removes it and its log rows.
            int id = DatabaseFileStore.GetLatestRecordId() + 1;
            Assert.True(id > 0);
            // The bytes include 0 and 255, so the round trip must keep binary content unchanged.
            byte[] data = { 1, 2, 3, 0, 255 };
            string src = Path.GetTempFileName();
            // The export is expected to write the latest file to this path, and the test reads it
            // back from there.
            string msi = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IceCream") + ".msi";
            try
            {
                File.WriteAllBytes(src, data);
                DatabaseFileStore.SaveFileToDatabase(src, id);
                Assert.Equal(id, DatabaseFileStore.GetLatestRecordId());
                DatabaseFileStore.ExportFileFromDatabase();
                Assert.Equal(data, File.ReadAllBytes(msi));
                // Each update logs a usage row of its own.
                ICEAPI.LogUsageToDatabase(id);
                ICEAPI.LogUsageToDatabase(id + 1);
                using (MySqlConnection conn = new MySqlConnection(Form1.ConnString))
                using (MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM log WHERE idingredients IN (@id, @id + 1)", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@id", id);
                    // MySQL gives COUNT(*) back as a long, so the expected value must be 2L, not
                    // 2.
                    Assert.Equal(2L, cmd.ExecuteScalar());
                }
            }
            finally
            {
                File.Delete(src);
                File.Delete(msi);
                // Cleanup runs even when an assertion above fails.
                using (MySqlConnection conn = new MySqlConnection(Data.AppSettings.Instance().ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand("DELETE FROM update_files WHERE id = @id; DELETE FROM log WHERE idingredients IN (@id, @id + 1)", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
