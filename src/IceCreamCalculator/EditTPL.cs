/*
 * Shows an RTF template file in a rich text editor that runs in one of two modes. With dict null,
 * the text can be edited, the combo box inserts its stock phrases at the caret, and OK writes the
 * text back to the file. With dict set, the load handler fills the template first. Each ingredient
 * tag is replaced by a comma-joined, optionally bold or upper-cased list of names, and each dict
 * key is replaced by its value. That filled text is never saved. Copy, print and the upper/lower
 * case buttons work in both modes.
 */
using IceCreamCalculator;
using Localization;
using PrintRichTextBox;
using RichTextBoxEx;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class EditTPL : Form
    {

        /// <summary>
        /// Used to send raw redraw and event-mask messages to the editor's window handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        private string fname;
        /// <summary>
        /// Placeholder text mapped to replacement text; null selects edit-and-save mode.
        /// </summary>
        private Dictionary<string, string> dict;
        /// <summary>
        /// Tag key mapped to the ingredients listed where that tag appears, in order.
        /// </summary>
        Dictionary<string, List<IngredientData>> ingredients;
        private bool highlightUpper;
        private bool highlightBold;
        private bool firstupper;
        const int WM_USER = 1024;
        /// <summary>
        /// WM_USER + 69; with lParam zero it clears the event mask and returns the previous one.
        /// </summary>
        const int EM_SETEVENTMASK = 1093;

        public EditTPL(string fname, Dictionary<string, string> dict, Dictionary<string, List<IngredientData>> ingredients, bool highlightUpper, bool highlightBold, bool firstupper)
        {
            InitializeComponent();

            Translator.TranslateControl(this);

            this.fname = fname;
            this.dict = dict;
            this.ingredients = ingredients;
            this.highlightUpper = highlightUpper;
            this.highlightBold = highlightBold;
            this.firstupper = firstupper;

            // Stock-phrase insertion is allowed only when editing the template itself.
            comboBox2.Enabled = dict == null;

        }
        
       /// <summary>
       /// Shows the form modally and returns nothing; any saving happens inside buttonOk_Click.
       /// </summary>
       public static void Apply(string fname, Dictionary<string, string> dict, Dictionary<string, List<IngredientData>> ingredients, bool highlightUpper, bool highlightBold, bool firstupper)
        {
            using (var form = new EditTPL(fname, dict, ingredients, highlightUpper, highlightBold, firstupper))
            {
                var result = form.ShowDialog();

            }
        }


        /// <summary>
        /// Same value as the literal 11 that BeginUpdate and EndUpdate send.
        /// </summary>
        const int WM_SETREDRAW = 0x0B;
        /// <summary>
        /// Event mask returned by BeginUpdate, kept so EndUpdate can restore it.
        /// </summary>
        private IntPtr _rtfevmask;




        private void EditTPL_Paint(object sender, PaintEventArgs e)
        {

        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Only edit mode writes, so a filled-in document never overwrites its template.
            if (dict == null)
                File.WriteAllText(fname, rtfl_external.Rtf);
        }

        private void EditTPL_Load(object sender, EventArgs e)
        {
            rtfl_external.rtb.LoadFile(fname, RichTextBoxStreamType.RichText);

            if (dict != null)
            {
                // Redraw and change events are turned off for the many selection edits below;
                // EndUpdate turns them back on.
                BeginUpdate();
                this.Cursor = Cursors.WaitCursor;

                foreach (var kv in ingredients)
                {
                    string tag = StringTable.GetText365() + kv.Key + StringTable.GetText366();
                    // Find selects the match, so the next SelectedText assignment replaces the tag
                    // itself.
                    int index = rtfl_external.rtb.Find(tag);

                    while (index >= 0)
                    {
                        // Both fonts are taken from the tag's font, so the inserted names keep its
                        // face and size and differ only in bold.
                        Font bold = new Font(rtfl_external.rtb.SelectionFont, FontStyle.Bold);
                        Font regular = new Font(rtfl_external.rtb.SelectionFont, FontStyle.Regular);

                        rtfl_external.rtb.SelectedText = StringTable.GetText3();

                        List<IngredientData> list = kv.Value;

                        // Each name goes in at index, is selected and styled, and then index moves
                        // past it. For the list milk, sugar with firstupper set, "Milk" plus the
                        // separator goes in first, and "sugar" follows it.
                        for (int i = 0; i < list.Count; ++i)
                        {
                            rtfl_external.rtb.SelectionStart = index;
                            rtfl_external.rtb.SelectionLength = 0;

                            string th_ins = list[i].Name;

                            if (highlightUpper && list[i].Highlight)
                                th_ins = th_ins.ToUpperInvariant();

                            // Only the first name is capitalized, and this runs after any
                            // highlight upper-casing. A name that equals StringTable.GetText3() is
                            // skipped.
                            if (firstupper)
                                if (i == 0)
                                    if (th_ins != StringTable.GetText3())
                                    {
                                        if (th_ins.Length == 1)
                                            th_ins = th_ins.ToUpperInvariant();
                                        else
                                            th_ins = char.ToUpper(th_ins[0]) + th_ins.Substring(1);
                                    }

                            // The separator goes after every name but the last.
                            if (i < list.Count - 1)
                                th_ins += StringTable.GetText670();

                            rtfl_external.rtb.SelectedText = th_ins;

                            rtfl_external.rtb.SelectionStart = index;
                            rtfl_external.rtb.SelectionLength = th_ins.Length;


                            if (highlightBold && list[i].Highlight)
                                rtfl_external.rtb.SelectionFont = bold;
                            else
                                rtfl_external.rtb.SelectionFont = regular;

                            index += th_ins.Length;
                        }

                        // Searching again from the start repeats the fill until no copy of the tag
                        // is left.
                        index = rtfl_external.rtb.Find(tag);

                    }
                }

                foreach (var kv in dict)
                {                   
                    while (true)
                    {
                        // Each pass replaces the first remaining match; the loop ends when Find
                        // returns -1.
                        int index = rtfl_external.rtb.Find(kv.Key);

                        if (index < 0)
                            break;

                        rtfl_external.rtb.SelectedText = kv.Value;
                    }
                }

                EndUpdate();

                rtfl_external.Refresh();
                
                this.Cursor = Cursors.Default;
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {                      
            Clipboard.SetText(rtfl_external.Rtf, TextDataFormat.Rtf);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            PrintDialog pd = new PrintDialog();
            pd.Document = printDocument1;
            if (pd.ShowDialog() != DialogResult.OK)
                return;
            
            PrintRichTextBox.PrintRichTextBox.Print(rtfl_external.rtb, printDocument1, PrintRichTextBox.PrintRichTextBox.WhichPages.CurrentPage, null);
        }

        private void buttonUpper_Click(object sender, EventArgs e)
        {
            int selectionStart = rtfl_external.rtb.SelectionStart;
            int selectionLength = rtfl_external.rtb.SelectionLength;
            // Replacing SelectedText collapses the selection, so the saved start and length
            // re-select the changed text.
            rtfl_external.rtb.SelectedText = rtfl_external.rtb.SelectedText.ToUpper();
            rtfl_external.rtb.Select(selectionStart, selectionLength);
            rtfl_external.Focus();
        }

        private void buttonLower_Click(object sender, EventArgs e)
        {
            int selectionStart = rtfl_external.rtb.SelectionStart;
            int selectionLength = rtfl_external.rtb.SelectionLength;
            rtfl_external.rtb.SelectedText = rtfl_external.rtb.SelectedText.ToLower();
            rtfl_external.rtb.Select(selectionStart, selectionLength);
            rtfl_external.Focus();
        }


        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Inserts the chosen phrase at the caret, or over the selection.
            if (comboBox2.SelectedIndex >= 0)
                rtfl_external.rtb.SelectedText = comboBox2.Text;
            else
                return;

            // Resetting to -1 raises this handler again, which the else branch ends at once.
            comboBox2.SelectedIndex = -1;
            rtfl_external.Focus();
        }

        public void BeginUpdate()
        {
            // Stop redrawing:
            SendMessage(rtfl_external.Handle, 11, IntPtr.Zero, IntPtr.Zero);

            //Stop sending of events:
            _rtfevmask = SendMessage(rtfl_external.Handle, 1093, IntPtr.Zero, IntPtr.Zero);
        }
        public void EndUpdate()
        {
            // turn on redrawing
            SendMessage(rtfl_external.Handle, 11, (IntPtr)1, IntPtr.Zero);//the 1 is to wparam to set thr Boolean value, acc to the winapi documentation

            // turn on events
            SendMessage(rtfl_external.Handle, 1093, IntPtr.Zero, _rtfevmask);
        }
    }
}
