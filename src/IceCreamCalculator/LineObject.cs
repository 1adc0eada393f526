/*
 * A template object that draws a horizontal line in the object's Color, starting at Pos, Size
 * pixels long and LineWidth thick. Width and Height mirror Size and LineWidth and are reset from
 * them on every Draw, so values assigned to them directly do not last past the next draw.
 */
using System;
using System.Drawing;
using PdfSharp.Drawing;

namespace IceCreamCalculator
{
    [Serializable()]
    public class LineObject : TemplateObject
    {
        #region Properties

        // Common properties
        float lineWidth = 4;
        public float LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }

        // Specific properties
        int m_Size = 100;
        public int Size
        {
            get { return m_Size; }
            set { m_Size = value; }
        }
        #endregion
        #region Construction

        public LineObject() : base() { }
        public LineObject(int w, float lw) : this()
        {
            this.Width = w;
            this.Size = w;
            this.Height = (int)lw;
            this.LineWidth = lw;
        }
        #endregion

        #region Drawing functions

        public override void Draw(Graphics g)
        {
            // Example: Size 100 and LineWidth 4.5 give Width 100 and Height 4, because the cast
            // truncates the fraction.
            this.Width = this.Size;
            this.Height = (int)this.LineWidth;
            using (Pen p = new Pen(this.Color, this.LineWidth))
            {
                // Centering around our point for easier user placement
                g.DrawLine(p, Pos.X, Pos.Y - this.Height / 2, Pos.X + this.Size, Pos.Y - this.Height / 2);
            }
            if (Selected)
                this.DrawBorder(g);
        }
        #endregion
        
        #region Copy

        public override TemplateObject Copy()
        {
            // Size and LineWidth pass through the constructor, and the shared base state comes
            // from CopyBasePropertiesTo.
            LineObject obj = new LineObject(this.Size, this.LineWidth) { };
            CopyBasePropertiesTo(obj);
            return obj;
        }
        #endregion
    }
}
