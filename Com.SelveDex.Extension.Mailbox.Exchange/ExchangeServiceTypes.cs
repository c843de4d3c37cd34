/*
 * Declares the XML shapes of seven Exchange Web Services operations (FindFolder, FindItem,
 * GetItem, GetAttachment, UpdateItem, MoveItem and DeleteItem) as plain classes that XmlSerializer
 * writes out as request elements and fills in from response elements. A request class holds a
 * response shape, an optional restriction or page view, and the ids it acts on. Each response
 * class wraps an array of response messages that carry ResponseMessageType's class, code and text
 * and add the folders, items or attachments found. XmlSerializer writes fields in declaration
 * order, so field order here is element order on the wire. A value-type field that has no
 * companion ...Specified flag is always written, so a caller who leaves it unset sends its enum
 * default, the first member. A field that has such a flag is written only when the flag is true,
 * and on reading the flag shows whether the element was present.
 */
namespace Com.SelveDex.Extension.Mailbox.exchangeServer {
    
    
    // The request and response types of Exchange Web Services that ExchangeServiceBinding sends and
    // reads, XML-serialized in the messages ("m") and types ("t") namespaces of the service. Only the
    // elements and attributes that the mailbox extension uses are declared; the serializer skips the
    // others in a response.
    
    #region Requests (messages namespace)
    
    /// <summary>
    /// FindFolder: the folders under the parent folders that match the restriction.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class FindFolderType {
        
        /// <summary>
        /// With BaseShape left at its default IdOnly, the service returns only folder ids, so
        /// FolderType.DisplayName stays null unless Default or AllProperties is chosen.
        /// </summary>
        public FolderResponseShapeType FolderShape;
        
        /// <summary>
        /// A null restriction is not written, so no filter is sent.
        /// </summary>
        public RestrictionType Restriction;
        
        /// <summary>
        /// The wrapper element takes this class's messages namespace while each item is written as
        /// a DistinguishedFolderId in the types namespace. Only well-known folders can be named as
        /// parents here, not a FolderIdType taken from an earlier search.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DistinguishedFolderId", Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public DistinguishedFolderIdType[] ParentFolderIds;
        
        /// <summary>
        /// This is always written. Left unset it is Shallow, which covers direct children only;
        /// Deep walks the whole subtree.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FolderQueryTraversalType Traversal;
    }
    
    /// <summary>
    /// FindItem: the items of the parent folders that match the restriction, one page of them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class FindItemType {
        
        public ItemResponseShapeType ItemShape;
        
        /// <summary>
        /// A null view is not written and no page limit is sent. See IndexedPageViewType for how a
        /// page is chosen.
        /// </summary>
        public IndexedPageViewType IndexedPageItemView;
        
        public RestrictionType Restriction;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DistinguishedFolderId", Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public DistinguishedFolderIdType[] ParentFolderIds;
        
        /// <summary>
        /// This is always written, and it is Shallow when left unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItemQueryTraversalType Traversal;
    }
    
    /// <summary>
    /// GetItem: the properties of the given items, in the given shape.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class GetItemType {
        
        /// <summary>
        /// The body format is requested only when ItemShape.BodyTypeSpecified is true.
        /// </summary>
        public ItemResponseShapeType ItemShape;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemId", Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public ItemIdType[] ItemIds;
    }
    
    /// <summary>
    /// GetAttachment: the attachments with the given ids, with their content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class GetAttachmentType {
        
        /// <summary>
        /// The ids come from AttachmentType.AttachmentId of an item read earlier, and file content
        /// returns in FileAttachmentType.Content.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("AttachmentId", Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public AttachmentIdType[] AttachmentIds;
    }
    
    /// <summary>
    /// UpdateItem: sets properties of existing items.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class UpdateItemType {
        
        /// <summary>
        /// Each change names one item and the fields to set on it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemChange", Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public ItemChangeType[] ItemChanges;
        
        /// <summary>
        /// This is always written. Left unset it is NeverOverwrite, the first member of
        /// ConflictResolutionType.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ConflictResolutionType ConflictResolution;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageDispositionType MessageDisposition;
        
        /// <summary>
        /// When this is false the MessageDisposition attribute is left out of the request.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageDispositionSpecified;
    }
    
    /// <summary>
    /// MoveItem: moves items into another folder.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class MoveItemType {
        
        /// <summary>
        /// Unlike ParentFolderIds, the target is a FolderIdType, so it can be any folder whose id
        /// is known, e.g. one returned by FindFolder.
        /// </summary>
        public TargetFolderIdType ToFolderId;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemId", Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public ItemIdType[] ItemIds;
    }
    
    /// <summary>
    /// DeleteItem: deletes items, for good or into the deleted items folder.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class DeleteItemType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemId", Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public ItemIdType[] ItemIds;
        
        /// <summary>
        /// This is always written. Left unset it is HardDelete, the first member of DisposalType,
        /// so a caller wanting MoveToDeletedItems must set it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DisposalType DeleteType;
    }
    
    #endregion
    
    #region Responses (messages namespace)
    
    /// <summary>
    /// Common part of every response message: its class (Success, Warning, Error), code and text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class ResponseMessageType {
        
        public string MessageText;
        
        /// <summary>
        /// This is kept as a string, so any code the service returns is read without failing.
        /// </summary>
        public string ResponseCode;
        
        /// <summary>
        /// If the attribute is missing, the field keeps the enum default Success.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ResponseClassType ResponseClass;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class FindFolderResponseMessageType : ResponseMessageType {
        
        /// <summary>
        /// This stays null when the message carries no RootFolder element.
        /// </summary>
        public FindFolderParentType RootFolder;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class FindItemResponseMessageType : ResponseMessageType {
        
        public FindItemParentType RootFolder;
    }
    
    /// <summary>
    /// Response message of GetItem, UpdateItem and MoveItem: the items concerned.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class ItemInfoResponseMessageType : ResponseMessageType {
        
        /// <summary>
        /// The element name picks the type: a Message element becomes a MessageType, and its
        /// sender, recipients and read flag are reached through a cast; an Item element becomes a
        /// plain ItemType.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Message", typeof(MessageType), Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", typeof(ItemType), Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public ItemType[] Items;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class AttachmentInfoResponseMessageType : ResponseMessageType {
        
        /// <summary>
        /// A FileAttachment element becomes a FileAttachmentType, which carries bytes, and an
        /// ItemAttachment element becomes an ItemAttachmentType, which carries none.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("FileAttachment", typeof(FileAttachmentType), Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemAttachment", typeof(ItemAttachmentType), Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public AttachmentType[] Attachments;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class FindFolderResponseType {
        
        /// <summary>
        /// Items of ResponseMessages carry no Namespace, so they stay in the messages namespace, as
        /// the response places them.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("FindFolderResponseMessage", IsNullable=false)]
        public FindFolderResponseMessageType[] ResponseMessages;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class FindItemResponseType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FindItemResponseMessage", IsNullable=false)]
        public FindItemResponseMessageType[] ResponseMessages;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class GetItemResponseType {
        
        /// <summary>
        /// GetItem, UpdateItem and MoveItem all read their messages into
        /// ItemInfoResponseMessageType, and only the element name differs.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("GetItemResponseMessage", IsNullable=false)]
        public ItemInfoResponseMessageType[] ResponseMessages;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class GetAttachmentResponseType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GetAttachmentResponseMessage", IsNullable=false)]
        public AttachmentInfoResponseMessageType[] ResponseMessages;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class UpdateItemResponseType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UpdateItemResponseMessage", IsNullable=false)]
        public ItemInfoResponseMessageType[] ResponseMessages;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class MoveItemResponseType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MoveItemResponseMessage", IsNullable=false)]
        public ItemInfoResponseMessageType[] ResponseMessages;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class DeleteItemResponseType {
        
        /// <summary>
        /// DeleteItem returns nothing beyond class, code and text, so the base message type is
        /// enough.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DeleteItemResponseMessage", IsNullable=false)]
        public ResponseMessageType[] ResponseMessages;
    }
    
    #endregion
    
    #region Shapes, views, restrictions and ids (types namespace)
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class ItemResponseShapeType {
        
        /// <summary>
        /// Left unset this is IdOnly, so only ItemId is filled in for each item.
        /// </summary>
        public DefaultShapeNamesType BaseShape;
        
        /// <summary>
        /// This is written only when BodyTypeSpecified is true. Otherwise the service picks the
        /// format, and the result shows up in BodyType.BodyType1.
        /// </summary>
        public BodyTypeResponseType BodyType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BodyTypeSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class FolderResponseShapeType {
        
        public DefaultShapeNamesType BaseShape;
    }
    
    /// <summary>
    /// A page of a FindItem result: at most MaxEntriesReturned items from Offset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class IndexedPageViewType {
        
        /// <summary>
        /// Paging example: with Offset 50, MaxEntriesReturned 25 and BasePoint Beginning, the page
        /// holds items 50 to 74 counted from zero. If TotalItemsInView is 60, only 10 come back and
        /// IncludesLastItemInRange is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaxEntriesReturned;
        
        /// <summary>
        /// When this is false no limit is written and the page size is left to the service.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxEntriesReturnedSpecified;
        
        /// <summary>
        /// This is always written, and 0 starts at the base point.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Offset;
        
        /// <summary>
        /// This is always written. Left unset it is Beginning; End counts Offset back from the last
        /// item.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public IndexBasePointType BasePoint;
    }
    
    /// <summary>
    /// A restriction of one comparison: the property FieldURI equals a constant.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class RestrictionType {
        
        /// <summary>
        /// Only a single equality test can be expressed, with no And, Or or Not.
        /// </summary>
        public IsEqualToType IsEqualTo;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class IsEqualToType {
        
        /// <summary>
        /// The property is named by URI, as in PathToUnindexedFieldType.
        /// </summary>
        public PathToUnindexedFieldType FieldURI;
        
        public FieldURIOrConstantType FieldURIOrConstant;
    }
    
    /// <summary>
    /// A property by its URI, e.g. "message:IsRead" or "folder:DisplayName".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class PathToUnindexedFieldType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FieldURI;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class FieldURIOrConstantType {
        
        public ConstantValueType Constant;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class ConstantValueType {
        
        /// <summary>
        /// The value is always text, e.g. "false" for message:IsRead, and the service reads it as
        /// the property's type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
    }
    
    /// <summary>
    /// A well-known folder (inbox, msgfolderroot ...), of the mailbox Mailbox when it is given,
    /// else of the signed-in user.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class DistinguishedFolderIdType {
        
        public EmailAddressType Mailbox;
        
        /// <summary>
        /// Left unset this is inbox, the first member of DistinguishedFolderIdNameType.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistinguishedFolderIdNameType Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class FolderIdType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <summary>
        /// A null ChangeKey is not written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeKey;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class TargetFolderIdType {
        
        public FolderIdType FolderId;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class ItemIdType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <summary>
        /// A null ChangeKey is not written, so the id alone names the item.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeKey;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class AttachmentIdType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    /// <summary>
    /// One change of UpdateItem: the item and the fields to set on it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class ItemChangeType {
        
        public ItemIdType ItemId;
        
        /// <summary>
        /// Each SetItemFieldType becomes one SetItemField element, and the array is written in the
        /// messages namespace of the class.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("SetItemField", IsNullable=false)]
        public SetItemFieldType[] Updates;
    }
    
    /// <summary>
    /// Sets the field FieldURI to its value in Message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class SetItemFieldType {
        
        /// <summary>
        /// This names the one property to set, e.g. "message:IsRead".
        /// </summary>
        public PathToUnindexedFieldType FieldURI;
        
        /// <summary>
        /// The new value is carried in the matching field of this message. For message:IsRead that
        /// means IsRead together with IsReadSpecified = true, since IsRead is not written without
        /// the flag. Only MessageType fields can be set this way.
        /// </summary>
        public MessageType Message;
    }
    
    #endregion
    
    #region Folders, items and attachments (types namespace)
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class FindFolderParentType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Folder", IsNullable=false)]
        public FolderType[] Folders;
        
        /// <summary>
        /// Total matches, which may exceed the number of folders returned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TotalItemsInView;
        
        /// <summary>
        /// True when the returned folders reach the end of the result.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludesLastItemInRange;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class FindItemParentType {
        
        /// <summary>
        /// Element names pick MessageType or ItemType, as in ItemInfoResponseMessageType.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Message", typeof(MessageType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", typeof(ItemType), IsNullable=false)]
        public ItemType[] Items;
        
        /// <summary>
        /// Total matches across all pages, not the size of this page.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TotalItemsInView;
        
        /// <summary>
        /// True when this page reaches the last item, so there are no more pages.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludesLastItemInRange;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class FolderType {
        
        public FolderIdType FolderId;
        
        /// <summary>
        /// This is null when the folder shape did not ask for it.
        /// </summary>
        public string DisplayName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class ItemType {
        
        public ItemIdType ItemId;
        
        public string Subject;
        
        /// <summary>
        /// This is null when the shape did not include the body.
        /// </summary>
        public BodyType Body;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FileAttachment", typeof(FileAttachmentType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemAttachment", typeof(ItemAttachmentType), IsNullable=false)]
        public AttachmentType[] Attachments;
        
        /// <summary>
        /// When DateTimeReceivedSpecified is false, the element was absent and this holds
        /// DateTime's default value, not a real time.
        /// </summary>
        public System.DateTime DateTimeReceived;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeReceivedSpecified;
        
        /// <summary>
        /// Without ImportanceSpecified, Low here may just be the enum default.
        /// </summary>
        public ImportanceChoicesType Importance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportanceSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class MessageType : ItemType {
        
        public SingleRecipientType Sender;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Mailbox", IsNullable=false)]
        public EmailAddressType[] ToRecipients;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Mailbox", IsNullable=false)]
        public EmailAddressType[] CcRecipients;
        
        public SingleRecipientType From;
        
        /// <summary>
        /// When IsReadSpecified is false, the element was absent and false says nothing. When
        /// writing through SetItemFieldType, the flag must be true.
        /// </summary>
        public bool IsRead;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReadSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class SingleRecipientType {
        
        public EmailAddressType Mailbox;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class EmailAddressType {
        
        public string Name;
        
        /// <summary>
        /// Either Name or EmailAddress may be null if the element was missing.
        /// </summary>
        public string EmailAddress;
    }
    
    /// <summary>
    /// The body text of an item and whether it is HTML or plain text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class BodyType {
        
        /// <summary>
        /// A member cannot share the name of its class in C#, so the field is BodyType1 and the
        /// attribute restores the name BodyType. If the attribute is missing on reading, HTML, the
        /// first member, is kept.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("BodyType")]
        public BodyTypeType BodyType1;
        
        /// <summary>
        /// The body text is the element's own text content, not a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemAttachmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileAttachmentType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class AttachmentType {
        
        /// <summary>
        /// This is the id to pass in GetAttachmentType.AttachmentIds.
        /// </summary>
        public AttachmentIdType AttachmentId;
        
        public string Name;
        
        public string ContentType;
        
        public string ContentId;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class FileAttachmentType : AttachmentType {
        
        /// <summary>
        /// The element's base64 text is decoded into these bytes. It stays null when the response
        /// carried no Content element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Content;
    }
    
    /// <summary>
    /// An attached item (e.g. a forwarded message); its content is not read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class ItemAttachmentType : AttachmentType {
    }
    
    #endregion
    
    #region Enumerations (types and messages namespaces)
    
    /// <summary>
    /// XmlSerializer writes each enum member by its name, so names must match the service's
    /// spelling, case included.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum DefaultShapeNamesType {
        
        /// <summary>
        /// IdOnly is the default of every BaseShape left unset.
        /// </summary>
        IdOnly,
        
        Default,
        
        AllProperties,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum BodyTypeResponseType {
        
        /// <summary>
        /// Best is the default, but it is sent only when BodyTypeSpecified is true.
        /// </summary>
        Best,
        
        HTML,
        
        Text,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum BodyTypeType {
        
        HTML,
        
        Text,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum IndexBasePointType {
        
        Beginning,
        
        End,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ItemQueryTraversalType {
        
        Shallow,
        
        SoftDeleted,
        
        Associated,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum FolderQueryTraversalType {
        
        Shallow,
        
        Deep,
        
        SoftDeleted,
    }
    
    /// <summary>
    /// The lower-case members are the exact folder names the service expects, so renaming one
    /// changes what is sent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum DistinguishedFolderIdNameType {
        
        /// <summary>
        /// inbox is the default of DistinguishedFolderIdType.Id.
        /// </summary>
        inbox,
        
        deleteditems,
        
        msgfolderroot,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ImportanceChoicesType {
        
        Low,
        
        Normal,
        
        High,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ConflictResolutionType {
        
        /// <summary>
        /// NeverOverwrite is what an unset UpdateItemType.ConflictResolution sends.
        /// </summary>
        NeverOverwrite,
        
        AutoResolve,
        
        AlwaysOverwrite,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum MessageDispositionType {
        
        SaveOnly,
        
        SendOnly,
        
        SendAndSaveCopy,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum DisposalType {
        
        /// <summary>
        /// HardDelete is what an unset DeleteItemType.DeleteType sends.
        /// </summary>
        HardDelete,
        
        SoftDelete,
        
        MoveToDeletedItems,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ResponseClassType {
        
        /// <summary>
        /// Success is what a response message without a ResponseClass attribute reads as.
        /// </summary>
        Success,
        
        Warning,
        
        Error,
    }
    
    #endregion
}
