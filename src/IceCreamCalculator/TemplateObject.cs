using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace IceCreamCalculator
{
  /// <summary>
  /// Abstract TemplateObject (TextObject and LineObject)
  /// </summary>
  [Serializable]
  public abstract class TemplateObject
  {
    #region Private Vars
    private int width;
    private int height;
    private Color areaColor = Color.Black;
    private Point pos;
    private bool selected;
    #endregion

    #region Abstract Routines
    /// <summary>
    /// Draw the TemplateObject
    /// </summary>
    /// <param name="g">Graphics Object for the Control</param>
    public abstract void Draw(Graphics g);
    /// <summary>
    /// Copies the TemplateObject
    /// </summary>
    /// <returns>New TemplateObject</returns>
    public abstract TemplateObject Copy();
    #endregion

    #region Property List
    [Browsable(false)]
    public virtual int Width
    {
      get { return width; }
      set { width = value; }
    }
    [Browsable(false)]
    public virtual int Height
    {
      get { return height; }
      set { height = value; }
    }
    /// <summary>
    /// Color is not serialized as XML directly; ColorSerialize carries it as an ARGB int.
    /// </summary>
    [XmlIgnore]
    public virtual Color Color
    {
      get { return areaColor; }
      set { areaColor = value; }
    }
    /// <summary>
    /// Round-trips the color through ToArgb and FromArgb so alpha is kept.
    /// </summary>
    [Browsable(false)]
    public int ColorSerialize
    {
      get { return Color.ToArgb(); }
      set { Color = Color.FromArgb(value); }
    }
    public virtual Point Pos
    {
      get { return pos; }
      set { pos = value; }
    }
    [Browsable(false)]
    public virtual bool Selected
    {
      get { return selected; }
      set { selected = value; }
    }
    [Browsable(false)]
    public RectangleF ClientRect
    {
      // Pos is the bottom-left corner; the box grows upward by Height.
      get { return new RectangleF(this.Pos.X, this.Pos.Y - this.Height, this.Width, this.Height); }
    }
    #endregion

    public virtual void CopyBasePropertiesTo(TemplateObject t)
    {
      t.Width = Width;
      t.Height = Height;
      t.Color = Color;
      t.Pos = new Point(Pos.X, Pos.Y);
      t.Selected = Selected;
    }
    /// <summary>
    /// Draw the Selection Border
    /// </summary>
    /// <param name="g">Graphics Object</param>
    public virtual void DrawBorder(Graphics g)
    {
      using (Pen pen = new Pen(Color.Black))
      {
        pen.DashStyle = DashStyle.Dot;
        // Pads the box by 2 pixels on each side so the dotted border does not overlap the content.
        g.DrawRectangle(pen, Pos.X - 2, Pos.Y - Height - 2, Width + 4, Height + 4);
      }
    }
    /// <summary>
    /// Proves whether Point is within the Objects ClientArea
    /// </summary>
    /// <param name="pos">Point for Test</param>
    /// <returns>true if inside, false if outside</returns>
    internal virtual bool HitTest(Point pos)
    {
      return ClientRect.Contains(pos.X, pos.Y);
    }
    /// <summary>
    /// Proves whether parts of the Object are within the Area
    /// </summary>
    /// <param name="startx">Topleft X Point of Area</param>
    /// <param name="starty">Topleft Y Point of Area</param>
    /// <param name="endx">Bottomright X Point or Area</param>
    /// <param name="endy">Bottomright Y Point or Area</param>
    /// <returns>true if inside, false if outside</returns>
    internal bool IntersectsRect(int startx, int starty, int endx, int endy)
    {
      int x = Math.Min(startx, endx);
      int y = Math.Min(starty, endy);
      // These hold the right and bottom edges, not a width and height.
      int width = Math.Max(startx, endx);
      int height = Math.Max(starty, endy);
      RectangleF cr = ClientRect;
      int cr_X = (int)(cr.Location.X);
      int cr_Y = (int)(cr.Location.Y);
      int cr_XW = cr_X + (int)(cr.Width);
      int cr_yH = cr_Y + (int)(cr.Height);
      // Edges that only touch still count as overlapping, since the tests are strict.
      if ((cr_X > width) || (cr_XW < x) || (cr_yH < y) || (cr_Y > height)) { return false; }

      return true;
    }
  }
}
