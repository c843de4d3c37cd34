namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/Controls/ImportColumnUC.ascx.
    /// </summary>
    public class controls_importcolumnuc_ascx : global::Com.SelveDex.Controls.ImportColumnUC {
    }
}
