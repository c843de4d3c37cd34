namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// Values shared by the controls.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Css class of the validators' messages.
        /// </summary>
        public const string ErrorLabelCosmeticCssClass = "error";
        /// <summary>
        /// Value of the empty row of a drop down list.
        /// </summary>
        public const string InvalidIdAsString = "-1";
        public const string DeleteRecord = "Delete the record?";
        public const string DeleteRecordNumber = "Delete the record number";
        public const string SeparatorOf = "of";
        public const string RefreshSelected = "Refresh";
    }
}
