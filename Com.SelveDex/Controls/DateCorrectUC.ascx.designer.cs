namespace Com.SelveDex.Controls {
    
    
    /// <summary>
    /// Třída DateCorrectUC.
    /// </summary>
    /// <remarks>
    /// Automaticky generovaná třída.
    /// 
    ///        Upozornění: Pokud chcete provést změnu, upravte soubor s deklarací umístěný v adresáři (časté u ASP.NET nebo
    ///        soubor s kódem skrytým před tímto projektem. Tato změna bude pak ztracena při překopírování souboru.
    /// </remarks>
    public partial class DateCorrectUC {
        
        /// <summary>
        /// Control lSD.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink lSD;
        
        /// <summary>
        /// Control chbDel.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chbDel;
        
        /// <summary>
        /// Control dFrom.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DateTimeItem dFrom;
        
        /// <summary>
        /// Control dTo.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DateTimeItem dTo;
    }
}
