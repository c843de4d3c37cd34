namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// What the mailbox reader does with an e-mail after it has been read (values of
    /// Mailbox.OperationAfter offered by MailboxBL.GetAllOperationAfter): leave it, or move it to
    /// the mailbox's folder. The mailbox extension reads 0 as leave, 1 as delete and 2 as move.
    /// </summary>
    public enum OperationAfterType
    {
        None = 0,
        MoveMessage = 2
    }
}
