namespace Com.SelveDex.Controls {
    
    
    /// <summary>
    /// Třída DataRowGridUC.
    /// </summary>
    /// <remarks>
    /// Automaticky generovaná třída.
    /// 
    ///        Upozornění: Pokud chcete provést změnu, upravte soubor s deklarací umístěný v adresáři (časté u ASP.NET nebo
    ///        soubor s kódem skrytým před tímto projektem. Tato změna bude pak ztracena při překopírování souboru.
    /// </remarks>
    public partial class DataRowGridUC {
        
        /// <summary>
        /// Control desc.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl desc;
        
        /// <summary>
        /// Control ft.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable ft;
        
        /// <summary>
        /// Control tdButton.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdButton;
        
        /// <summary>
        /// Control newLink.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newLink;
        
        /// <summary>
        /// Control dfiUserFilter.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DataFilterItem dfiUserFilter;
        
        /// <summary>
        /// Control bFiltr.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button bFiltr;
        
        /// <summary>
        /// Control bClear.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button bClear;
        
        /// <summary>
        /// Control gvItems.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::Com.SelveDex.Controls.DataRowGrid gvItems;
        
        /// <summary>
        /// Control odsData.
        /// </summary>
        /// <remarks>
        /// Automaticky generované pole.
        /// 
        ///        Upozornění: Pokud chcete provést změnu, přesuňte deklaraci pole do souboru kódu za design.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
