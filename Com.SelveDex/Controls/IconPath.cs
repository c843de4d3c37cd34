namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Small state icons of the grid columns, relative to the site's root.
    /// </summary>
    public static class IconPath
    {
        /// <summary>A failed send.</summary>
        public const string ErrorSmall = "Images/Info/error.png";
        /// <summary>A send that went out.</summary>
        public const string ArrowRightGreenSmall = "Images/system/arr_right.png";
    }
}
