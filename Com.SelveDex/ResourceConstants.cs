namespace Com.SelveDex
{
    /// <summary>
    /// Addresses of pages linked to by the data archive page, each followed by an id.
    /// </summary>
    internal static class ResourceConstants
    {
        public const string Model_Info = "ModelInfo.aspx?m=";
    }
}
