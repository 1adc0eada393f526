/*
 * Holds three unrelated pieces: GridCache, the per-column record that the column menu serializes;
 * ExpressionSolver, a recursive-descent evaluator for + - * / and parentheses; and InfoPopup, a
 * form built from resources. ExpressionSolver's methods share one string passed by ref, and each
 * consumes what it parses, leaving the unread rest for its caller. Solve handles addition and
 * subtraction, calls ParseTerm for multiplication and division, which calls ParseFactor for
 * numbers and parenthesized sub-expressions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IceCreamCalculator;
using Localization;

namespace IceCreamCalculator
{
    /// <summary>
    /// XmlSerializer fills this through the parameterless constructor and public properties; a new
    /// entry defaults to visible with width 70.
    /// </summary>
    [Serializable]
    public class GridCache
    {
        private string name = StringTable.GetText3();
        private int pos;
        private bool visible = true;
        private int width = 70;
        private bool m_isFixed = false;

        public GridCache()
        {
        }

        public GridCache(string name, int pos, bool visible, int width, bool isfixed = false)
        {
            this.Name = name;
            this.Pos = pos;
            this.Visible = visible;
            this.Width = width;
            this.IsFixed = isfixed;
        }

        public override string ToString()
        {
            // The text shown when an instance is displayed as a list item is the translated Name,
            // not the raw name.
            return Translator.GetString(Name);
        }
        public bool IsFixed { get => m_isFixed; set => m_isFixed = value; }
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public int Pos
        {
            get
            {
                return pos;
            }

            set
            {
                pos = value;
            }
        }

        public bool Visible
        {
            get
            {
                return visible;
            }

            set
            {
                visible = value;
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
    }

    public static class ExpressionSolver
    {
        /// <summary>
        /// Returns '\0' when text equals StringTable.GetText3(), otherwise the first character;
        /// callers stop on '\0' because it is neither whitespace nor an operator.
        /// </summary>
        private static char PeekChar(string text)
        {
            if (text == StringTable.GetText3())
                return '\0';
            return text[0];
        }

        private static void Advance(ref string text)
        {
            // Does nothing on an empty string instead of throwing.
            if (text.Length > 0)
                text = text.Substring(1);
        }

        /// <summary>
        /// Folds terms left to right, e.g. "8-3-2" gives 8, then 5, then 3. It stops at the first
        /// character that is not whitespace, '+' or '-', such as ')', which stays in data for
        /// ParseFactor.
        /// </summary>
        public static double Solve(ref string data)
        {
            double num = ParseTerm(ref data);
            while (true)
            {
                char next = PeekChar(data);
                if (char.IsWhiteSpace(next))
                    Advance(ref data);
                else if (next == '+')
                {
                    Advance(ref data);
                    num += ParseTerm(ref data);
                }
                else if (next == '-')
                {
                    Advance(ref data);
                    num -= ParseTerm(ref data);
                }
                else
                    break;
            }
            return num;
        }

        /// <summary>
        /// Binds tighter than Solve, so "2+3*4" gives 14: Solve reads 2, sees '+', then ParseTerm
        /// returns 3*4 = 12.
        /// </summary>
        private static double ParseTerm(ref string text)
        {
            double num = ParseFactor(ref text);
            while (true)
            {
                char next = PeekChar(text);
                if (char.IsWhiteSpace(next))
                    Advance(ref text);
                else if (next == '*')
                {
                    Advance(ref text);
                    num *= ParseFactor(ref text);
                }
                else if (next == '/')
                {
                    Advance(ref text);
                    num /= ParseFactor(ref text);
                }
                else
                    break;
            }
            return num;
        }

        public static void SelfTest()
        {
        }

        /// <summary>
        /// Consumes leading whitespace and returns the next character without consuming it.
        /// </summary>
        private static char SkipWhitespace(ref string text)
        {
            char next;
            while (true)
            {
                next = PeekChar(text);
                if (!char.IsWhiteSpace(next))
                    break;
                Advance(ref text);
            }
            return next;
        }

        /// <summary>
        /// A '(' starts a nested Solve that must be followed by ')', or an exception is thrown.
        /// Otherwise a number is read, and when none can be read the result is 0.0 and text is left
        /// unchanged.
        /// </summary>
        private static double ParseFactor(ref string text)
        {
            if (SkipWhitespace(ref text) == '(')
            {
                Advance(ref text);
                double num = Solve(ref text);
                if (SkipWhitespace(ref text) != ')')
                    throw new Exception(StringTable.Lz());
                Advance(ref text);
                return num;
            }
            string remenant;
            double real = ParseReal(text, out remenant);
            text = remenant;
            return real;
        }

        /// <summary>
        /// Digits, '.' and lowercase 'e' are always accepted; a sign is accepted only where
        /// allowSign permits.
        /// </summary>
        private static bool IsNumberChar(char c, bool allowSign)
        {
            if (char.IsDigit(c) || c == '.' || c == 'e')
                return true;
            if (allowSign)
            {
                if (c == '-' || c == '+')
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A sign is allowed only as the first character or right after 'e', so "1e-3" is read
        /// whole, while "3-5" stops at 3 and leaves "-5" for Solve to treat as subtraction. The
        /// invariant culture makes '.' the decimal point whatever the user's locale.
        /// </summary>
        public static double ParseReal(string src, out string remenant)
        {
            int index = 0;
            int length = src.Length;
            for (; index < length && char.IsWhiteSpace(src[index]); ++index)
            {
            }
            StringBuilder stringBuilder = new StringBuilder();
            bool allowSign = true;
            while (index < length && IsNumberChar(src[index], allowSign))
            {
                char c = src[index];
                stringBuilder.Append(c);
                index++;
                allowSign = false;
                if (c == 'e')
                    allowSign = true;
            }
            double result;
            if (double.TryParse(stringBuilder.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result))
            {
                remenant = src.Substring(index);
                return result;
            }
            // When no number parses, the whole input, including skipped whitespace, is handed back
            // unconsumed.
            remenant = src;
            return 0.0;
        }
    }

    public class InfoPopup : Form
    {
        private IContainer components;

        public InfoPopup()
        {
            this.InitializeComponent();
            // Translation runs after InitializeComponent, so it acts on the values the resources
            // have just applied.
            Translator.TranslateControl(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoPopup));
            this.SuspendLayout();
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = StringTable.lA();
            this.ResumeLayout(false);
        }
    }
}
