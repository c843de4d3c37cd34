using System;
using Com.SelveDex.Common.Entities;
using System.Web.UI;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Defines the DnDataParameter dynamic web control that can be embedded in a web page.
    /// Dynamic web controls are used to implement the Plug and Play mechanism.
    /// </summary>
    public sealed class DnDataParameter : Control
    {
        private Boolean _ShowSeznam = false;
        private Boolean _ShowDetail = false;
        private Model _Model = null;
        private DataParameter _DataParameter = null;
        private Int32? _DataParameterId = null;
        private String _DataParameterCode = null;

        /// <summary>
        /// Displays the DataParameters list.
        /// </summary>
        public Boolean ShowSeznam { get { return _ShowSeznam; } set { _ShowSeznam = value; } }

        /// <summary>
        /// Displays the DataParameter detail.
        /// </summary>
        public Boolean ShowDetail { get { return _ShowDetail; } set { _ShowDetail = value; } }

        /// <summary>
        /// Gets or sets the Model entity.
        /// </summary>
        public Model Model { get { return _Model; } set { _Model = value; } }

        /// <summary>
        /// Gets or sets the DataParameter entity.
        /// </summary>
        public DataParameter DataParameter { get { return _DataParameter; } set { _DataParameter = value; } }

        /// <summary>
        /// Gets or sets the DataParameter entity ID.
        /// </summary>
        public Int32? DataParameterId { get { return _DataParameterId; } set { _DataParameterId = value; } }

        /// <summary>
        /// Gets or sets the DataParameter entity code.
        /// </summary>
        public String DataParameterCode { get { return _DataParameterCode; } set { _DataParameterCode = value; } }

        /// <summary>
        /// Builds the markup of the dynamic control and adds it to the control collection.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The base handler runs first so that PreRender subscribers fire before Model and
            // DataParameter are read.
            base.OnPreRender(e);
            // This stays empty when no branch matches.
            String html = String.Empty;

            // Display the DataParameters list.
            if (this.ShowSeznam && this.Model != null)
            {
                // The list belongs to a Model. Model takes precedence, and DataParameter.ModelId
                // is used only when Model is null.
                html = html + "{@cms:DnDataParameterSeznamConstructor:dnDpsmc-" + this.Model.Id + ":LPM-DEVELOPMENT/DataParameter/" + C.SysW_AlwaysDesign + "}";
            }
            else if (this.ShowSeznam && this.DataParameter != null)
            {
                // The two sources use different prefixes, dnDpsmc- and dnDpsmdp-, so the same
                // ModelId produces different tokens depending on which property supplied it.
                html = html + "{@cms:DnDataParameterSeznamConstructor:dnDpsmdp-" + this.DataParameter.ModelId + ":LPM-DEVELOPMENT/DataParameter/" + C.SysW_AlwaysDesign + "}";
            }
            // Display the DataParameter detail.
            if (this.ShowDetail && this.DataParameter != null)
            {
                html = html + "{@cms:DnDataParameterDetailConstructor-" + this.DataParameter.Id + ":LPM-DEVELOPMENT/DataParameter/" + C.P_Detail + "/" + C.P_Id + "-" + this.DataParameter.Code + "}";
            }
            else if (this.ShowDetail && this.DataParameterId != null)
            {
                html = html + "{@cms:DnDataParameterDetailConstructor-" + this.DataParameterId.Value + ":LPM-DEVELOPMENT/DataParameter/" + C.P_Detail + "/" + C.P_Id + "-" + this.DataParameterCode + "}";
            }
            else if (this.ShowDetail && this.Model != null)
            {
                html = html + "{@cms:DnDataParameterDetailConstructor-" + this.Model.Id + ":LPM-DEVELOPMENT/DataParameter/" + C.P_New + "/" + C.P_PMoId + "-" + "}";
            }

            LiteralControl LC = new LiteralControl();
            LC.Text = html;
            LC.EnableViewState = false; //bez EnableViewState je problem pri opakovani aktualni stranky (v pripade chyby validace, nez se exekuce dostane do DN, se nezobrazi aktualni haodnota Control.ID a postBack parametr)
            // The literal is rendered in this request. Each PreRender call adds one more literal.
            this.Controls.Add(LC);
        }
    }
}
