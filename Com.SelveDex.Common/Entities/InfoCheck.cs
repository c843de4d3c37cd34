/*
 * One check result about some object: its type, name, id and edit link, plus a severity and a
 * message. MessageTypeUrl is not derived automatically; it is filled from MessageType only when
 * SetMessageTypeUrl is called. Changing MessageType afterwards leaves the earlier icon path in
 * place until SetMessageTypeUrl runs again. Unlike most entities here, it has no Serializable
 * attribute.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    public sealed class InfoCheck : EntityBase
    {
        private string objectType;
        private string objectName;
        private int? objectId;
        private string objectUrl;
        private MessageType messageType;
        private string messageTypeUrl;
        private string message;

        public InfoCheck() { }
        
        /// <summary>
        /// Type of object
        /// </summary>
        public string ObjectType
        {
            get { return this.objectType; }
            set { this.objectType = value; }
        }
        /// <summary>
        /// Name of object
        /// </summary>
        public string ObjectName
        {
            get { return this.objectName; }
            set { this.objectName = value; }
        }
        /// <summary>
        /// Id of object
        /// </summary>
        public int? ObjectId
        {
            get { return this.objectId; }
            set { this.objectId = value; }
        }
        /// <summary>
        /// Url of object
        /// </summary>
        public string ObjectUrl
        {
            get { return this.objectUrl; }
            set { this.objectUrl = value; }
        }
        /// <summary>
        /// Type of message
        /// </summary>
        public MessageType MessageType
        {
            get { return this.messageType; }
            set { this.messageType = value; }
        }
        /// <summary>
        /// Url of message typ
        /// </summary>
        public string MessageTypeUrl
        {
            get { return this.messageTypeUrl; }
            set { this.messageTypeUrl = value; }
        }
        /// <summary>
        /// Messages
        /// </summary>
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }

        /// <summary>
        /// Maps Info, Warning and Error to app-relative (~) icon paths of differing file types; any
        /// other MessageType value leaves MessageTypeUrl as it was, null on a new instance.
        /// </summary>
        public void SetMessageTypeUrl()
        {
            switch (this.MessageType)
            {
                case MessageType.Info:
                    this.MessageTypeUrl = "~/Files/Icons/16x16/info.png";
                    break;
                case MessageType.Warning:
                    this.MessageTypeUrl = "~/Files/Icons/16x16/warning.gif";
                    break;
                case MessageType.Error:
                    this.MessageTypeUrl = "~/Files/Icons/16x16/error.png";
                    break;
            }
        }
    }
}
