/*
 * Adds a suggestion list under a text box. On every text change, the fragment after the last
 * delimiter is matched as a case-insensitive prefix against the item list, and the matches are
 * shown in a ListBox sized to fit them. Up or Down moves focus into the list, and Return, Space or
 * a click replaces the typed fragment with the selected item. The list box is created hidden and
 * placed among the owner's controls at the text box's coordinates, so both should share the same
 * parent for the two to line up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Data
{
    class AutocompleteBox
    {
        private List<string> _items = new List<string>();
        private ListBox listBox;
        private TextBox TBox;
        private char[] delims;

        public AutocompleteBox(Control owner, TextBox tbox, List<string> items, params char[] delims)
        {
            // TBox has to be assigned before NewListBox runs, because NewListBox reads its
            // position.
            this.delims = delims;
            this.TBox = tbox;
            NewListBox();

            owner.Controls.Add(listBox);

            // Controls.Add appends, so the last control is the new list box; bringing it to the
            // front keeps it drawn over any controls it overlaps.
            owner.Controls[owner.Controls.Count - 1].BringToFront();

            TBox.TextChanged += TBox_TextChanged;
            TBox.KeyDown += TBox_KeyDown;

            _items = items;
        }

        private void TBox_KeyDown(object sender, KeyEventArgs e)
        {
            List<Keys> keyDown
                = new List<Keys>
                      {
                          Keys.Up,
                          Keys.Down
                      };

            // Up and Down both only hand focus to the list.
            if (keyDown.Contains(e.KeyCode))
            {
                DownArrowPressed();
            }
        }

        private void DownArrowPressed()
        {
            if (!listBox.Visible)
            {
                return;
            }
            listBox.Focus();
            // Index 0 exists here because NewBox makes the list visible only when it has at least
            // one item.
            listBox.SelectedIndex = 0;
        }

        private void NewListBox()
        {
            listBox
                = new ListBox()
                { Left = TBox.Left, Top = TBox.Top + TBox.Height, Width = 200, Height = 200 };
            // A single click already accepts the item under the pointer.
            listBox.Click += ListBox_DoubleClick;
            listBox.KeyDown += ListBox_KeyDown;
            listBox.PreviewKeyDown += ListBox_PreviewKeyDown;
            listBox.Visible = false;
        }

        private void ListBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking Return as an input key lets it reach ListBox_KeyDown instead of being
                // consumed as a dialog key, such as a form's accept button.
                e.IsInputKey = true;
            }
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            List<Keys> keyUp
                = new List<Keys>
                      {
                          Keys.Return,
                          Keys.Space
                      };

            if (keyUp.Contains(e.KeyCode))
            {
                DoUp();
                e.Handled = true;
            }
        }

        private void ListBox_DoubleClick(object sender, EventArgs e)
        {
            DoUp();
        }

        private void TBox_TextChanged(object sender, EventArgs e)
        {
            NewBox();
            // Focus goes back to the text box so typing can continue while the list is shown.
            TBox.Focus();
        }

        private void NewBox()
        {
            listBox.Left = TBox.Left;
            listBox.Top = TBox.Top + TBox.Height + 2;
            string last = LastChunk(TBox);
            Graphics g = listBox.CreateGraphics();
            listBox.Items.Clear();
            // An empty fragment, as right after a delimiter, leaves the list empty, so it is
            // hidden below.
            if (last != string.Empty) listBox.Items.AddRange(_items.Where(p => p.ToLower().StartsWith(last.ToLower())).ToArray());
            int w = 0, h = 0;
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                SizeF s = g.MeasureString(listBox.Items[i].ToString(), listBox.Font);
                w = (int)Math.Max(w, s.Width);
                h += (int)s.Height;
            }
            // Width is the widest measured item and height is the sum of the item heights, each
            // with 50 pixels added.
            listBox.Size = new Size(w + 50, h + 50);
            if (listBox.Items.Count > 0)
            {
                listBox.Visible = true;
            }
            else
            {
                listBox.Visible = false;
            }
        }

        /// <summary>
        /// Cuts the fragment from the end of the text and appends the selection: "milk, cre" with
        /// "Cream" selected becomes "milk, Cream".
        /// </summary>
        private void DoUp()
        {
            string s = LastChunk(TBox);
            string added = (string)listBox.Text;
            TBox.Text = TBox.Text.Substring(0, TBox.Text.Length - s.Length);
            TBox.AppendText(added);
            // Hiding must come last, because the Text assignment and AppendText each raise
            // TextChanged, and NewBox may show the list again for the completed word.
            listBox.Visible = false;
        }

        private string LastChunk(TextBox obj)
        {
            // With no delimiter in the text, the whole text is the fragment. With delimiters ','
            // and ' ', "milk, cre" splits into "milk", "" and "cre", giving "cre".
            return obj.Text.Split(delims, 1000).LastOrDefault() ?? string.Empty;
        }
    }
}
