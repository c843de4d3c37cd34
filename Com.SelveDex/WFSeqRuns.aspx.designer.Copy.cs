#pragma warning disable 1591

namespace Com.SelveDex {
    
    
    public partial class WFSeqRuns {
        
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
        
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        
        protected global::Com.SelveDex.Controls.Dns.DnWFSeq dnWFSeq;
        
        protected global::System.Web.UI.WebControls.Localize Localize1;
        
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnWfRun;
        
        protected global::System.Web.UI.HtmlControls.HtmlImage dnDesignImg;
        
        protected global::System.Web.UI.WebControls.Localize dnDesignText;
        
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnDesign;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dnNext;
        
        /// <summary>
        /// Grid that the code-behind rebinds after a cancel command so the list reflects it.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        
        /// <summary>
        /// Data source whose created filter the code-behind adjusts in its AfterCreateFilter
        /// handler.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
#pragma warning restore 1591
