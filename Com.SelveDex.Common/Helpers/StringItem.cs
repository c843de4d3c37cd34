namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Four texts kept together, e.g. a favourite link (title, image, address, id).
    /// </summary>
    public class StringItem
    {
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string Text3 { get; set; }
        public string Text4 { get; set; }
    }
}
