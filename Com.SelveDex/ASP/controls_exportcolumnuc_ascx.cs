namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/Controls/ExportColumnUC.ascx; its code-behind builds the control tree.
    /// </summary>
    public class controls_exportcolumnuc_ascx : global::Com.SelveDex.Controls.ExportColumnUC {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_exportcolumnuc_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/ExportColumnUC.ascx";
        }
    }
}
