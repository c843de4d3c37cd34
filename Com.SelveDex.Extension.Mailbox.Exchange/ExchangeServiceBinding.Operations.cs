namespace Com.SelveDex.Extension.Mailbox.exchangeServer {
    
    
    /// <summary>
    /// The SOAP client of Exchange Web Services (document/literal, bare parameters). Only the
    /// operations that the mailbox extension calls are declared: FindFolder, FindItem, GetItem,
    /// GetAttachment, UpdateItem, MoveItem and DeleteItem.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExchangeServiceBinding", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class ExchangeServiceBinding {
        
        private GetStreamingEventsCompletedEventHandler getStreamingEventsCompleted;
        
        private SyncFolderHierarchyCompletedEventHandler syncFolderHierarchyCompleted;
        
        private SyncFolderItemsCompletedEventHandler syncFolderItemsCompleted;
        
        private CreateManagedFolderCompletedEventHandler createManagedFolderCompleted;
        
        private GetItemCompletedEventHandler getItemCompleted;
        
        private CreateItemCompletedEventHandler createItemCompleted;
        
        private DeleteItemCompletedEventHandler deleteItemCompleted;
        
        private UpdateItemCompletedEventHandler updateItemCompleted;
        
        private SendItemCompletedEventHandler sendItemCompleted;
        
        private MoveItemCompletedEventHandler moveItemCompleted;
        
        private CopyItemCompletedEventHandler copyItemCompleted;
        
        private CreateAttachmentCompletedEventHandler createAttachmentCompleted;
        
        private DeleteAttachmentCompletedEventHandler deleteAttachmentCompleted;
        
        private GetAttachmentCompletedEventHandler getAttachmentCompleted;
        
        private GetDelegateCompletedEventHandler getDelegateCompleted;
        
        private AddDelegateCompletedEventHandler addDelegateCompleted;
        
        private RemoveDelegateCompletedEventHandler removeDelegateCompleted;
        
        private UpdateDelegateCompletedEventHandler updateDelegateCompleted;
        
        private CreateUserConfigurationCompletedEventHandler createUserConfigurationCompleted;
        
        private DeleteUserConfigurationCompletedEventHandler deleteUserConfigurationCompleted;
        
        private GetUserConfigurationCompletedEventHandler getUserConfigurationCompleted;
        
        private UpdateUserConfigurationCompletedEventHandler updateUserConfigurationCompleted;
        
        private GetUserAvailabilityCompletedEventHandler getUserAvailabilityCompleted;
        
        private GetUserOofSettingsCompletedEventHandler getUserOofSettingsCompleted;
        
        private SetUserOofSettingsCompletedEventHandler setUserOofSettingsCompleted;
        
        private GetServiceConfigurationCompletedEventHandler getServiceConfigurationCompleted;
        
        private GetMailTipsCompletedEventHandler getMailTipsCompleted;
        
        public ExchangeServiceBinding() {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/FindFolder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public FindFolderResponseType FindFolder([System.Xml.Serialization.XmlElementAttribute("FindFolder", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] FindFolderType FindFolder1) {
            object[] results = this.Invoke("FindFolder", new object[] {
                        FindFolder1});
            return ((FindFolderResponseType)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/FindItem", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public FindItemResponseType FindItem([System.Xml.Serialization.XmlElementAttribute("FindItem", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] FindItemType FindItem1) {
            object[] results = this.Invoke("FindItem", new object[] {
                        FindItem1});
            return ((FindItemResponseType)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/GetItem", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetItemResponseType GetItem([System.Xml.Serialization.XmlElementAttribute("GetItem", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] GetItemType GetItem1) {
            object[] results = this.Invoke("GetItem", new object[] {
                        GetItem1});
            return ((GetItemResponseType)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/GetAttachment", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAttachmentResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetAttachmentResponseType GetAttachment([System.Xml.Serialization.XmlElementAttribute("GetAttachment", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] GetAttachmentType GetAttachment1) {
            object[] results = this.Invoke("GetAttachment", new object[] {
                        GetAttachment1});
            return ((GetAttachmentResponseType)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/UpdateItem", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public UpdateItemResponseType UpdateItem([System.Xml.Serialization.XmlElementAttribute("UpdateItem", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] UpdateItemType UpdateItem1) {
            object[] results = this.Invoke("UpdateItem", new object[] {
                        UpdateItem1});
            return ((UpdateItemResponseType)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/MoveItem", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MoveItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public MoveItemResponseType MoveItem([System.Xml.Serialization.XmlElementAttribute("MoveItem", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] MoveItemType MoveItem1) {
            object[] results = this.Invoke("MoveItem", new object[] {
                        MoveItem1});
            return ((MoveItemResponseType)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/DeleteItem", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public DeleteItemResponseType DeleteItem([System.Xml.Serialization.XmlElementAttribute("DeleteItem", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] DeleteItemType DeleteItem1) {
            object[] results = this.Invoke("DeleteItem", new object[] {
                        DeleteItem1});
            return ((DeleteItemResponseType)(results[0]));
        }
    }
}
