/*
 * Declares the protected control fields of the DataArchiveDetail page class. At runtime ASP.NET
 * fills each field with the control whose ID matches the field name, so renaming a field means
 * also renaming that control ID.
 */
using System.Data.Objects;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    public partial class DataArchiveDetail : PageBase {
        protected BackToListButton backToListButton;
        protected HtmlAnchor dnModelInfo;
        protected HtmlAnchor dnDatas;
        protected HtmlAnchor dnDataDetail;
        protected HtmlAnchor dnArchive;
        protected DataArchiveGrid gvData;
    }
}
