/*
 * Mailbox extensions read a mailbox's emails, appending log text to a StringBuilder and handing
 * Email objects to a ProcessEmail callback.
 */
using Com.SelveDex.Common.Entities;
using System.Text;

namespace Com.SelveDex.Common.Extensions.Mailboxes
{
    public delegate void ProcessEmail(Email email);

    public interface IMailboxExtension : IExtension
    {
        void ReadEmails(Mailbox mailbox, StringBuilder sbLog, ProcessEmail work);
    }
}
