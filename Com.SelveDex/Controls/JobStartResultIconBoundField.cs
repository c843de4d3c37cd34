/*
 * Grid column that renders a job start log row as a status icon in raw HTML, reading the whole
 * JobStartLog from the row's DataItem rather than the DataField value. The image depends on
 * whether ResultInfo is present, and a ResultErrorId wraps the image in a link.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.DataBoundFields;
using System.Web.UI;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls
{
    public sealed class JobStartResultIconBoundField : DataBoundFieldBase
    {
        public JobStartResultIconBoundField() : base()
        {
            DataField = "DateCreated";
            // Encoding is off because GetValue returns markup; ResultInfo is encoded separately
            // before it goes into the title attribute.
            HtmlEncode = false;
            ItemStyle.Width = Unit.Pixel(25);
            ItemStyle.HorizontalAlign = HorizontalAlign.Center;
        }
        protected override object GetValue(Control controlContainer)
        {
            JobStartLog jsl = (JobStartLog)((GridViewRow)controlContainer).DataItem;

            string imageUrl = (jsl.ResultInfo == null) ? "/Skins/Default/Information16.gif" : "/Skins/Default/Tip16.gif";
            // A null ResultInfo leaves placeholder {1} empty; for example, an OK row with no error
            // id renders an img with alt='OK' and no title.
            string infoValue = (jsl.ResultInfo == null) ? null
                : "title='" + HttpUtility.HtmlEncode(jsl.ResultInfo).Replace(Environment.NewLine, "<br />") + "'";
            string resultText = (jsl.Result == JobStartResult.OK) ? "OK" : "Error";
            if (jsl.ResultErrorId.HasValue == true)
            {
                return string.Format("<a href='{3}'><img src='{2}' alt='{0}' {1} /></a>", resultText, infoValue, imageUrl, jsl.ResultErrorId);
            }
            return string.Format("<img src='{2}' alt='{0}' {1} />", resultText, infoValue, imageUrl);
        }
    }
}
