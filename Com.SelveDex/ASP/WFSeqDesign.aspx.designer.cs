namespace ASP {
    
    
    public partial class wfseqdesign_aspx {
        
        /// <summary>
        /// ScriptsAndStyles control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Controls.ScriptsAndStyles ScriptsAndStyles;
    }
}
