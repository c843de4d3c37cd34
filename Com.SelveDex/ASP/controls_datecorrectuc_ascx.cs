namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/Controls/DateCorrectUC.ascx; its code-behind builds the control tree.
    /// </summary>
    public class controls_datecorrectuc_ascx : global::Com.SelveDex.Controls.DateCorrectUC {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_datecorrectuc_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/DateCorrectUC.ascx";
        }
    }
}
