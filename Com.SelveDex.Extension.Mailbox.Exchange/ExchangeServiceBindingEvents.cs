namespace Com.SelveDex.Extension.Mailbox.exchangeServer {
    
    
    /// <summary>
    /// Handler of the GetStreamingEventsCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void GetStreamingEventsCompletedEventHandler(object sender, GetStreamingEventsCompletedEventArgs e);
    
    /// <summary>
    /// Event data of GetStreamingEventsCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class GetStreamingEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStreamingEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the SyncFolderHierarchyCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void SyncFolderHierarchyCompletedEventHandler(object sender, SyncFolderHierarchyCompletedEventArgs e);
    
    /// <summary>
    /// Event data of SyncFolderHierarchyCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class SyncFolderHierarchyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncFolderHierarchyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the SyncFolderItemsCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void SyncFolderItemsCompletedEventHandler(object sender, SyncFolderItemsCompletedEventArgs e);
    
    /// <summary>
    /// Event data of SyncFolderItemsCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class SyncFolderItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncFolderItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the CreateManagedFolderCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void CreateManagedFolderCompletedEventHandler(object sender, CreateManagedFolderCompletedEventArgs e);
    
    /// <summary>
    /// Event data of CreateManagedFolderCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class CreateManagedFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateManagedFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the GetItemCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void GetItemCompletedEventHandler(object sender, GetItemCompletedEventArgs e);
    
    /// <summary>
    /// Event data of GetItemCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class GetItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetItemResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetItemResponseType)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler of the CreateItemCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void CreateItemCompletedEventHandler(object sender, CreateItemCompletedEventArgs e);
    
    /// <summary>
    /// Event data of CreateItemCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class CreateItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the DeleteItemCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void DeleteItemCompletedEventHandler(object sender, DeleteItemCompletedEventArgs e);
    
    /// <summary>
    /// Event data of DeleteItemCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class DeleteItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DeleteItemResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DeleteItemResponseType)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler of the UpdateItemCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void UpdateItemCompletedEventHandler(object sender, UpdateItemCompletedEventArgs e);
    
    /// <summary>
    /// Event data of UpdateItemCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class UpdateItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UpdateItemResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UpdateItemResponseType)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler of the SendItemCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void SendItemCompletedEventHandler(object sender, SendItemCompletedEventArgs e);
    
    /// <summary>
    /// Event data of SendItemCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class SendItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the MoveItemCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void MoveItemCompletedEventHandler(object sender, MoveItemCompletedEventArgs e);
    
    /// <summary>
    /// Event data of MoveItemCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class MoveItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MoveItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MoveItemResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MoveItemResponseType)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler of the CopyItemCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void CopyItemCompletedEventHandler(object sender, CopyItemCompletedEventArgs e);
    
    /// <summary>
    /// Event data of CopyItemCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class CopyItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CopyItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the CreateAttachmentCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void CreateAttachmentCompletedEventHandler(object sender, CreateAttachmentCompletedEventArgs e);
    
    /// <summary>
    /// Event data of CreateAttachmentCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class CreateAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the DeleteAttachmentCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void DeleteAttachmentCompletedEventHandler(object sender, DeleteAttachmentCompletedEventArgs e);
    
    /// <summary>
    /// Event data of DeleteAttachmentCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class DeleteAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the GetAttachmentCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void GetAttachmentCompletedEventHandler(object sender, GetAttachmentCompletedEventArgs e);
    
    /// <summary>
    /// Event data of GetAttachmentCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class GetAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetAttachmentResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetAttachmentResponseType)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handler of the GetDelegateCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void GetDelegateCompletedEventHandler(object sender, GetDelegateCompletedEventArgs e);
    
    /// <summary>
    /// Event data of GetDelegateCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class GetDelegateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDelegateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the AddDelegateCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void AddDelegateCompletedEventHandler(object sender, AddDelegateCompletedEventArgs e);
    
    /// <summary>
    /// Event data of AddDelegateCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class AddDelegateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddDelegateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the RemoveDelegateCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void RemoveDelegateCompletedEventHandler(object sender, RemoveDelegateCompletedEventArgs e);
    
    /// <summary>
    /// Event data of RemoveDelegateCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class RemoveDelegateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RemoveDelegateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the UpdateDelegateCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void UpdateDelegateCompletedEventHandler(object sender, UpdateDelegateCompletedEventArgs e);
    
    /// <summary>
    /// Event data of UpdateDelegateCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class UpdateDelegateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDelegateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the CreateUserConfigurationCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void CreateUserConfigurationCompletedEventHandler(object sender, CreateUserConfigurationCompletedEventArgs e);
    
    /// <summary>
    /// Event data of CreateUserConfigurationCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class CreateUserConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateUserConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the DeleteUserConfigurationCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void DeleteUserConfigurationCompletedEventHandler(object sender, DeleteUserConfigurationCompletedEventArgs e);
    
    /// <summary>
    /// Event data of DeleteUserConfigurationCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class DeleteUserConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteUserConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the GetUserConfigurationCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void GetUserConfigurationCompletedEventHandler(object sender, GetUserConfigurationCompletedEventArgs e);
    
    /// <summary>
    /// Event data of GetUserConfigurationCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class GetUserConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the UpdateUserConfigurationCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void UpdateUserConfigurationCompletedEventHandler(object sender, UpdateUserConfigurationCompletedEventArgs e);
    
    /// <summary>
    /// Event data of UpdateUserConfigurationCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class UpdateUserConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateUserConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the GetUserAvailabilityCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void GetUserAvailabilityCompletedEventHandler(object sender, GetUserAvailabilityCompletedEventArgs e);
    
    /// <summary>
    /// Event data of GetUserAvailabilityCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class GetUserAvailabilityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserAvailabilityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the GetUserOofSettingsCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void GetUserOofSettingsCompletedEventHandler(object sender, GetUserOofSettingsCompletedEventArgs e);
    
    /// <summary>
    /// Event data of GetUserOofSettingsCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class GetUserOofSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserOofSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the SetUserOofSettingsCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void SetUserOofSettingsCompletedEventHandler(object sender, SetUserOofSettingsCompletedEventArgs e);
    
    /// <summary>
    /// Event data of SetUserOofSettingsCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class SetUserOofSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetUserOofSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the GetServiceConfigurationCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void GetServiceConfigurationCompletedEventHandler(object sender, GetServiceConfigurationCompletedEventArgs e);
    
    /// <summary>
    /// Event data of GetServiceConfigurationCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class GetServiceConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetServiceConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <summary>
    /// Handler of the GetMailTipsCompleted event of ExchangeServiceBinding.
    /// </summary>
    public delegate void GetMailTipsCompletedEventHandler(object sender, GetMailTipsCompletedEventArgs e);
    
    /// <summary>
    /// Event data of GetMailTipsCompleted: the results of the call, its error and its user state.
    /// </summary>
    public partial class GetMailTipsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMailTipsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
