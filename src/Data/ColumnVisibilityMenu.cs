/*
 * Shows a right-click drop-down of checkboxes, one per grid column, that hides or shows columns as
 * they are ticked. It can also keep each column's order, visibility and width per user in isolated
 * storage as an XML array of GridCache. Assigning Grid hooks the grid's cell clicks, and each
 * right-click rebuilds the list from the grid's current state. The three-argument constructor
 * loads saved settings at once and saves them when the owning form closes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IceCreamCalculator;
using Localization;

namespace Data
{
    internal class ColumnVisibilityMenu
    {
            /// <summary>
            /// Upper bound in pixels for the list height computed on each right-click.
            /// </summary>
            public int MaxListHeight = 1000;
            public int ListWidth = 200;
            /// <summary>
            /// Name of the isolated storage file that LoadGridSettings looks for and opens; the
            /// three-argument constructor replaces it.
            /// </summary>
            private string fileName = StringTable.GetText3();

            private DataGridView grid;

            /// <summary>
            /// The checked list is hosted inside dropDown, so showing dropDown shows the list.
            /// </summary>
            private System.Windows.Forms.CheckedListBox columnList;
            private ToolStripDropDown dropDown;

            public ColumnVisibilityMenu()
            {
            columnList = new System.Windows.Forms.CheckedListBox();
            // CheckOnClick makes a single click toggle an item, and each toggle reaches
            // ColumnList_ItemCheck.
            columnList.CheckOnClick = true;
            columnList.ItemCheck += new ItemCheckEventHandler(ColumnList_ItemCheck);

            System.Windows.Forms.ToolStripControlHost tscl = new System.Windows.Forms.ToolStripControlHost(columnList);
            // With padding and margin zeroed, the list takes up the whole drop-down.
            tscl.Padding = System.Windows.Forms.Padding.Empty;
            tscl.Margin = System.Windows.Forms.Padding.Empty;
            tscl.AutoSize = false;

            dropDown = new System.Windows.Forms.ToolStripDropDown();
            dropDown.Padding = System.Windows.Forms.Padding.Empty;
            dropDown.Items.Add(tscl);
            }

            /// <summary>
            /// Chains to the parameterless constructor so the list and drop-down exist before the
            /// Grid setter hooks the grid's clicks.
            /// </summary>
            public ColumnVisibilityMenu(DataGridView dgv) : this()
            {
                Grid = dgv;
            }

            public ColumnVisibilityMenu(string filename, Form window, DataGridView dgv) : this()
            {
                // Grid and fileName must be set before LoadGridSettings, which indexes
                // Grid.Columns and opens the file by that name.
                Grid = dgv;
                fileName = filename;
                window.FormClosing += new FormClosingEventHandler(Window_FormClosing);
                LoadGridSettings();
            }

            /// <summary>
            /// Saving on FormClosing records the layout while the grid and its columns still exist.
            /// </summary>
            private void Window_FormClosing(object sender, FormClosingEventArgs e)
            {
                // save settings
                SaveGridSettings();
            }

            /// <summary>
            /// FileMode.Create replaces any earlier file, and there is one entry per column in
            /// Columns-collection order, with the on-screen position stored separately as Pos.
            /// </summary>
            private void SaveGridSettings()
            {
                System.IO.IsolatedStorage.IsolatedStorageFile isoStore;
                isoStore = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForAssembly();
                using (var isoStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(StringTable.LZ(), System.IO.FileMode.Create, isoStore))
                {
                    List<GridCache> ulg = new List<GridCache>();
                    for (int idCol = 0; idCol < Grid.ColumnCount; idCol++)
                    {
                        GridCache ug = new GridCache();
                        ug.Name = Grid.Columns[idCol].Name;
                        ug.Pos = Grid.Columns[idCol].DisplayIndex;
                        ug.Visible = Grid.Columns[idCol].Visible;
                        ug.Width = Grid.Columns[idCol].Width;
                        ulg.Add(ug);
                    }
                    System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(GridCache[]));
                    ser.Serialize(isoStream, ulg.ToArray());
                }
            }

            /// <summary>
            /// Returns without changing the grid when no file in the store matches fileName
            /// exactly.
            /// </summary>
            private void LoadGridSettings()
            {
                System.IO.IsolatedStorage.IsolatedStorageFile isoStore = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForAssembly();
                string[] names = isoStore.GetFileNames(StringTable.hu());

                // don't load user grid if its not there
                bool hasFile = false;
                foreach (string str in names)
                    if (str == fileName)
                        hasFile = true;

                if (!hasFile)
                    return;

                using (var isoStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(fileName,
                                   System.IO.FileMode.Open, isoStore))
                {
                    // Any exception while reading or applying, such as unreadable XML, is
                    // swallowed, so entries applied before the failure stay in effect.
                    try
                    {
                        System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(GridCache[]));
                        GridCache[] ulg = (GridCache[])ser.Deserialize(isoStream);
                        for (int iLoop = 0; iLoop < ulg.Length; iLoop++)
                        {
                            Grid.Columns[ulg[iLoop].Name].Visible = ulg[iLoop].Visible;
                            Grid.Columns[ulg[iLoop].Name].DisplayIndex = ulg[iLoop].Pos;
                            // Auto-sizing is switched off before Width is set, so the stored width
                            // is not overridden by the column's auto-size mode.
                            Grid.Columns[ulg[iLoop].Name].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                            Grid.Columns[ulg[iLoop].Name].Width = ulg[iLoop].Width;
                        }
                    }
                    catch
                    {
                        // invalid grid, never mind
                    }
                }
            }

            private void ColumnList_ItemCheck(object sender, ItemCheckEventArgs e)
            {
                // Item text is the column Name, because the list is filled with names, so it
                // indexes the column directly; e.NewValue is used because the item's checked state
                // has not changed yet while ItemCheck runs.
                Grid.Columns[columnList.Items[e.Index].ToString()].Visible = (e.NewValue == CheckState.Checked);
            }

            public DataGridView Grid
            {
                get
                {
                    return grid;
                }
                // The handler is removed from the previous grid before the new one is hooked, so
                // only the current grid opens the menu.
                set
                {
                    if (grid != null)
                    {
                        grid.CellMouseClick -= new DataGridViewCellMouseEventHandler(Grid_CellMouseClick);
                    }
                    grid = value;
                    if (grid != null)
                    {
                        grid.CellMouseClick += new DataGridViewCellMouseEventHandler(Grid_CellMouseClick);
                    }
                }
            }

            private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // Cleared on every right-click so the list reflects columns and visibility as
                    // they are now.
                    columnList.Items.Clear();

                    // order
                    List<System.Collections.Generic.KeyValuePair<string, int>> ulg = new List<System.Collections.Generic.KeyValuePair<string, int>>();

                    foreach (DataGridViewColumn dgvc in Grid.Columns)
                    {
                        ulg.Add(new System.Collections.Generic.KeyValuePair<string, int>(dgvc.Name, dgvc.DisplayIndex));
                    }

                    // Sorting by DisplayIndex lists columns in on-screen order, e.g. A at 2, B at
                    // 0 and C at 1 list as B, C, A.
                    ulg.Sort((x, y) => x.Value.CompareTo(y.Value));

                    foreach (System.Collections.Generic.KeyValuePair<string, int> ug in ulg)
                    {
                        columnList.Items.Add(ug.Key, Grid.Columns[ug.Key].Visible);
                    }

                    // Allows 16 pixels per item plus 7, e.g. 10 columns give 167 and 100 columns
                    // give 1607, which is capped at MaxListHeight (1000 by default).
                    int nWantedHeight = (columnList.Items.Count * 16) + 7;
                    columnList.Height = (nWantedHeight < MaxListHeight ? nWantedHeight : MaxListHeight);
                    columnList.Width = ListWidth;
                    // Opens at the mouse pointer's screen position.
                    dropDown.Show(Cursor.Position);
                }
            }
    }
}
