namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/Controls/ReportColumnUC.ascx; its code-behind builds the control tree.
    /// </summary>
    public class controls_reportcolumnuc_ascx : global::Com.SelveDex.Controls.ReportColumnUC {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_reportcolumnuc_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/ReportColumnUC.ascx";
        }
    }
}
