#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Business layer of the notification sets: which notification goes to which distribution
    /// group on which event of an export, import, class, module or workflow, and the queuing of
    /// those notifications as e-mails.
    /// </summary>
    public sealed class NotificationSetBL : BLOGBase
    {
        #region Constructors

        public NotificationSetBL() { }

        public NotificationSetBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

        #endregion

        #region Methods

        #region Reading

        public NotificationSetList GetAll()
        {
            return DataLayer.NotificationSetDao.GetNotificationSets();
        }

        /// <summary>
        /// The sub types (events) that a parent of the given type offers, for a selection list.
        /// </summary>
        public TypeBaseList GetAllSubTypeByType(NotificationSetType type)
        {
            TypeBaseList list = new TypeBaseList();
            switch (type)
            {
                case NotificationSetType.Export:
                    AddSubType(list, NotificationSetSubType.ExportAfterRun);
                    AddSubType(list, NotificationSetSubType.ExportOnError);
                    break;
                case NotificationSetType.Import:
                    AddSubType(list, NotificationSetSubType.ImportAfterRun);
                    AddSubType(list, NotificationSetSubType.ImportOnError);
                    break;
                case NotificationSetType.ClassDef:
                    AddSubType(list, NotificationSetSubType.ClassDefInsert);
                    AddSubType(list, NotificationSetSubType.ClassDefUpdate);
                    AddSubType(list, NotificationSetSubType.ClassDefDelete);
                    break;
                case NotificationSetType.Module:
                    AddSubType(list, NotificationSetSubType.FromModule);
                    break;
                case NotificationSetType.Workflow:
                    AddSubType(list, NotificationSetSubType.FromWorkflow);
                    break;
            }
            return list;
        }

        /// <summary>
        /// The member name of the sub type; the assembly holds no localized text for it.
        /// </summary>
        public string GetTextForSubtype(NotificationSetSubType subType)
        {
            return subType.ToString();
        }

        private void AddSubType(TypeBaseList list, NotificationSetSubType subType)
        {
            list.Add((int)subType, GetTextForSubtype(subType));
        }

        #endregion

        #region Saving

        /// <summary>
        /// Replaces every set of the parent by the given list, in the caller's transaction.
        /// </summary>
        public void Save(SqlTransaction trans, NotificationSetList list, NotificationSetType parentType, int parentId)
        {
            DataLayer.NotificationSetDao.SaveNotificationSets(trans, list, parentType, parentId);
        }

        public void SaveInTransaction(SqlTransaction trans, int parentId, NotificationSetList list, NotificationSetType parentType)
        {
            this.Save(trans, list, parentType, parentId);
        }

        /// <summary>
        /// Saves one set: the stored sets of its parent are read in the transaction, the one with
        /// the same id is replaced (or the set is added) and the parent's list is written again.
        /// </summary>
        public void Save(SqlTransaction trans, NotificationSet notificationSet)
        {
            NotificationSetFilter filter = new NotificationSetFilter();
            filter.ParentType = notificationSet.ParentType;
            filter.ParentId = notificationSet.ParentId;
            NotificationSetList stored = DataLayer.NotificationSetDao.GetNotificationSetsByFilter(trans, filter);

            NotificationSetList list = new NotificationSetList();
            bool replaced = false;
            if (stored != null)
            {
                foreach (NotificationSet item in stored)
                {
                    if (!notificationSet.IsNew && item.Id == notificationSet.Id)
                    {
                        list.Add(notificationSet);
                        replaced = true;
                    }
                    else
                    {
                        list.Add(item);
                    }
                }
            }
            if (!replaced)
                list.Add(notificationSet);

            this.Save(trans, list, notificationSet.ParentType, notificationSet.ParentId);
        }

        /// <summary>
        /// Deletes every set of the parent.
        /// </summary>
        public void Delete(SqlTransaction trans, NotificationSetType parentType, int parentId)
        {
            DataLayer.NotificationSetDao.SetNotificationSetType(trans, parentType, parentId);
        }

        /// <summary>
        /// Called after the class hierarchy changed: the sets of the classes are read again from
        /// the database on next use.
        /// </summary>
        public void FillClassDefId(SqlTransaction trans)
        {
            ((IInitializable)DataLayer.NotificationSetDao).Initialize();
        }

        #endregion

        #region Sending

        /// <summary>
        /// Sends a free subject and body to the addresses and persons of a distribution group.
        /// </summary>
        public List<Guid> SendNotification(DistributionGroup distributionGroup, string subject, string body, bool isHtml, EmailOwnerType ownerType, int? ownerId)
        {
            List<Guid> emailIds = new List<Guid>();
            StringCollection sentEmails = new StringCollection();
            foreach (string email in GetGroupEmails(distributionGroup))
            {
                if (sentEmails.Contains(email))
                    continue;
                Guid? emailId = BusinessLayerRegistry.Instance.Email.SendEmail(email, subject, body, NotificationPriority.Normal, isHtml, ownerType, ownerId, null);
                if (emailId.HasValue)
                {
                    sentEmails.Add(email);
                    emailIds.Add(emailId.Value);
                }
            }
            return emailIds;
        }

        /// <summary>
        /// Queues the notifications of the enabled sets of the given sub type. values maps a
        /// placeholder of the subject and body to its value. distributionGroup, when given, is
        /// used instead of the set's own group. Addresses in sentEmails are skipped and the ones
        /// sent are added to it. Returns the ids of the queued e-mails.
        /// </summary>
        public List<Guid> SendNotification(SqlTransaction trans, Model model, IClassDefBase classDef, DataRow dataRow,
            NotificationSetList notificationSets, NotificationSetSubType subType, Hashtable values,
            DistributionGroup distributionGroup, StringCollection additionalEmails,
            EmailOwnerType ownerType, int? ownerId, StringCollection sentEmails)
        {
            List<Guid> emailIds = new List<Guid>();
            if (notificationSets == null || notificationSets.Count == 0)
                return emailIds;
            if (sentEmails == null)
                sentEmails = new StringCollection();

            foreach (NotificationSet notificationSet in notificationSets)
            {
                if (!notificationSet.Enabled || notificationSet.ParentSubType != subType)
                    continue;

                Notification notification = BusinessLayerRegistry.Instance.Notification.GetById(notificationSet.NotificationId);
                if (notification == null || !notification.Enabled)
                    continue;

                DistributionGroup group = distributionGroup;
                if (group == null)
                    group = BusinessLayerRegistry.Instance.DistributionGroup.GetById(notificationSet.DistributionGroupId);

                StringCollection recipients = new StringCollection();
                if (group != null && group.Enabled && group.SendAsEmail)
                    foreach (string email in GetGroupEmails(group))
                        recipients.Add(email);
                if (additionalEmails != null)
                    foreach (string email in additionalEmails)
                        recipients.Add(email);

                string subject = ReplaceValues(notification.Subject, values);
                string body = ReplaceValues(notification.Body, values);

                foreach (string email in recipients)
                {
                    if (String.IsNullOrEmpty(email) || sentEmails.Contains(email))
                        continue;
                    Guid? emailId = BusinessLayerRegistry.Instance.Email.SendEmail(email, subject, body, (NotificationPriority)notification.Priority,
                        notification.IsHtml, ownerType, ownerId, dataRow);
                    if (emailId.HasValue)
                    {
                        sentEmails.Add(email);
                        emailIds.Add(emailId.Value);
                    }
                }
            }
            return emailIds;
        }

        public List<Guid> Execute(SqlTransaction trans, Model model, IClassDefBase classDef, DataRow dataRow,
            NotificationSetList notificationSets, NotificationSetSubType subType, Hashtable values,
            DistributionGroup distributionGroup, StringCollection additionalEmails,
            EmailOwnerType ownerType, int? ownerId, StringCollection sentEmails)
        {
            return this.SendNotification(trans, model, classDef, dataRow, notificationSets, subType, values,
                distributionGroup, additionalEmails, ownerType, ownerId, sentEmails);
        }

        public List<Guid> InsertNotificationForDataRow(SqlTransaction trans, Model model, IClassDefBase classDef, DataRow dataRow,
            NotificationSetList notificationSets, NotificationSetSubType subType, Hashtable values,
            DistributionGroup distributionGroup, StringCollection additionalEmails,
            EmailOwnerType ownerType, int? ownerId, StringCollection sentEmails)
        {
            return this.SendNotification(trans, model, classDef, dataRow, notificationSets, subType, values,
                distributionGroup, additionalEmails, ownerType, ownerId, sentEmails);
        }

        public List<Guid> Begin_CommonNotification_ForDataRow(SqlTransaction trans, Model model, IClassDefBase classDef, DataRow dataRow,
            NotificationSetList notificationSets, NotificationSetSubType subType, Hashtable values,
            DistributionGroup distributionGroup, StringCollection additionalEmails,
            EmailOwnerType ownerType, int? ownerId, StringCollection sentEmails)
        {
            return this.SendNotification(trans, model, classDef, dataRow, notificationSets, subType, values,
                distributionGroup, additionalEmails, ownerType, ownerId, sentEmails);
        }

        /// <summary>
        /// The addresses typed into the group (separated by ';' or ',') and the e-mails of its
        /// persons that allow sending.
        /// </summary>
        private static StringCollection GetGroupEmails(DistributionGroup group)
        {
            StringCollection emails = new StringCollection();
            if (group == null)
                return emails;

            if (!String.IsNullOrEmpty(group.Emails))
            {
                foreach (string email in group.Emails.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string trimmed = email.Trim();
                    if (trimmed.Length > 0 && !emails.Contains(trimmed))
                        emails.Add(trimmed);
                }
            }

            if (group.Persons != null)
            {
                foreach (PersonInfo personInfo in group.Persons)
                {
                    Person person = BusinessLayerRegistry.Instance.Person.GetById(personInfo.Id);
                    if (person != null && person.EnableSendEmail && !String.IsNullOrEmpty(person.Email) && !emails.Contains(person.Email))
                        emails.Add(person.Email);
                }
            }
            return emails;
        }

        /// <summary>
        /// Replaces each key of values found in the text by the value's text (empty for null).
        /// </summary>
        private static string ReplaceValues(string text, Hashtable values)
        {
            if (String.IsNullOrEmpty(text) || values == null)
                return text;
            foreach (DictionaryEntry entry in values)
            {
                string key = entry.Key as string;
                if (String.IsNullOrEmpty(key))
                    continue;
                text = text.Replace(key, entry.Value == null ? String.Empty : entry.Value.ToString());
            }
            return text;
        }

        #endregion

        #endregion
    }
}
