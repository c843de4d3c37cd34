using System;
using Com.SelveDex.Common.Entities;
using System.Web.UI;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Defines the DnClassDefMasterDetailRelation dynamic web control that can be embedded in a web page.
    /// Dynamic web controls are used to implement the Plug and Play mechanism.
    /// </summary>
    public sealed class DnClassDefMasterDetailRelation : Control
    {
        private Boolean _ShowSeznam = false;
        private Boolean _ShowDetail = false;
        private ClassDef _ClassDef = null;
        private ClassDefMDRelation _ClassDefMDRelation = null;
        private Int32? _ClassDefMDRelationId = null;
        private String _ClassDefMDRelationName = null;

        /// <summary>
        /// Enables or disables displaying the master and detail relation.
        /// </summary>
        public Boolean ShowSeznam { get { return _ShowSeznam; } set { _ShowSeznam = value; } }

        /// <summary>
        /// Enables or disables displaying the master and detail relation.
        /// </summary>
        public Boolean ShowDetail { get { return _ShowDetail; } set { _ShowDetail = value; } }

        /// <summary>
        /// Gets or sets the ClassDef entity.
        /// </summary>
        public ClassDef ClassDef { get { return _ClassDef; } set { _ClassDef = value; } }

        /// <summary>
        /// Gets or sets the ClassDefMDRelation entity.
        /// </summary>
        public ClassDefMDRelation ClassDefMDRelation { get { return _ClassDefMDRelation; } set { _ClassDefMDRelation = value; } }

        /// <summary>
        /// Gets or sets the ClassDefMDRelation entity ID.
        /// </summary>
        public Int32? ClassDefMDRelationId { get { return _ClassDefMDRelationId; } set { _ClassDefMDRelationId = value; } }

        /// <summary>
        /// Gets or sets the ClassDefMDRelation entity name.
        /// </summary>
        public String ClassDefMDRelationName { get { return _ClassDefMDRelationName; } set { _ClassDefMDRelationName = value; } }

        /// <summary>
        /// Builds the markup of the dynamic control and adds it to the control collection.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The base handler runs first so that any PreRender subscribers on this control have
            // fired before the properties are read to build the placeholder.
            base.OnPreRender(e);
            // This starts empty so that when no flag and entity combination matches, an empty
            // literal is still added and the control renders nothing.
            String html = String.Empty;

            // Display master and detail relations list.
            if (this.ShowSeznam && this.ClassDef != null)
            {
                // The list is keyed by the owning ClassDef. A set ClassDef takes precedence, and
                // ClassDefMDRelation.ClassDefId is used only when ClassDef is null. For example, a
                // ClassDef.Id of 12 yields a token containing dnCdmdrsc-12.
                html = html + "{@cms:DnClassDefMasterDetailRelationSeznamConstructor:dnCdmdrsc-" + this.ClassDef.Id + ":LPM-DEVELOPMENT/ClassDefMasterDetailRelation/" + C.SysW_AlwaysDesign + "}";
            }
            else if (this.ShowSeznam && this.ClassDefMDRelation != null)
            {
                html = html + "{@cms:DnClassDefMasterDetailRelationSeznamConstructor:dnCdmdrsc-" + this.ClassDefMDRelation.ClassDefId + ":LPM-DEVELOPMENT/ClassDefMasterDetailRelation/" + C.SysW_AlwaysDesign + "}";
            }
            // Display master and detail relations list and detail.
            if (this.ShowDetail && this.ClassDefMDRelation != null)
            {
                // The list and detail flags are independent. With both set, both tokens are
                // appended, with the list first. A loaded entity takes precedence over the
                // separate ClassDefMDRelationId and ClassDefMDRelationName properties.
                html = html + "{@cms:DnClassDefMasterDetailRelationDetailConstructor:dnCdmdrdc-" + this.ClassDefMDRelation.Id + ":LPM-DEVELOPMENT/ClassDefMasterDetailRelation/" + C.P_Detail + "/" + C.P_Id + "-" + this.ClassDefMDRelation.Id + "}";
            }
            else
            {
                if (this.ShowDetail && ClassDefMDRelationId != null)
                {
                    // This branch is reached only when no entity object is set but its identifier
                    // is. The name property is appended as given and may be null, which
                    // concatenates as nothing.
                    html = html + "{@cms:DnClassDefMasterDetailRelationDetailConstructor:dnCdmdrdc-" + this.ClassDefMDRelationId.Value + ":LPM-DEVELOPMENT/ClassDefMasterDetailRelation/" + C.P_Detail + "/" + C.P_Id + "-" + this.ClassDefMDRelationName + "}";
                }
                else if (this.ShowDetail && this.ClassDef != null)
                {
                    // With no existing relation to open, a new-item editor is requested for the
                    // parent ClassDef. The token ends right after the C.P_PCdId prefix and its
                    // dash.
                    html = html + "{@cms:DnClassDefMasterDetailRelationDetailConstructor:dnCdmdrdc-" + this.ClassDef.Id + ":LPM-DEVELOPMENT/ClassDefMasterDetailRelation/" + C.P_New + "/" + C.P_PCdId + "-" + "}";
                }
            }

            LiteralControl LC = new LiteralControl();
            LC.Text = html;
            LC.EnableViewState = false; //bez EnableViewState je problem pri opakovani aktualni stranky (v pripade chyby validace, nez se exekuce dostane do DN, se nezobrazi aktualni haodnota Control.ID a postBack parametr)
            // The literal is added in PreRender, after the control tree is built, so it is
            // rendered in this same request. Each PreRender call adds another literal.
            this.Controls.Add(LC);
        }
    }
}
