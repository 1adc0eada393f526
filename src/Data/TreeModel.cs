/*
 * Keeps a flat list of TextNode entries together with tree-wide flags, two outline styles and a
 * fixed indent. GetMaxHeight walks the list and asks each node to measure its text, so the result
 * follows the nodes' current fonts and strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;

namespace Data
{
    class TreeModel
    {
        private bool expanded = true;
        private bool visible = true;
        private Outline primaryOutline = new Outline();
        private Outline secondaryOutline = new Outline();
        private List<TextNode> nodes = new List<TextNode>();

        public bool Expanded
        {
            get
            {
                return expanded;
            }
            set
            {
                expanded = value;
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
        public Outline PrimaryOutline
        {
            get
            {
                return primaryOutline;
            }
            set
            {
                primaryOutline = value;
            }
        }
        public Outline SecondaryOutline
        {
            get
            {
                return secondaryOutline;
            }
            set
            {
                secondaryOutline = value;
            }
        }
        public List<TextNode> Nodes
        {
            get
            {
                return nodes;
            }
            set
            {
                nodes = value;
            }
        }
        /// <summary>
        /// Constant 20 on every read; it is not stored, so it cannot be changed through this class.
        /// </summary>
        public int IndentWidth
        {
            get
            {
                return 20;
            }
        }
        /// <summary>
        /// Returns the tallest measured text height among the nodes, or 0 when the list is empty.
        /// For heights 13, 17 and 15 the running maximum goes 13, 17, 17, giving 17. Each call
        /// measures every node's text again.
        /// </summary>
        public int GetMaxHeight()
        {
            int p = 0;
            foreach (TextNode node in Nodes)
            {
                p = Math.Max(p, node.TextSize.Height);
            }
            return p;
        }
    }
}
