namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Style names shared by the form user controls.
    /// </summary>
    public static class FormBaseUC
    {
        /// <summary>CSS class of an input that fills the width of its cell.</summary>
        public const string FullWidthClass = "fullWidth";
    }
}
