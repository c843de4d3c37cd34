namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Format of an e-mail's body, as the e-mail grid shows it.
    /// </summary>
    public enum EmailMessageType
    {
        Html,
        PlainText
    }
}
