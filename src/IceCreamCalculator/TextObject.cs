/*
 * Represents a printable text element whose size follows its content: setting Text, SmallBox,
 * TextFont or RightAligned calls Measure, which recomputes Width and Height from the rendered
 * text. RightAligned keeps the right edge fixed while the width changes. Draw renders the text
 * inside ClientRect with an alignment derived from TextAlign, and FontSerialize carries the font
 * through XML because TextFont itself is ignored there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IceCreamCalculator
{
  /// <summary>
  /// Object to add Text to your Template Design
  /// </summary>
  [Serializable]
  public class TextObject : TemplateObject
  {
    private bool rightaligned = false;
    private bool smallbox = false;
    private string text = "";
    private Font font = SystemFonts.DefaultFont;
    private ContentAlignment align = ContentAlignment.MiddleLeft;

    /// <summary>
    /// Parameterless constructor needed by XmlSerializer.
    /// </summary>
    public TextObject() { }

    public override TemplateObject Copy()
    {
      TextObject t = new TextObject(text);
      CopyBasePropertiesTo(t);
      t.rightaligned = rightaligned;
      t.smallbox = smallbox;
      // The font is cloned so the copy owns its own Font; fields are set directly, bypassing
      // Measure, so the copied Width, Height and Pos stay as copied.
      t.font = (Font)font.Clone();
      t.TextAlign = this.TextAlign;
      return t;
    }

    /// <summary>
    /// Text to Print
    /// </summary>
    [DefaultValue(""), ReadOnly(false)]
    [TypeConverter(typeof(TagsConverter))]
    public string Text
    {
      get { return text; }
      set
      {
        text = value;
        this.Measure();
      }
    }
    /// <summary>
    /// Show a sample text instead of the text to print
    /// </summary>
    public bool SmallBox
    {
      get { return smallbox; }
      set
      {
        smallbox = value;
        this.Measure();
      }
    }
    /// <summary>
    /// Text Font
    /// </summary>
    [XmlIgnore]
    public Font TextFont
    {
      get { return font; }
      set
      {
        font = value;
        this.Measure();
      }
    }
    [Browsable(false)]
    public string FontSerialize
    {
      get { return TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(font); }
      // The setter doesn't remeasure, so Width and Height read from the file stand.
      set { font = TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(value) as Font; }
    }
    public ContentAlignment TextAlign
    {
      get { return align; }
      set { align = value; }
    }
    public bool RightAligned
    {
      get { return rightaligned; }
      set
      {
        rightaligned = value;
        this.Measure();
      }
    }

    private void Measure()
    {
      // Two newlines are appended, so the height covers the text plus two empty lines; SmallBox
      // measures a fixed sample instead.
      Size size = TextRenderer.MeasureText(SmallBox ? "Short Receipt" : text + Environment.NewLine + Environment.NewLine, TextFont);
      if (text == "")
      {
        // Empty text still gets a 20 by 20 box so it stays visible and clickable.
        size = new Size(20,20);
      }
      if (RightAligned)
      {
        // We are right aligned when drawing, too
        int xx = Pos.X + Width;
        Width = size.Width+2;
        Height = size.Height;
        Pos = new Point(xx - Width, Pos.Y);
      }
      else
      {
        Width = size.Width+2;
        Height = size.Height;
      }
    }

    private void DrawText(Graphics g, string text)
    {
      StringFormat stringFormat = new StringFormat();
      // ContentAlignment values are powers of two in rows of four bits, so log2 gives row and
      // column: MiddleLeft is 16, i = 4, giving vertical Center and horizontal Near; BottomRight
      // is 1024, i = 10, giving Far and Far.
      int i = (int)Math.Log((int)TextAlign, 2);
      stringFormat.LineAlignment = (StringAlignment)(i / 4);
      stringFormat.Alignment = (StringAlignment)(i % 4);
      using (SolidBrush brush = new SolidBrush(Color))
      {
        g.DrawString(text, TextFont, brush, ClientRect, stringFormat);
      }
    }

    public TextObject(string text)
    {
      Text = text;
      Measure();
    }
    #region Draw
    public override void Draw(Graphics g)
    {
      // Draw Normal Text or Font Sample?
      if (!SmallBox)
        DrawText(g, Text);
      else
        DrawText(g, "give receipt");
      // Draw Selection Border
      if (Selected)
      {
        DrawBorder(g);
      }
    }
    #endregion

  }
}
