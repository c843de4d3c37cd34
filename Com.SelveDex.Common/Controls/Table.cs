/*
 * Renders a table element, keeping its declared child content as child controls inside it.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls
{
    [ParseChildren(false), PersistChildren(true)]
    public class Table : WebControl
    {
        public Table()
            : base(HtmlTextWriterTag.Table)
        {
        }
    }
}
