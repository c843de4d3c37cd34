/*
 * Describes a mailbox from which received emails are imported: its connection and login settings,
 * what happens to messages after import, the target class, and the class columns linked to
 * subject, body, date, sender, recipients, priority and attachment, plus a user script. The
 * MovingData and MovingValueAfter attributes mark the type and its properties for data moving,
 * with ClassDefId and the column ids tagged by the kind of object they point to. MailboxFilter
 * narrows by Code, and MailboxList collects instances.
 */
using System;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.MapAttributes;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Entity object representing Mailbox which contains received emails.
    /// </summary>
    [Serializable]
    [MovingData(DataObject.Mailbox, DataObject.None, "Mailbox", 300)]
    public sealed class Mailbox : EntityBase, ICode, IIdentificationEntity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Mailbox() : base() { }

        [MovingValueAfter]
        public string Name { get; set; }

        /// <summary>
        /// Of the properties declared here, Code alone has no MovingValueAfter attribute.
        /// </summary>
        public string Code { get; set; }

        [MovingValueAfter]
        public string Description { get; set; }

        [MovingValueAfter]
        public bool Enabled { get; set; }

        #region Otevreni Konektoru
        [MovingValueAfter]
        /// <summary>
        /// Host
        /// </summary>
        public string Url { get; set; }

        [MovingValueAfter]
        /// <summary>
        /// Domain
        /// </summary>
        public string LoginDomain { get; set; }

        [MovingValueAfter]
        public string LoginUserName { get; set; }

        [MovingValueAfter]
        public string LoginPassword { get; set; }

        [MovingValueAfter]
        public string Email { get; set; }

        /// <summary>
        /// Nullable, so the batch limit may be left unset.
        /// </summary>
        [MovingValueAfter]
        public int? ReadMaxEmailsInBatch { get; set; }

        /// <summary>
        /// A plain int, so values outside the three listed are not rejected here.
        /// </summary>
        [MovingValueAfter]
        /// <summary>
        /// Opración po importu emailů ze schránky.
        /// 0 - Nědělat nic
        /// 1 - Mazat
        /// 2 - Přesunout do složky
        /// </summary>
        public int OperationAfter { get; set; }

        [MovingValueAfter]
        public string MoveFolderName { get; set; }

        [MovingValueAfter]
        public string ModelDisplayName { get; set; }

        /// <summary>
        /// Non-nullable, unlike the column ids below, each of which may be null on its own.
        /// </summary>
        [MovingValueAfter(DataObject.ClassDef)]
        public int ClassDefId { get; set; }
        
        [MovingValueAfter]
        public string ClassDefDisplayName { get; set; }
        #endregion

        #region Vazby přijímaných emailů na datové objekty
        [MovingValueAfter(DataObject.ColumnClassDef)]
        public int? ColumnIdSubject { get; set; }

        [MovingValueAfter(DataObject.ColumnClassDef)]
        public int? ColumnIdBody { get; set; }

        [MovingValueAfter(DataObject.ColumnClassDef)]
        public int? ColumnIdDateReceived { get; set; }

        [MovingValueAfter(DataObject.ColumnClassDef)]
        public int? ColumnIdFrom { get; set; }

        [MovingValueAfter(DataObject.ColumnClassDef)]
        public int? ColumnIdAttachement { get; set; }

        [MovingValueAfter(DataObject.ColumnClassDef)]
        public int? ColumnIdPriority { get; set; }

        [MovingValueAfter(DataObject.ColumnClassDef)]
        public int? ColumnIdTo { get; set; }

        [MovingValueAfter(DataObject.ColumnClassDef)]
        public int? ColumnIdCC { get; set; }
        #endregion

        #region Uzivatelsky skript
        [MovingValueAfter]
        public string Script { get; set; }
        #endregion

        /// <summary>
        /// Returns Name unchanged, so an unset Name gives a null identification.
        /// </summary>
        public string GetTextIdentitication()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// Adds only Code to the criteria inherited from FilterBase.
    /// </summary>
    [Serializable]
    public sealed class MailboxFilter : FilterBase
    {
        public MailboxFilter()
            : base()
        {
        }

        public string Code { get; set; }
    }

    /// <summary>
    /// Defines a list of <see cref="Mailbox"/> instances.
    /// </summary>
    [Serializable]
    public sealed class MailboxList : EntityListBase<Mailbox>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MailboxList() : base() { }
    }
}
