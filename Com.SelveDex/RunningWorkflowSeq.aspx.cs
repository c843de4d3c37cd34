/*
 * Declares the protected control fields of the RunningWorkflowSeq page class. At runtime ASP.NET
 * fills each field with the control whose ID exactly matches the field name.
 */
using System.Data.Objects;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    public partial class RunningWorkflowSeq : PageBase {
        protected BackToListButton backButton;
        protected ReloadGridButton ReloadGridButton1;
        protected DnModel dnModel;
        protected DnWFSeq dnWFSeq;
        protected HtmlAnchor dnRunWf;
        protected Localize ldnRunWf;
        protected Localize modelQueryText;
        /// <summary>
        /// ModelId keeps its capital letter because the field name must equal the control ID
        /// exactly.
        /// </summary>
        protected DropDownItem ModelId;
        protected GridViewFce gvData;
        /// <summary>
        /// This is an Entity Framework data source control, which queries entities on behalf of
        /// data-bound controls such as grids.
        /// </summary>
        protected EntityObjectDataSource odsData;
    }
}
