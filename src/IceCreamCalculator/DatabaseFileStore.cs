using System;
using System.IO;
using MySqlConnector;

namespace IceCreamCalculator
{
    /// <summary>
    /// The update store: installer files kept in the server table update_files, one row per
    /// version id. The highest id is the latest version.
    /// </summary>
    public static class DatabaseFileStore
    {
        /// <summary>
        /// Where the latest installer is downloaded to; AutoUpdateForm runs it from there.
        /// </summary>
        static string InstallerFileName()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IceCream") + ".msi";
        }

        /// <summary>
        /// The latest version id, 0 when the store is empty, or -1 when the server cannot be reached.
        /// </summary>
        public static int GetLatestRecordId()
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(Data.AppSettings.Instance().ConnectionString))
                {
                    conn.Open();
                    using (MySqlCommand cmd = new MySqlCommand("SELECT MAX(id) FROM update_files", conn))
                    {
                        object id = cmd.ExecuteScalar();
                        return id is DBNull ? 0 : Convert.ToInt32(id);
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes the latest stored file to the installer path. Any old copy is removed first, so
        /// after a failed download the file is missing and the caller reports it.
        /// </summary>
        public static void ExportFileFromDatabase()
        {
            try
            {
                File.Delete(InstallerFileName());
                using (MySqlConnection conn = new MySqlConnection(Data.AppSettings.Instance().ConnectionString))
                {
                    conn.Open();
                    using (MySqlCommand cmd = new MySqlCommand("SELECT file_data FROM update_files ORDER BY id DESC LIMIT 1", conn))
                    {
                        byte[] data = cmd.ExecuteScalar() as byte[];
                        if (data != null)
                        {
                            File.WriteAllBytes(InstallerFileName(), data);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the file under the given version id, replacing a file stored under the same id.
        /// </summary>
        public static void SaveFileToDatabase(string path, int id)
        {
            using (MySqlConnection conn = new MySqlConnection(Data.AppSettings.Instance().ConnectionString))
            {
                conn.Open();
                using (MySqlCommand cmd = new MySqlCommand("INSERT INTO update_files (id, file_name, file_data) VALUES (@id, @name, @data) "
                    + "ON DUPLICATE KEY UPDATE file_name = @name, file_data = @data, uploaded = CURRENT_TIMESTAMP", conn))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@name", Path.GetFileName(path));
                    cmd.Parameters.AddWithValue("@data", File.ReadAllBytes(path));
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
