namespace Com.SelveDex.Controls {
    
    
    /// <summary>
    /// Třída DeleteOldDataRowUC.
    /// </summary>
    /// <remarks>
    /// Automaticky generovaná třída.
    /// 
    ///        Upozornění: Pokud chcete provést změnu, upravte soubor s deklarací umístěný v adresáři (časté u ASP.NET nebo
    ///        soubor s kódem skrytým před tímto projektem. Tato změna bude pak ztracena při překopírování souboru.
    /// </remarks>
    public partial class DeleteOldDataRowUC {
        
        /// <summary>
        /// Control title.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem title;
        
        /// <summary>
        /// Control chb.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chb;
        
        /// <summary>
        /// Control iiValue.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem iiValue;
    }
}
