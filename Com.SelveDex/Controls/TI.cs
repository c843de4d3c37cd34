namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Stands for the strings that DataRowGrid hides from a reader (view state keys, column names,
    /// format strings and image addresses). Their text is not part of this source and is not
    /// rebuilt here: every field is null, so a path that needs one of these strings runs up to it
    /// and no further.
    /// </summary>
    internal static class TI
    {
        internal static readonly string dCh0 = null;
        internal static readonly string dCh1 = null;
        internal static readonly string dCh2 = null;
        internal static readonly string dCh3 = null;
        internal static readonly string dCh4 = null;
        internal static readonly string dCh5 = null;
        internal static readonly string dCh6 = null;
        internal static readonly string dCh7 = null;
        internal static readonly string dCh8 = null;
        internal static readonly string dCh9 = null;
        internal static readonly string dCh10 = null;
        internal static readonly string dCh11 = null;
        internal static readonly string dCh12 = null;
        internal static readonly string dCh13 = null;
        internal static readonly string dCh14 = null;
        internal static readonly string dCh15 = null;
        internal static readonly string dCh16 = null;
        internal static readonly string dCh17 = null;
        internal static readonly string dCh18 = null;
        internal static readonly string dCh19 = null;
        internal static readonly string dCh20 = null;
        internal static readonly string dCh21 = null;
        internal static readonly string dCh22 = null;
        internal static readonly string dCh23 = null;
        internal static readonly string dCh24 = null;
        internal static readonly string dCh25 = null;
        internal static readonly string dCh26 = null;
        internal static readonly string dCh27 = null;
        internal static readonly string dCh28 = null;
        internal static readonly string dCh29 = null;
        internal static readonly string dCh30 = null;
        internal static readonly string dCh31 = null;
        internal static readonly string dCh32 = null;
        internal static readonly string dCh33 = null;
        internal static readonly string dCh34 = null;
        internal static readonly string dCh35 = null;
        internal static readonly string dCh36 = null;
        internal static readonly string dCh37 = null;
        internal static readonly string dCh38 = null;
        internal static readonly string dCh39 = null;
        internal static readonly string dCh40 = null;
        internal static readonly string dCh41 = null;
    }
}
