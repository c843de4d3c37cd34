#region using

using System;
using System.Collections;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Business layer of the notifications: the subject and body texts of a model that notification
    /// sets send to distribution groups.
    /// </summary>
    public sealed class NotificationBL : BLOGBase, IBL
    {
        #region Constructors

        public NotificationBL() { }

        public NotificationBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

        #endregion

        #region Methods

        #region Main function used to process business

        public override IList GetByFilter(FilterBase filter)
        {
            return DataLayer.NotificationDataAccess.FindNotifications((NotificationFilter)filter);
        }

        public override void Save(EntityBase entity)
        {
            CodeHelper.CheckCode((Notification)entity, false, false);
            DataLayer.NotificationDataAccess.Save(entity);
        }

        public override void Delete(int id)
        {
            DataLayer.NotificationDataAccess.DeleteNotification(id);
        }

        #endregion

        public NotificationList GetAll()
        {
            return DataLayer.NotificationDataAccess.FindNotifications(null);
        }

        /// <summary>
        /// Null for a null or unknown id.
        /// </summary>
        public Notification GetById(int? id)
        {
            if (id == null)
                return null;
            NotificationFilter filter = new NotificationFilter();
            filter.Id = id;
            return this.GetFirst<Notification>(DataLayer.NotificationDataAccess.FindNotifications(filter));
        }

        /// <summary>
        /// Switches the enabled flag of the notification (the statement records the current user
        /// as modifier).
        /// </summary>
        public void ChangeEnabled(int id)
        {
            DataLayer.NotificationDataAccess.DeleteNotificationForLanguage(id);
        }

        /// <summary>
        /// The member name of the priority; the assembly holds no localized text for it.
        /// </summary>
        public string GetPriorityDisplayName(NotificationPriority priority)
        {
            return priority.ToString();
        }

        public string GetPriorityDisplayName(int priority)
        {
            return this.GetPriorityDisplayName((NotificationPriority)priority);
        }

        #endregion
    }
}
