namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/Controls/LengthLocalizePropertyUC.ascx; its code-behind builds the control tree.
    /// </summary>
    public class controls_lengthlocalizepropertyuc_ascx : global::Com.SelveDex.Controls.LengthLocalizePropertyUC {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_lengthlocalizepropertyuc_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/LengthLocalizePropertyUC.ascx";
        }
    }
}
