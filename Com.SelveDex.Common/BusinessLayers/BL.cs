namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// The short name under which callers reach the business-layer registry (BL.Instance,
    /// BL.CreateInstance, BL.DL); every member is the one of BusinessLayerRegistry.
    /// </summary>
    public sealed class BL : BusinessLayerRegistry
    {
        #region Constants

        /// <summary>
        /// Column names of the chart data that ReportBL.GetDataGraph returns: the key of the
        /// selection (x value), its display name and the value.
        /// </summary>
        public const string SelectionKeyName = "SelectionKey";
        public const string SelectionKeyNameName = "SelectionKeyName";
        public const string ValueName = "Value";

        #endregion

        #region Constructors

        private BL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

        #endregion
    }
}
