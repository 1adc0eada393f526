/*
 * Hosts a visual editor for receipt layouts: TemplateObject items live in the templates list, are
 * painted on the atw panel, and are placed, selected, dragged, nudged and deleted with mouse and
 * keyboard, while the aua property grid edits whatever is selected. Three flags steer the mouse
 * handlers: doMove while a newly added object follows the cursor, doresize while selected objects
 * are dragged, and selectMove while a rubber-band rectangle is drawn. The list is read from XML on
 * Load and written back on close. The Save button toggles a preview that swaps tag texts for
 * values from the supplied dictionary and later restores copies taken beforehand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace IceCreamCalculator
{
  public partial class DesignTemplateForm : Form
  {
    #region Private Vars
    /// <summary>
    /// Set by the add handlers; the new object then tracks the cursor until the next mouse down
    /// drops it.
    /// </summary>
    private bool doMove;
    /// <summary>
    /// True while selected objects are being dragged after a left click on an object; cleared on
    /// mouse up.
    /// </summary>
    private bool doresize;
    /// <summary>
    /// True while a rubber-band selection is drawn from selStart to the current mouse position.
    /// </summary>
    private bool selectMove;
    /// <summary>
    /// selStartX/selStartY hold the mouse-down point; mousex/mousey hold the last seen cursor
    /// position, which each MouseMove uses as the start of its step.
    /// </summary>
    private int selStartX, selStartY, mousex, mousey;
    private List<TemplateObject> templates = new List<TemplateObject>();
    /// <summary>
    /// Copies taken when the preview starts and put back when it ends.
    /// </summary>
    private List<TemplateObject> templatesBackup = new List<TemplateObject>();
    /// <summary>
    /// True while tags are shown, false while the preview shows dictionary values.
    /// </summary>
    private bool normalTest = true;
    /// <summary>
    /// Maps a tag text to the value shown in preview.
    /// </summary>
    private Dictionary<string, string> dict;
    #endregion

    #region Constructor
    public DesignTemplateForm(Dictionary<string,string> dict)
    {
      InitializeComponent();
      Translator.TranslateControl(this);
      // DoubleBuffered is protected on Control, so it is set by reflection; the panel repaints on
      // every mouse move, and buffering reduces the flicker this would cause.
      SetDoubleBuffered(atw);
      this.dict = dict;
    }
    #endregion
    #region Set Double Buffered via Reflection

    /// <summary>
    /// Sets double buffered =true via Reflection
    /// </summary>
    /// <param name="c"></param>
    public static void SetDoubleBuffered(Control c)
    {
      typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(c, true, null);
    }
    #endregion

    public static void Apply(Dictionary<string, string> dict)
    {
      // ShowDialog blocks until the form closes, and the using block then disposes it; the layout
      // is written by the closing handler.
      using (var f =new DesignTemplateForm(dict))
      {
        f.ShowDialog();
      }
    }

    #region Events
    private void Form1_Load(object sender, System.EventArgs e)
    {
      // Picks the first tag so aue.Text already holds one before the user chooses.
      aue.SelectedIndex = 0;
      LoadTemplates();
      // Clears any Selected flags stored in the file, so nothing starts highlighted.
      Deselect();
    }
    private void Save()
    {
      TemplateDesign td = new TemplateDesign();
      td.Name = "Recipe";
      td.templates = templates;
      // Builds the same folder path LoadTemplates reads, creates it if absent and overwrites
      // design_template.xml there.
      string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);

      path = path + @"templates\";
      Directory.CreateDirectory(path);
      td.Save(path + "design_template.xml");
    }

    private void LoadTemplates()
    {
      // Any exception is swallowed and leaves templates as it was, empty on first load.
      try
      {
        string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName) + @"templates\";
        Directory.CreateDirectory(path);
        // Each design_*.xml file is read in turn and each non-null list replaces the previous one,
        // so the last file listed wins; a design with a null list is skipped.
        string[] files = Directory.GetFiles(path, "design_*.xml");

        foreach (string file in files)
        {
          TemplateDesign td = TemplateDesign.Load(file);

          if (td != null)
            if (td.templates != null)
              templates = td.templates;
        }
      }
      catch
      {
      }
    }

    private void atw_Paint(object sender, PaintEventArgs e)
    {
      e.Graphics.Clear(System.Drawing.Color.White);

      // Objects are drawn in list order, so later ones appear on top of earlier ones.
      foreach (var to in templates)
      {
        to.Draw(e.Graphics);
      }

      if (selectMove)
      {
        // Draw Blue Dotted Selection Rect
        using (Pen pen = new Pen(System.Drawing.Color.Blue))
        {
          pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
          // The rectangle is normalised so dragging in any direction works: start (50,80) and
          // mouse (20,100) give x=20, y=80, width 30, height 20.
          int x = Math.Min(selStartX, mousex);
          int y = Math.Min(selStartY, mousey);
          int width = Math.Abs(mousex - selStartX);
          int height = Math.Abs(mousey - selStartY);
          e.Graphics.DrawRectangle(pen, x, y, width, height);
        }
      }
    }
    private Point Snap(int X, int Y)
    {
      Point p = new Point(X, Y);
      // Rounds to the nearest multiple of 10, e.g. (23,47) becomes (20,50).
      p.X = (int)(Math.Round(p.X / 10d) * 10d);
      p.Y = (int)(Math.Round(p.Y / 10d) * 10d);

      return p;
    }
    // ***************************************************
    // Object Dragging
    // ***************************************************
    // There are methods to drag the objects on the design surface.
    // They are implemented using the MouseDown/MouseMove/MouseUp
    // events. When one or more objects are selected, you can drag
    // them with mouse, implementing the "grab - shift - drop" feature.

    // Snapping is supported for moving objects.

    private void atw_MouseMove(object sender, MouseEventArgs e)
    {
      // Both the previous and the current cursor positions are snapped and the step is their
      // difference, so objects move in grid steps; holding Alt uses raw coordinates instead.
      Point posstart = Snap(mousex, mousey);
      Point posend = Snap(e.Location.X, e.Location.Y);
      if ((Control.ModifierKeys & Keys.Alt) == Keys.Alt)
      {
        posstart = new Point(mousex, mousey);
        posend = new Point(e.Location.X, e.Location.Y);
      }
      // Example: a move from (14,0) to (16,0) snaps 10 to 20, giving moveX 10, while a move from
      // (16,0) to (18,0) gives 0.
      int moveX = posend.X - posstart.X;
      int moveY = posend.Y - posstart.Y;

      if (doMove)
      {
        foreach (var to in templates)
        {
          if (to.Selected)
          {
            // During placement each selected object sits at the snapped cursor point; Pos is the
            // bottom-left corner, since ClientRect extends upward from it.
            to.Pos = posend;
          }
        }
      }
      else if (doresize)
      {
        foreach (var to in templates)
        {
          if (to.Selected)
          {
            to.Pos = new Point(to.Pos.X + moveX, to.Pos.Y + moveY);
          }
        }
        // Refreshes the grid so it shows the new Pos values.
        aua.Refresh();
      }
      // Stored after the step so the next move measures from here; mouse up compares it with
      // selStart to tell a click from a drag.
      mousex = e.Location.X;
      mousey = e.Location.Y;
      atw.Refresh();
    }

    private void atw_MouseDown(object sender, MouseEventArgs e)
    {
      mousex = e.Location.X;
      mousey = e.Location.Y;
      selStartX = mousex;
      selStartY = mousey;

      // A click while a new object follows the cursor only drops it where it is and shows it in
      // the grid.
      if (doMove)
      {
        doMove = false;
        List<TemplateObject> tos = new List<TemplateObject>();
        foreach (var to in templates)
        {
          if (to.Selected)
          {
            tos.Add(to);
          }
        }
        aua.SelectedObjects = tos.ToArray();
        atw.Refresh();

        return;
      }
      // Only the left button selects: a hit on an object starts a drag, a miss clears any
      // selection and starts a rubber-band selection.
      if (e.Button == MouseButtons.Left)
      {
        // Select existing items, test whether we grab an object
        if (SelectObject(e.Location))
        {
          // On an object
          doresize = true;
        }
        else
        {
          // See if we found something
          if (HasSelectedObjects())
          {
            if (TestSelectedObjects(e.Location))
            {
              doresize = true;  // We may be clicking on an already selected object
            }
            else
            {
              // We are not on an object
              Deselect();                                     // start fresh
              selectMove = true;
            }
          }
          else
          {
            // Nothing is selected
            selectMove = true;
          }

        }
        return;
      }
    }
    private bool HasSelectedObjects()
    {
      foreach (var to in templates)
      {
        if (to.Selected)
          return true;
      }
      return false;

    }
    /// <summary>
    /// With several objects selected, the grid shows the properties they share.
    /// </summary>
    private void ShowSelected()
    {
      List<TemplateObject> tos = new List<TemplateObject>();
      foreach (var to in templates)
      {
        if (to.Selected)
        {
          tos.Add(to);
        }
      }
      aua.SelectedObjects = tos.ToArray();
    }
    private void atw_MouseUp(object sender, MouseEventArgs e)
    {
      // Adds every object whose rectangle overlaps the dragged area to the current selection.
      if (selectMove)
      {
        foreach (TemplateObject to in templates)
        {
          if (to.IntersectsRect(selStartX, selStartY, mousex, mousey))
            to.Selected = true;
        }

      }
      // A press and release at the same point that hits no object clears the selection.
      if (doresize && selStartX == mousex && selStartY == mousey)
      {
        // See what idiot just clicked
        if (!TestSelectedObjects(e.Location))
        {
          Deselect();                                     // idiot
        }
      }

      // All modes end here except doMove, which only the next mouse down clears.
      doresize = false;
      selectMove = false;
      ShowSelected();
      this.atw.Refresh();
    }
    private void Deselect()
    {
      foreach (var to in templates)
      {
        to.Selected = false;
      }
      aua.SelectedObject = null;
      aua.SelectedObjects = null;
      atw.Refresh();

    }
    /// <summary>
    /// Only the first object in list order under the point is handled. Without Shift, clicking an
    /// unselected object replaces the selection; with Shift it is added, and Shift-clicking a
    /// selected one removes it. Clicking a selected object without Shift keeps the selection so a
    /// group can be dragged.
    /// </summary>
    private bool SelectObject(Point pos)
    {
      bool found = false;
      foreach (var to in templates)
      {
        if (to.HitTest(pos))
        {
          // As we iterate trough the controls, we select new ones
          // and deselect old ones. If "shift" is not pressed, we deselect
          // all controls, regardless of what happens here.

          if (to.Selected)
          {
            // We deselect an already selected object if SHIFT
            // is pressed.
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
              to.Selected = false;                        // deselect
            }

          }
          else
          {
            // Object wasn't selected yet.
            if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift)
            {
              Deselect();
            }

            to.Selected = true;                     // and select it
          }

          ShowSelected();                              // show the selection

          found = true;
          break;
        }
      }
      atw.Refresh();
      return found;
    }
    /// <summary>
    /// Checks every object, selected or not, against the point.
    /// </summary>
    private bool TestSelectedObjects(Point pos)
    {
      // Tests whether an object lies at the position.
      // Returns: Whether an object was found.

      foreach (var to in templates)
      {
        if (to.HitTest(pos))
        {
          return true;
        }
      }
      return false;
    }
    #endregion

    /// <summary>
    /// Handles button2's Click: adds a text object holding the tag chosen in aue and starts placing
    /// it.
    /// </summary>
    private void btnChangeBackImage_Click(object sender, EventArgs e)
    {
      Deselect();
      TextObject to = new TextObject(aue.Text);
      to.Selected = true;
      templates.Add(to);
      doMove = true;
    }

    /// <summary>
    /// Bound to atw's Leave event; this and the next two handlers only repaint the panel.
    /// </summary>
    private void aue_DropDown(object sender, EventArgs e)
    {
      atw.Refresh();
    }

    private void aue_MouseHover(object sender, MouseEventArgs e)
    {
      atw.Refresh();
    }

    private void aue_MouseClick(object sender, MouseEventArgs e)
    {
      atw.Refresh();
    }

    /// <summary>
    /// Handles button1's Click: adds a placeholder text object and starts placing it.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      Deselect();
      TextObject to = new TextObject("New Text");
      to.Selected = true;
      templates.Add(to);
      doMove = true;
    }

    /// <summary>
    /// Handles btnToggleRightAligned's Click: adds a LineObject built with (100, 2) and starts
    /// placing it.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
      Deselect();
      LineObject to = new LineObject(100, 2);
      to.Selected = true;
      templates.Add(to);
      doMove = true;
    }

    private void aua_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
    {
      atw.Refresh();
    }

    private void btnToggleRightAligned_Click(object sender, EventArgs e)
    {
    }

    private void atw_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    private void splitContainer1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {

    }
    /// <summary>
    /// Bound to the form's KeyDown with KeyPreview on, so it sees keys before the controls; it acts
    /// only while the cursor is over atw, and then marks every key handled. Arrows nudge selected
    /// objects by one pixel without snapping.
    /// </summary>
    private void atw_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (!atw.ClientRectangle.Contains(atw.PointToClient(Cursor.Position)))
      {
        return;
      }
      e.Handled = true;
      if (e.KeyCode == System.Windows.Forms.Keys.Delete)
      {
        DeleteSelectedObjects();
      }
      int offsetX = 0;
      int offsetY = 0;
      if (e.KeyCode == System.Windows.Forms.Keys.Left)
        offsetX = -1;
      else if (e.KeyCode == System.Windows.Forms.Keys.Right)
        offsetX = 1;
      else if (e.KeyCode == System.Windows.Forms.Keys.Up)
        offsetY = -1;
      if (e.KeyCode == System.Windows.Forms.Keys.Down)
        offsetY = 1;
      if (offsetX != 0 || offsetY != 0)
      {
        foreach (var to in templates)
        {
          if (to.Selected)
          {
            to.Pos = new Point(to.Pos.X + offsetX, to.Pos.Y + offsetY);
          }
        }
        atw.Refresh();
      }
    }
    private void DeleteSelectedObjects()
    {
      // Keeps only unselected objects; resetting the flags also ends a placement whose object was
      // just deleted.
      List<TemplateObject> news = new List<TemplateObject>();
      foreach (var to in templates)
      {
        if (!to.Selected)
          news.Add(to);
      }
      templates = news;
      doMove = false;
      doresize = false;
      selectMove = false;
      atw.Refresh();
    }
    private void Form1_MouseMove(object sender, EventArgs e)
    {
      atw.Focus();
    }

    /// <summary>
    /// Handles the Save button's Click, which toggles a preview. The first press backs up all
    /// objects and replaces each TextObject text that is a dictionary key with its value, e.g.
    /// "_Descr" mapped to "Vanilla" shows "Vanilla"; the second press restores the backups.
    /// </summary>
    private void button3_Click(object sender,EventArgs e)
    {
      // Deselecting first means backups are taken unselected and the grid no longer points at
      // objects about to be replaced.
      Deselect();
      if (normalTest)
      {
        CopyToBackupTemplates();
        foreach (TemplateObject t in templates)
        {
          if (t is TextObject)
          {
            TextObject to = t as TextObject;
            if (dict.ContainsKey(to.Text))
            {
              to.Text = dict[to.Text];
            }
          }
        }
      }
      else
      {
        // The backup objects themselves are swapped in, so edits made during preview are dropped.
        templates.Clear();
        templates.AddRange(templatesBackup);
        templatesBackup.Clear();
      }
      normalTest = !normalTest;
      atw.Refresh();
    }

    /// <summary>
    /// Each entry is stored as its Copy; for text objects this is a new object with a cloned font,
    /// so preview changes leave the backups untouched.
    /// </summary>
    private void CopyToBackupTemplates()
    {
      templatesBackup.Clear();
      foreach (TemplateObject t in templates)
      {
        templatesBackup.Add(t.Copy());
      }
    }

    #region Dispose
    /// <summary>
    /// Cleanup any resources being used
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    private void button7_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void Design_TextObject_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Saves on every close; if the preview is still showing at that point, the preview toggle
      // restores the tags first.
      if (!normalTest)
        button3_Click(sender, e);
      // Runs after any preview is undone, so tags rather than preview values are written.
      Save();
    }
  }
}
