using System;
using Com.SelveDex.Common.Entities;
using System.Web.UI;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Defines the DnDataScheme dynamic web control that can be embedded in a web page.
    /// Dynamic web controls are used to implement the Plug and Play mechanism.
    /// </summary>
    public sealed class DnDataScheme : Control
    {
        private Boolean _ShowSeznam = false;
        private Boolean _ShowDetail = false;
        private ClassDef _ClassDef = null;
        private DataScheme _DataScheme = null;
        private Int32? _DataSchemeId = null;
        private String _DataSchemeName = null;

        /// <summary>
        /// Enables or disables displaying the data scheme SQL code.
        /// </summary>
        public Boolean ShowSeznam { get { return _ShowSeznam; } set { _ShowSeznam = value; } }

        /// <summary>
        /// Enables or disables displaying the data scheme SQL code.
        /// </summary>
        public Boolean ShowDetail { get { return _ShowDetail; } set { _ShowDetail = value; } }

        /// <summary>
        /// Gets or sets the ClassDef entity.
        /// </summary>
        public ClassDef ClassDef { get { return _ClassDef; } set { _ClassDef = value; } }

        /// <summary>
        /// Gets or sets the DataScheme entity.
        /// </summary>
        public DataScheme DataScheme { get { return _DataScheme; } set { _DataScheme = value; } }

        /// <summary>
        /// Gets or sets the DataScheme entity ID.
        /// </summary>
        public Int32? DataSchemeId { get { return _DataSchemeId; } set { _DataSchemeId = value; } }

        /// <summary>
        /// Gets or sets the DataScheme entity name.
        /// </summary>
        public String DataSchemeName { get { return _DataSchemeName; } set { _DataSchemeName = value; } }

        /// <summary>
        /// Builds the markup of the dynamic control and adds it to the control collection.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The base handler runs first so that PreRender subscribers fire before the properties
            // are read.
            base.OnPreRender(e);
            // This stays empty when no branch matches.
            String html = String.Empty;

            // Display the data scheme SQL code list.
            if (this.ShowSeznam && this.ClassDef != null)
            {
                // The list belongs to a ClassDef. A set ClassDef takes precedence, and
                // DataScheme.ClassDefId is used only when ClassDef is null, with its own
                // dnDscscds- prefix.
                html = html + "{@cms:DnDataSchemeSeznamConstructor:dnDscsc-" + this.ClassDef.Id + ":LPM-DEVELOPMENT/DataScheme/" + C.SysW_AlwaysDesign + "}";
            }
            else if (this.ShowSeznam && this.DataScheme != null)
            {
                html = html + "{@cms:DnDataSchemeSeznamConstructor:dnDscscds-" + this.DataScheme.ClassDefId + ":LPM-DEVELOPMENT/DataScheme/" + C.SysW_AlwaysDesign + "}";
            }
            // Display the data scheme SQL code detail.
            if (this.ShowDetail && this.DataScheme != null)
            {
                // The detail token is appended after any list token. A loaded DataScheme takes
                // precedence over DataSchemeId and DataSchemeName, and its Name goes after the
                // C.P_Id prefix.
                html = html + "{@cms:DnDataSchemeDetailConstructor-" + this.DataScheme.Id + ":LPM-DEVELOPMENT/DataScheme/" + C.P_Detail + "/" + C.P_Id + "-" + this.DataScheme.Name + "}";
            }
            else
            {
                if (this.ShowDetail && this.DataSchemeId != null)
                {
                    // This is used only when no DataScheme object is set. A null DataSchemeName
                    // leaves the text after the dash empty.
                    html = html + "{@cms:DnDataSchemeDetailConstructor-" + this.DataSchemeId.Value + ":LPM-DEVELOPMENT/DataScheme/" + C.P_Detail + "/" + C.P_Id + "-" + this.DataSchemeName + "}";
                }
                else if (this.ShowDetail && this.ClassDef != null)
                {
                    // When nothing existing is identified, a new-item editor is requested under
                    // the parent ClassDef. The token ends right after the C.P_PCdId prefix and its
                    // dash.
                    html = html + "{@cms:DnDataSchemeDetailConstructor-" + this.ClassDef.Id + ":LPM-DEVELOPMENT/DataScheme/" + C.P_New + "/" + C.P_PCdId + "-" + "}";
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
