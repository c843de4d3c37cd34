/*
 * Renders a tr element, keeping its declared child content as child controls inside it.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.Items
{
    [PersistChildren(true), ParseChildren(false)]
    public class TrItem : WebControl
    {
        public TrItem()
            : base(HtmlTextWriterTag.Tr)
        {
        }
    }
}
