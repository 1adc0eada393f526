/*
 * Reads rows from a MySQL messages table and shows them in a read-only text box. Apply picks a
 * version floor, and LoadMessages returns each row above that floor as a date, the message and a
 * blank line. Apply skips the dialog when the text is empty, unless the load was forced.
 */
using System.Text;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Shows the messages of the server's messages table. At start only those for a version above
    /// the one last seen (Form1.CheckMessageVer) are shown, and nothing when there are none; from
    /// Settings all of them, newest first.
    /// </summary>
    public class MessageForm : Form
    {
        private TextBox textBox = new TextBox();

        public MessageForm(string text)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            textBox.Text = text;
        }

        public static void Apply(bool force)
        {
            // int.MinValue is the lowest int, so a forced load is not narrowed by version.
            string text = LoadMessages(force ? int.MinValue : Form1.CheckMessageVer);
            if (text.Length == 0 && !force)
            {
                return;
            }
            using (MessageForm f = new MessageForm(text))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// A server that can't be reached gives no messages.
        /// </summary>
        private static string LoadMessages(int afterVersion)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                using (MySqlConnector.MySqlConnection conn = new MySqlConnector.MySqlConnection(global::Data.AppSettings.Instance().ConnectionString))
                {
                    conn.Open();
                    // Rows with the same created value are ordered by id, newest first, so their
                    // order is fixed.
                    using (MySqlConnector.MySqlCommand cmd = new MySqlConnector.MySqlCommand("select created, message from messages where version > @ver order by created desc, id desc", conn))
                    {
                        cmd.Parameters.AddWithValue("@ver", afterVersion);
                        using (MySqlConnector.MySqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Dates use the current culture's short date format.
                                sb.Append(reader.GetDateTime(0).ToShortDateString()).Append("\r\n").Append(reader.GetString(1)).Append("\r\n\r\n");
                            }
                        }
                    }
                }
            }
            catch { }
            // Rows read before a failure stay in the result, because the catch only stops the
            // reading.
            return sb.ToString();
        }

        /// <summary>
        /// The OK button is both AcceptButton and CancelButton, so Enter and Escape both close the
        /// box.
        /// </summary>
        private void InitializeComponent()
        {
            textBox.SetBounds(12, 12, 460, 300);
            textBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonOK.SetBounds(397, 320, 75, 23);
            AcceptButton = buttonOK;
            CancelButton = buttonOK;
            ClientSize = new System.Drawing.Size(484, 355);
            Controls.AddRange(new Control[] { textBox, buttonOK });
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Messages";
        }
    }
}
