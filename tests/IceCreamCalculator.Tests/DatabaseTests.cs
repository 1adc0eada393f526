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
            Assert.Equal(0.035, milk.MilkFat.Val);
            Assert.Equal(0.0869, milk.MSNF.Val);
            Assert.Equal(0.35, list.Single(i => i.Name == "Cream 35 %").TotalFat.Val);
            Assert.Equal(1.748, list.Single(i => i.Name == "Dextrose").PAC.Val);
        }

        [Fact]
        public void UpdateStoreKeepsLatestFile()
        {
            int id = DatabaseFileStore.GetLatestRecordId() + 1;
            Assert.True(id > 0);
            byte[] data = { 1, 2, 3, 0, 255 };
            string src = Path.GetTempFileName();
            string msi = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IceCream") + ".msi";
            try
            {
                File.WriteAllBytes(src, data);
                DatabaseFileStore.SaveFileToDatabase(src, id);
                Assert.Equal(id, DatabaseFileStore.GetLatestRecordId());
                DatabaseFileStore.ExportFileFromDatabase();
                Assert.Equal(data, File.ReadAllBytes(msi));
            }
            finally
            {
                File.Delete(src);
                File.Delete(msi);
                using (MySqlConnection conn = new MySqlConnection(Data.AppSettings.Instance().ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand("DELETE FROM update_files WHERE id = @id", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
