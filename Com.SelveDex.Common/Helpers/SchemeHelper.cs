/*
 * Renders a scheme of objects as a script block whose window.onload body is filled in by a
 * subclass. RenderObjects clears the panels, opens the script, lets RenderAllObjectAndRelation
 * write into two builders, and then closes the script into the Literal. GetAnchors turns a string
 * of digit codes into a JavaScript array of anchor names. MoveToTopLeft shifts a list of objects
 * so its smallest X and Y both equal MinPosition. The static defaults are public, writable fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Helpers
{
    public abstract class SchemeHelper<TData>
    {
        #region Public Constructors
        /// <summary>
        /// A static constructor runs once for each closed generic type, so every
        /// SchemeHelper&lt;T&gt; keeps its own copy of these fields.
        /// </summary>
        static SchemeHelper()
        {
            MinPosition = 65;
            ForeColorDefault = Color.Black.ToArgb();
            // ToArgb packs the color as an int with alpha 255.
            BackColorDefault = Color.FromArgb(238, 238, 239).ToArgb();
        }

        protected SchemeHelper()
        {
        }
        #endregion

        #region Public Fields
        public static int MinPosition;
        public static int ForeColorDefault;
        public static int BackColorDefault;
        #endregion

        #region Public methods
        public void RenderObjects(Panel pJS, Panel pRelations, Literal lJS, TData data, bool editMode)
        {
            pJS.Controls.Clear();
            // pRelations is optional and is still passed on to the subclass when it is null.
            if (pRelations != null)
            {
                pRelations.Controls.Clear();
            }
            var sb = new StringBuilder(5000);
            var sbLine = new StringBuilder(5000);
            sbLine.Append("<SCRIPT language=Javascript>\n window.onload=function(){");
            // With null data, the script is written with an empty onload body.
            if (data != null)
            {
                RenderAllObjectAndRelation(pJS, pRelations, data, editMode, sb, sbLine);
            }
            // Text the subclass writes to sbLine comes before the text it writes to sb.
            sbLine.Append(sb.ToString());
            sbLine.Append(" \n}\n </SCRIPT>");
            lJS.Text = sbLine.ToString();
        }
        #endregion

        #region private members
        protected abstract void RenderAllObjectAndRelation(Panel pJS, Panel pRelations, TData data, bool editMode, StringBuilder sb, StringBuilder sbLine);

        /// <summary>
        /// Returns either a JavaScript array literal or "null". For "1357" it returns
        /// ['Left','Top','Right','Bottom']. Output order follows the checks below, not the input,
        /// and repeated digits appear once.
        /// </summary>
        protected string GetAnchors(string points)
        {
            var a = new StringBuilder(100);
            if (string.IsNullOrEmpty(points) || points == "0000000")
            {
                return "null";
            }
            
            // Characters other than 1 to 8 are ignored, so a string made only of such characters
            // ends up in the final "null" return.
            if (points.Contains('1'))
            {
                a.Append(",'Left'");
            }
            if (points.Contains('2'))
            {
                a.Append(",'TopLeft'");
            }
            if (points.Contains('3'))
            {
                a.Append(",'Top'");
            }
            if (points.Contains('4'))
            {
                a.Append(",'TopRight'");
            }
            if (points.Contains('5'))
            {
                a.Append(",'Right'");
            }
            if (points.Contains('6'))
            {
                a.Append(",'BottomRight'");
            }
            if (points.Contains('7'))
            {
                a.Append(",'Bottom'");
            }
            if (points.Contains('8'))
            {
                a.Append(",'BottomLeft'");
            }
            if (a.Length != 0)
            {
                // Substring(1) drops the leading comma.
                return "[" + a.ToString().Substring(1) + "]";
            }
            return "null";
        }

        /// <summary>
        /// Objects at (100,200) and (150,180) give left 100 and top 180, so the shifts are 35 and
        /// 115 and the objects move to (65,85) and (115,65). Objects left of or above MinPosition
        /// move right or down. An empty list is left unchanged.
        /// </summary>
        public static void MoveToTopLeft(DataSchemeObjectList dataSchemeObjects)
        {
            if (dataSchemeObjects != null)
            {
                Int32? left = null, top = null;
                for (int i = 0; i < dataSchemeObjects.Count; i++)
                {
                    var map = dataSchemeObjects[i];
                    if (left == null || left > map.X)
                        left = map.X;
                    if (top == null || top > map.Y)
                        top = map.Y;
                }
                if (left != null)
                {
                    int minPosition = left.Value - MinPosition;
                    // top is set in the same loop iterations as left, so it has a value whenever
                    // left does.
                    int minPositionY = top.Value - MinPosition;
                    for (int i = 0; i < dataSchemeObjects.Count; i++)
                    {
                        var objectMap = dataSchemeObjects[i];
                        objectMap.X -= minPosition;
                        objectMap.Y -= minPositionY;
                    }
                }
            }
        }
        #endregion
    }
}
