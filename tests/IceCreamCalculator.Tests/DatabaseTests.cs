/*
 * Runs the program's database code against a live MySQL server. It reads standard ingredients back
 * and saves a legacy ingredient, then deletes it through its editor. It sends a recipe upload to
 * an unreachable port, and stores, exports and logs an update file. AnswerMessageBoxes lets the
 * code under test raise its dialogs, answers them from a timer and reports how many appeared.
 * Tests that write rows, files or shared settings undo them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

// Message box answers and modal dialogs need one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IceCreamCalculator.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void StandardIngredientsLoadFromServer()
        {
            // Expected values are fractions of each ingredient's weight from the server's standard
            // rows; Single fails if a name is missing or repeated.
            var list = ICEAPI.SQLIngredients2();
            Ingredient2 milk = list.Single(i => i.Name == "Whole milk");
            Assert.Equal(0.035, milk.MilkFat.Val);
            Assert.Equal(0.0869, milk.MSNF.Val);
            Assert.Equal(0.35, list.Single(i => i.Name == "Cream 35 %").TotalFat.Val);
            Assert.Equal(1.748, list.Single(i => i.Name == "Dextrose").PAC.Val);
        }

        // Gives each message box the code shows the answer, and counts the boxes.
        static int AnswerMessageBoxes(DialogResult answer, Action action)
        {
            int count = 0;
            Form last = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                // The WinForms timer ticks only while a message loop runs, which inside action
                // means while a dialog is open; remembering the last box answered keeps one box
                // from being counted again on later ticks before it closes.
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(open => open.Modal);
                    if (box == null || box == last) return;
                    last = box;
                    count++;
                    // Setting DialogResult on a modal form closes it and returns control to the
                    // code that opened it.
                    box.DialogResult = answer;
                };
                timer.Start();
                action();
            }
            return count;
        }

        [Fact]
        public void LegacyIngredientIsSavedToServerAndDeletedFromTheEditor()
        {
            Ingredient milk = Ingredient.Milk(100);
            milk.SaveToDatabase();
            Assert.True(milk.DBID > 0);
            using (MySqlConnection conn = new MySqlConnection(Form1.ConnString))
            using (MySqlCommand cmd = new MySqlCommand("SELECT IngredientName FROM ICIngredient WHERE ICIngredientID = @id", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@id", milk.DBID);
                Assert.Equal("Milk", cmd.ExecuteScalar());
                // The editor's Del asks, removes the row and says it is done.
                using (EditIngredientForm f = new EditIngredientForm(milk, new List<Ingredient>(), null, false))
                {
                    MethodInfo delete = typeof(EditIngredientForm).GetMethod("DeleteDBButton_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The delete handler is private, so reflection calls it with the form as
                    // sender; Yes goes to every box, and exactly two must appear.
                    Assert.Equal(2, AnswerMessageBoxes(DialogResult.Yes, () => delete.Invoke(f, new object[] { f, EventArgs.Empty })));
                }
                // Rerunning the same query after the delete finds no row, so ExecuteScalar gives
                // null.
                Assert.Null(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void FailedRecipeUploadIsShown()
        {
            Data.AppSettings settings = Data.AppSettings.Instance();
            string server = settings.ConnectionString;
            // Port 1 makes the connection fail; a string without "Port=3306" would be left
            // unchanged and reach the real server.
            settings["ConnectionString"] = server.Replace("Port=3306", "Port=1");
            try
            {
                Recipe recipe = new Recipe();
                Assert.Equal(1, AnswerMessageBoxes(DialogResult.OK, recipe.SaveSql));
                Assert.Equal(-1, recipe.DBID);
            }
            finally
            {
                // Restored in finally so a failed assert does not leave later tests on the dead
                // port.
                settings["ConnectionString"] = server;
            }
            // With the server restored, a new-format recipe upload also raises exactly one box.
            Assert.Equal(1, AnswerMessageBoxes(DialogResult.OK, new Recipe2().SaveSql));
        }

        [Fact]
        public void UpdateStoreKeepsLatestFile()
        {
            // One past the latest stored id cannot clash with an existing row.
            int id = DatabaseFileStore.GetLatestRecordId() + 1;
            Assert.True(id > 0);
            // Zero and 255 check that bytes at both ends of the range survive the round trip.
            byte[] data = { 1, 2, 3, 0, 255 };
            string src = Path.GetTempFileName();
            // Path.Combine and the appended ".msi" give IceCream.msi directly inside the common
            // application data folder.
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
                    // MySQL returns COUNT(*) as a 64-bit integer, hence 2L: one row per logged id.
                    Assert.Equal(2L, cmd.ExecuteScalar());
                }
            }
            finally
            {
                File.Delete(src);
                File.Delete(msi);
                // Cleanup runs even after a failed assert, removing the stored file and both usage
                // rows.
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
