/*
 * Narrow, centred grid column for ErrorLog rows that shows an image. The log business layer
 * derives the image URL from the row's log type.
 */
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls
{
    public class ErrorLogTypeIconBoundField : global::Com.SelveDex.Common.Controls.DataBoundFields.DataBoundFieldBase
    {
        public ErrorLogTypeIconBoundField()
            : base()
        {
            this.DataField = "Id";
            // Encoding is switched off so the built img tag renders as an image rather than as
            // text.
            this.HtmlEncode = false;
            this.ItemStyle.Width = Unit.Pixel(25);
            base.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
        }

        protected override object GetValue(Control controlContainer)
        {
            Com.SelveDex.Common.Entities.ErrorLog data = (Com.SelveDex.Common.Entities.ErrorLog)((GridViewRow)controlContainer).DataItem;
            return string.Format("<img src=\"{0}\">", BL.Instance.Log.ConvertLogTypeToIconUrl(data.LogType));
        }
    }
}
