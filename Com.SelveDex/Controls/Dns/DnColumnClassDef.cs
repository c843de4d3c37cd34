using System;
using Com.SelveDex.Common.Entities;
using System.Web.UI;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Defines the DnColumnClassDef dynamic web control that can be embedded in a web page.
    /// Dynamic web controls are used to implement the Plug and Play mechanism.
    /// </summary>
    public sealed class DnColumnClassDef : Control
    {
        private Boolean _ShowSeznam = false;
        private Boolean _ShowDetail = false;
        private ClassDef _ClassDef = null;
        private Query _Query = null;
        private ColumnClassDef _ColumnClassDef = null;
        private Int32? _ColumnClassDefId = null;
        private String _ColumnClassDefName = null;

        /// <summary>
        /// Enables or disables displaying the column&lt;-&gt;classDef relation.
        /// </summary>
        public Boolean ShowSeznam { get { return _ShowSeznam; } set { _ShowSeznam = value; } }

        /// <summary>
        /// Enables or disables displaying the column&lt;-&gt;classDef relation.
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
        /// Gets or sets the ColumnClassDef entity.
        /// </summary>
        public ColumnClassDef ColumnClassDef { get { return _ColumnClassDef; } set { _ColumnClassDef = value; } }

        /// <summary>
        /// Gets or sets the ColumnClassDef entity ID.
        /// </summary>
        public Int32? ColumnClassDefId { get { return _ColumnClassDefId; } set { _ColumnClassDefId = value; } }

        /// <summary>
        /// Gets or sets the ColumnClassDef entity name.
        /// </summary>
        public String ColumnClassDefName { get { return _ColumnClassDefName; } set { _ColumnClassDefName = value; } }

        /// <summary>
        /// Builds the markup of the dynamic control and adds it to the control collection.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The base handler runs first so that PreRender subscribers fire before the properties
            // below are read.
            base.OnPreRender(e);
            // An empty string is rendered when no branch matches, for example when both flags are
            // false.
            String html = String.Empty;

            // Display column<->classDef relation list.
            if (this.ShowSeznam && this.ClassDef != null)
            {
                // The list may belong either to a ClassDef or to a Query, and ClassDef wins when
                // both are set. Both owners use the same dnCcsc- prefix, so a ClassDef with Id 5
                // and a Query with Id 5 produce the same token.
                html = html + "{@cms:DnColumnClassDefSeznamConstructor:dnCcsc-" + this.ClassDef.Id + ":LPM-DEVELOPMENT/ColumnClassDef/" + C.SysW_AlwaysDesign + "}";
            }
            else if (this.ShowSeznam && this.Query != null)
            {
                html = html + "{@cms:DnColumnClassDefSeznamConstructor:dnCcsc-" + this.Query.Id + ":LPM-DEVELOPMENT/ColumnClassDef/" + C.SysW_AlwaysDesign + "}";
            }
            // Display column<->classDef relation list and the detail.
            if (this.ShowDetail && this.ColumnClassDef != null)
            {
                // The detail token is appended after any list token, so one control can render
                // both. The entity takes precedence over ColumnClassDefId and ColumnClassDefName,
                // and its Name goes after the C.P_Id prefix.
                html = html + "{@cms:DnColumnClassDefDetailConstructor:dnCcdc-" + this.ColumnClassDef.Id + ":LPM-DEVELOPMENT/ColumnClassDef/" + C.P_Detail + "/" + C.P_Id + "-" + this.ColumnClassDef.Name + "}";
            }
            else
            {
                if (this.ShowDetail && this.ColumnClassDefId != null)
                {
                    // This is used only when no entity is set. ColumnClassDefName may be null,
                    // which leaves the part after the dash empty.
                    html = html + "{@cms:DnColumnClassDefDetailConstructor:dnCcdc-" + this.ColumnClassDefId.Value + ":LPM-DEVELOPMENT/ColumnClassDef/" + C.P_Detail + "/" + C.P_Id + "-" + this.ColumnClassDefName + "}";
                }
                else if (this.ShowDetail && this.ClassDef != null)
                {
                    // A new-item editor is requested when nothing existing is identified. The
                    // parent type is told apart by the prefix, C.P_PCdId here and C.P_PQeId for a
                    // Query, and ClassDef is checked before Query.
                    html = html + "{@cms:DnColumnClassDefDetailConstructor:dnCcdc-" + this.ClassDef.Id + ":LPM-DEVELOPMENT/ColumnClassDef/" + C.P_New + "/" + C.P_PCdId + "-" + "}";
                }
                else if (this.ShowDetail && this.Query != null)
                {
                    html = html + "{@cms:DnColumnClassDefDetailConstructor:dnCcdc-" + this.Query.Id + ":LPM-DEVELOPMENT/ColumnClassDef/" + C.P_New + "/" + C.P_PQeId + "-" + "}";
                }
            }

            LiteralControl LC = new LiteralControl();
            LC.Text = html;
            LC.EnableViewState = false; //bez EnableViewState je problem pri opakovani aktualni stranky (v pripade chyby validace, nez se exekuce dostane do DN, se nezobrazi aktualni haodnota Control.ID a postBack parametr)
            // Adding the literal during PreRender makes it part of this request's output. Each
            // call appends a new literal rather than replacing one.
            this.Controls.Add(LC);
        }


    }
}
