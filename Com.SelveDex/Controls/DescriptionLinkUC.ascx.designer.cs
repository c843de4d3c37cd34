namespace Com.SelveDex.Controls {
    
    
    /// <summary>
    /// Třída DescriptionLinkUC.
    /// </summary>
    /// <remarks>
    /// Automaticky generovaná třída.
    /// 
    ///        Upozornění: Pokud chcete provést změnu, upravte soubor s deklarací umístěný v adresáři (časté u ASP.NET nebo
    ///        soubor s kódem skrytým před tímto projektem. Tato změna bude pak ztracena při překopírování souboru.
    /// </remarks>
    public partial class DescriptionLinkUC {
        
        /// <summary>
        /// Control desLink.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable desLink;
        
        /// <summary>
        /// Control aImg.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal aImg;
        
        /// <summary>
        /// Control img.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Image img;
        
        /// <summary>
        /// Control aTitle.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal aTitle;
        
        /// <summary>
        /// Control title.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal title;
        
        /// <summary>
        /// Control text.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal text;
    }
}
