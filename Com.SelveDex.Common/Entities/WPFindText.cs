namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Defines WPFindText.
    /// </summary>
    public sealed class WPFindText : WPBase
    {
        #region - Constructors -

        /// <summary>
        /// Creates a new instance of WPFindText.
        /// </summary>
        public WPFindText()
            : base() { }

        #endregion
    }
}
