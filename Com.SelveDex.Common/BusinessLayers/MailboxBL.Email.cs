using System;
using System.Collections.Specialized;
using System.Globalization;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Extensions.Mailboxes;


namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Turns an e-mail read from a mailbox into a new data row of the mailbox's class.
    /// </summary>
    public sealed partial class MailboxBL
    {
        #region Email to row

        /// <summary>
        /// A new row of the class, created by the mailbox import.
        /// </summary>
        private static DataRow CreateEmailRow(ClassDef c)
        {
            DataRow row = new DataRow();
            row.ParentId = c.Id;
            row.ParentType = c.EntityType;
            row.CreatedDataSourceId = DataRow.DS_MailboxImport;

            return row;
        }

        /// <summary>
        /// Writes the e-mail into the columns the mailbox maps (body, date received, priority,
        /// sender, recipients) and stores its attachments in the attachment column as temporary
        /// files under tempCode; the subject is set by the caller. Unmapped parts are skipped.
        /// </summary>
        private static void SetEmailData(Mailbox mb, ClassDef c, DataRow row, Email email, string tempCode)
        {
            SetEmailValue(row, mb.ColumnIdBody, email.Body);
            if (email.DateTimeReceived != DateTime.MinValue)
                SetEmailValue(row, mb.ColumnIdDateReceived, email.DateTimeReceived);
            SetEmailValue(row, mb.ColumnIdPriority, email.Priority);
            SetEmailValue(row, mb.ColumnIdFrom, email.EmailFrom);
            SetEmailValue(row, mb.ColumnIdTo, JoinAddresses(email.EmailTo));
            SetEmailValue(row, mb.ColumnIdCC, JoinAddresses(email.EmailCC));

            if (mb.ColumnIdAttachement != null && email.Attachements != null)
            {
                foreach (EmailAttachement attachement in email.Attachements)
                {
                    if (attachement == null || attachement.Content == null)
                        continue;

                    string fileName = String.IsNullOrEmpty(attachement.Name) ? attachement.ContentId : attachement.Name;
                    BusinessLayerRegistry.Instance.DataRowFile.SaveFile(null, tempCode, mb.ColumnIdAttachement, null, fileName, attachement.Content, attachement.ContentType, c);
                }
            }
        }

        /// <summary>
        /// Sets one mapped column: text columns take the value as text, integer columns take an
        /// enumeration (the priority) as its number, other columns take the value as it is.
        /// </summary>
        private static void SetEmailValue(DataRow row, int? columnId, object value)
        {
            if (columnId == null)
                return;

            ColumnClassDef column = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(columnId);
            if (column == null)
                return;

            switch (column.ColumnType)
            {
                case ColumnType.SmallText:
                case ColumnType.MiddleText:
                case ColumnType.LongText:
                    row.SetText(column.Id, value == null ? null : Convert.ToString(value, CultureInfo.CurrentCulture));
                    break;
                case ColumnType.Integer:
                    row.SetInteger(column.Id, value == null ? (int?)null : Convert.ToInt32(value, CultureInfo.InvariantCulture));
                    break;
                default:
                    row.SetColumnData(column.Id, column.ColumnType, value);
                    break;
            }
        }

        /// <summary>
        /// The addresses separated by "; ", or null when there are none.
        /// </summary>
        private static string JoinAddresses(StringCollection addresses)
        {
            if (addresses == null || addresses.Count == 0)
                return null;

            string[] list = new string[addresses.Count];
            addresses.CopyTo(list, 0);
            return String.Join("; ", list);
        }

        #endregion //Email to row
    }
}
