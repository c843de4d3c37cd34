using System;
using Com.SelveDex.Common.Entities;
using System.Web.UI;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Defines the DnControlOperation dynamic web control that can be embedded in a web page.
    /// Dynamic web controls are used to implement the Plug and Play mechanism.
    /// </summary>
    public sealed class DnControlOperation : Control
    {
        private Boolean _ShowSeznam = false;
        private Boolean _ShowDetail = false;
        private ClassDef _ClassDef = null;
        private Query _Query = null;
        private ContentPage _ContentPage = null;
        private ControlOperation _ControlOperation = null;
        private Int32? _ControlOperationId = null;
        private String _ControlOperationName = null;

        /// <summary>
        /// Displays the ControlOperations list.
        /// </summary>
        public Boolean ShowSeznam { get { return _ShowSeznam; } set { _ShowSeznam = value; } }

        /// <summary>
        /// Displays the ControlOperation detail.
        /// </summary>
        public Boolean ShowDetail { get { return _ShowDetail; } set { _ShowDetail = value; } }

        /// <summary>
        /// Gets or sets the ClassDef entity.
        /// </summary>
        public ClassDef ClassDef { get { return _ClassDef; } set { _ClassDef = value; } }

        /// <summary>
        /// Gets or sets the Query entity.
        /// </summary>
        public Query Query { get { return _Query; } set { _Query = value; } }

        /// <summary>
        /// Gets or sets the ContentPage entity.
        /// </summary>
        public ContentPage ContentPage { get { return _ContentPage; } set { _ContentPage = value; } }

        /// <summary>
        /// Gets or sets the ControlOperation entity.
        /// </summary>
        public ControlOperation ControlOperation { get { return _ControlOperation; } set { _ControlOperation = value; } }

        /// <summary>
        /// Gets or sets the ControlOperation entity ID.
        /// </summary>
        public Int32? ControlOperationId { get { return _ControlOperationId; } set { _ControlOperationId = value; } }

        /// <summary>
        /// Gets or sets the ControlOperation entity name.
        /// </summary>
        public String ControlOperationName { get { return _ControlOperationName; } set { _ControlOperationName = value; } }

        /// <summary>
        /// Builds the markup of the dynamic control and adds it to the control collection.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The base handler runs first so that PreRender subscribers fire before the owner
            // properties are read.
            base.OnPreRender(e);
            // This stays empty when no flag and owner combination matches.
            String html = String.Empty;

            // Display the ControlOperations list.
            if (this.ShowSeznam && this.ClassDef != null)
            {
                // A ControlOperation list can belong to a ClassDef, a Query or a ContentPage.
                // These are checked in that order, and only the first one set is used.
                html = html + "{@cms:DnControlOperationSeznamConstructor:dnCoscc-" + this.ClassDef.Id + ":LPM-DEVELOPMENT/ControlOperation/" + C.SysW_AlwaysDesign + "}";
            }
            else if (this.ShowSeznam && this.Query != null)
            {
                // Each owner type has its own prefix, dnCoscc-, dnCoscq- or dnCoscp-, so equal Ids
                // of different owner types still give distinct tokens.
                html = html + "{@cms:DnControlOperationSeznamConstructor:dnCoscq-" + this.Query.Id + ":LPM-DEVELOPMENT/ControlOperation/" + C.SysW_AlwaysDesign + "}";
            }
            else if (this.ShowSeznam && this.ContentPage != null)
            {
                html = html + "{@cms:DnControlOperationSeznamConstructor:dnCoscp-" + this.ContentPage.Id + ":LPM-DEVELOPMENT/ControlOperation/" + C.SysW_AlwaysDesign + "}";
            }
            // Display the ControlOperation detail.
            if (this.ShowDetail && this.ControlOperation != null)
            {
                // The detail token follows any list token. A loaded ControlOperation takes
                // precedence over ControlOperationId and ControlOperationName, and its Name goes
                // after the C.P_Id prefix.
                html = html + "{@cms:DnControlOperationDetailConstructor-" + this.ControlOperation.Id + ":LPM-DEVELOPMENT/ControlOperation/" + C.P_Detail + "/" + C.P_Id + "-" + this.ControlOperation.Name + "}";
            }
            else
            {
                if (this.ShowDetail && this.ControlOperationId != null)
                {
                    // This is used only when no entity object is set. A null ControlOperationName
                    // leaves the text after the dash empty.
                    html = html + "{@cms:DnControlOperationDetailConstructor-" + this.ControlOperationId.Value + ":LPM-DEVELOPMENT/ControlOperation/" + C.P_Detail + "/" + C.P_Id + "-" + this.ControlOperationName + "}";
                }
                // Display the ControlOperation detail for new entity
                else if (this.ShowDetail && this.ClassDef != null)
                {
                    // The new-item branches follow the same ClassDef, Query, ContentPage order as
                    // the list branches. All three use the C.P_PCoId prefix, so the owner type is
                    // not distinguished in this token, and only the owner's Id differs.
                    html = html + "{@cms:DnControlOperationDetailConstructor-" + this.ClassDef.Id + ":LPM-DEVELOPMENT/ControlOperation/" + C.P_New + "/" + C.P_PCoId + "-" + "}";
                }
                else if (this.ShowDetail && this.Query != null)
                {
                    html = html + "{@cms:DnControlOperationDetailConstructor-" + this.Query.Id + ":LPM-DEVELOPMENT/ControlOperation/" + C.P_New + "/" + C.P_PCoId + "-" + "}";
                }
                else if (this.ShowDetail && this.ContentPage != null)
                {
                    html = html + "{@cms:DnControlOperationDetailConstructor-" + this.ContentPage.Id + ":LPM-DEVELOPMENT/ControlOperation/" + C.P_New + "/" + C.P_PCoId + "-" + "}";
                }
            }

            LiteralControl LC = new LiteralControl();
            LC.Text = html;
            LC.EnableViewState = false; //bez EnableViewState je problem pri opakovani aktualni stranky (v pripade chyby validace, nez se exekuce dostane do DN, se nezobrazi aktualni haodnota Control.ID a postBack parametr)
            // The literal is rendered in this request. Each PreRender call adds one more literal.
            this.Controls.Add(LC);
        }


    }
}
