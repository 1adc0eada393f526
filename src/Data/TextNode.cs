/*
 * Holds the display settings for one text entry and its border styling: title text wrapped by a
 * prefix and suffix, a separate caption, font, color, two outlines and flags for enabled,
 * centered, highlighted and nesting level. Every property is a plain stored value with no
 * validation, so any value is accepted, including negative levels. TextSize is the only computed
 * member and is measured again from the current prefix, title, suffix and font on every read.
 * Outline groups a color and a width and is shown as an expandable entry in property editors.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Data
{
    class TextNode
    {
            private string title = Localization.StringTable.GetText2277();
            private string prefix = Localization.StringTable.GetText3();
            private string suffix = Localization.StringTable.GetText50();
            private string caption = Localization.StringTable.GetText2278();
            /// <summary>
            /// Each node builds its own Font from the system default with Regular style, so
            /// changing one node's font object does not affect others created here.
            /// </summary>
            private Font font = new Font(SystemFonts.DefaultFont, FontStyle.Regular);
            private Color color = Color.Black;
            /// <summary>
            /// Each node starts with two separate Outline instances; the setters store the given
            /// reference, so assigning one Outline to several nodes makes them share it.
            /// </summary>
            private Outline leftOutline = new Outline();
            private Outline rightOutline = new Outline();
            private bool enabled = true;
            private bool centered = true;
            private int level;
            private bool highlighted;
        public TextNode(int level)
        {
            Level = level;
        }
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
        public string Prefix
        {
            get
            {
                return prefix;
            }
            set
            {
                prefix = value;
            }
        }
        public string Suffix
        {
            get
            {
                return suffix;
            }
            set
            {
                suffix = value;
            }
        }
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
            }
        }
        public Font Font
        {
            get
            {
                return font;
            }
            set
            {
                font = value;
            }
        }
        public Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }
        public Outline LeftOutline
        {
            get
            {
                return leftOutline;
            }
            set
            {
                leftOutline = value;
            }
        }
        public Outline RightOutline
        {
            get
            {
                return rightOutline;
            }
            set
            {
                rightOutline = value;
            }
        }
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }
        public bool Centered
        {
            get
            {
                return centered;
            }
            set
            {
                centered = value;
            }
        }
        public int Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }
        /// <summary>
        /// Measures only Prefix + Title + Suffix with the current Font; Caption is not included.
        /// For example, prefix "[", title "A" and suffix "]" are measured as the single string
        /// "[A]".
        /// </summary>
        public Size TextSize
        {
            get
            {
                return TextRenderer.MeasureText(Prefix + Title + Suffix, Font);
            }
        }
        public bool Highlighted
        {
            get
            {
                return highlighted;
            }
            set
            {
                highlighted = value;
            }
        }
    }
    /// <summary>
    /// The converter lets a property grid expand an Outline into its Color and Width fields.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    class Outline
    {
        private Color color = Color.Black;
        private int width = 1;
        public Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }
        public int Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }
        /// <summary>
        /// Read-only alias that returns the same value as Width.
        /// </summary>
        public int Left => width;
    }
}
