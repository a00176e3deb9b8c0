/*
 * Defines the client side of a Windows Communication Foundation contract that fetches one
 * service's connection details by a numeric ID. A caller builds BumpYardCoreSystemServiceClient
 * and calls GetService or GetServiceAsync, and the proxy forwards the call over its channel. The
 * reply is deserialized into CoreSystemServiceResult, which carries a CoreSystemService record, a
 * DataErrorCode and an error message string. Both data classes keep unknown XML elements in
 * ExtensionData, and they raise PropertyChanged only when a setter receives a value that its
 * change check treats as different. The endpoint comes either from a named configuration entry or
 * from a binding and address passed to the constructor.
 */
namespace BampYardTestDataPower.BumpYardCoreSystemService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CoreSystemServiceResult", Namespace="http://schemas.datacontract.org/2004/07/BumpYardService")]
    [global::System.SerializableAttribute()]
    public partial class CoreSystemServiceResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Keeps XML elements that the contract does not define, so a reply from a newer contract
        /// keeps them when the object is sent back; NonSerialized leaves this field out of binary
        /// serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization succeed when a stream lacks this field; it has
        /// no effect on the data contract XML.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private BampYardTestDataPower.BumpYardCoreSystemService.CoreSystemService CoreSystemServiceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private BampYardTestDataPower.BumpYardCoreSystemService.DataErrorCode ErrorCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SystemErrorMessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BampYardTestDataPower.BumpYardCoreSystemService.CoreSystemService CoreSystemService {
            get {
                return this.CoreSystemServiceField;
            }
            set {
                // The check compares references, not contents, so assigning an equal but distinct
                // instance still raises PropertyChanged, while assigning the same instance again
                // does nothing.
                if ((object.ReferenceEquals(this.CoreSystemServiceField, value) != true)) {
                    this.CoreSystemServiceField = value;
                    this.RaisePropertyChanged("CoreSystemService");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BampYardTestDataPower.BumpYardCoreSystemService.DataErrorCode ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                // ErrorCode is an enum, so Equals compares values: on a new object the field
                // starts at 0 (SUCCESS), so setting SUCCESS raises no event, while setting NO_DATA
                // (1) does.
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SystemErrorMessage {
            get {
                return this.SystemErrorMessageField;
            }
            set {
                // Strings are also compared by reference here, so an equal string held in a
                // different object still counts as a change.
                if ((object.ReferenceEquals(this.SystemErrorMessageField, value) != true)) {
                    this.SystemErrorMessageField = value;
                    this.RaisePropertyChanged("SystemErrorMessage");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot leave a null delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CoreSystemService", Namespace="http://schemas.datacontract.org/2004/07/BumpYardService")]
    [global::System.SerializableAttribute()]
    public partial class CoreSystemService : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateFilePathField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificatePasswordField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IpAddressField;
        
        /// <summary>
        /// This is nullable, so a reply can leave the flag unset (null), which is distinct from an
        /// explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsSecuredConnectionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        /// <summary>
        /// This is nullable like the secure flag, so a missing port reads as null rather than 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PortNumberField;
        
        /// <summary>
        /// Unlike the port, this is a plain int, so a reply that omits it leaves 0 and gives no
        /// sign that the value was absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServiceIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubDirectoryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsernameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificateFilePath {
            get {
                return this.CertificateFilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateFilePathField, value) != true)) {
                    this.CertificateFilePathField = value;
                    this.RaisePropertyChanged("CertificateFilePath");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificatePassword {
            get {
                return this.CertificatePasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificatePasswordField, value) != true)) {
                    this.CertificatePasswordField = value;
                    this.RaisePropertyChanged("CertificatePassword");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IpAddress {
            get {
                return this.IpAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.IpAddressField, value) != true)) {
                    this.IpAddressField = value;
                    this.RaisePropertyChanged("IpAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsSecuredConnection {
            get {
                return this.IsSecuredConnectionField;
            }
            set {
                // Nullable Equals is true when both sides are null or both hold the same value, so
                // changing null to false counts as a change and raises the event.
                if ((this.IsSecuredConnectionField.Equals(value) != true)) {
                    this.IsSecuredConnectionField = value;
                    this.RaisePropertyChanged("IsSecuredConnection");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PortNumber {
            get {
                return this.PortNumberField;
            }
            set {
                // As an example, 8080 to 8080 raises nothing, while null to 0 raises
                // PropertyChanged because an empty nullable does not equal 0.
                if ((this.PortNumberField.Equals(value) != true)) {
                    this.PortNumberField = value;
                    this.RaisePropertyChanged("PortNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceId {
            get {
                return this.ServiceIdField;
            }
            set {
                if ((this.ServiceIdField.Equals(value) != true)) {
                    this.ServiceIdField = value;
                    this.RaisePropertyChanged("ServiceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceName {
            get {
                return this.ServiceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceNameField, value) != true)) {
                    this.ServiceNameField = value;
                    this.RaisePropertyChanged("ServiceName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubDirectory {
            get {
                return this.SubDirectoryField;
            }
            set {
                if ((object.ReferenceEquals(this.SubDirectoryField, value) != true)) {
                    this.SubDirectoryField = value;
                    this.RaisePropertyChanged("SubDirectory");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Each value crosses the wire by its member name, because EnumMember is given no Value; a
    /// reply that holds a name not listed here fails to deserialize.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DataErrorCode", Namespace="http://schemas.datacontract.org/2004/07/BumpYardService")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum DataErrorCode {
        
        /// <summary>
        /// SYSTEM_ERROR is the only negative value; the others count up from SUCCESS.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        SYSTEM_ERROR = -1,
        
        /// <summary>
        /// Because SUCCESS is 0, an ErrorCode the reply never sets reads as SUCCESS.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        SUCCESS = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NO_DATA = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        MORE_THEN_LIMIT = 2,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        SEND_SMS_FAILED = 3,
    }
    
    /// <summary>
    /// ConfigurationName is the contract name that an endpoint in the configuration file must name
    /// for the constructors that load an endpoint by configuration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BumpYardCoreSystemService.IBumpYardCoreSystemService")]
    public interface IBumpYardCoreSystemService {
        
        /// <summary>
        /// Both methods carry the same Action and ReplyAction, so they map to one operation on the
        /// wire and differ only in how the caller waits for the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBumpYardCoreSystemService/GetService", ReplyAction="http://tempuri.org/IBumpYardCoreSystemService/GetServiceResponse")]
        BampYardTestDataPower.BumpYardCoreSystemService.CoreSystemServiceResult GetService(int ServiceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBumpYardCoreSystemService/GetService", ReplyAction="http://tempuri.org/IBumpYardCoreSystemService/GetServiceResponse")]
        System.Threading.Tasks.Task<BampYardTestDataPower.BumpYardCoreSystemService.CoreSystemServiceResult> GetServiceAsync(int ServiceID);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BumpYardCoreSystemServiceClient : System.ServiceModel.ClientBase<BampYardTestDataPower.BumpYardCoreSystemService.IBumpYardCoreSystemService>, BampYardTestDataPower.BumpYardCoreSystemService.IBumpYardCoreSystemService {
        
        /// <summary>
        /// Loads the endpoint for this contract from the application configuration; ClientBase
        /// fails when no endpoint matches or when more than one does.
        /// </summary>
        public BumpYardCoreSystemServiceClient() {
        }
        
        /// <summary>
        /// Selects the endpoint whose name attribute equals endpointConfigurationName, which is
        /// needed when the configuration lists several endpoints for this contract.
        /// </summary>
        public BumpYardCoreSystemServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes the binding and behaviours from the named endpoint but replaces its address with
        /// remoteAddress.
        /// </summary>
        public BumpYardCoreSystemServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BumpYardCoreSystemServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration entry, because the binding and address are both supplied by the
        /// caller.
        /// </summary>
        public BumpYardCoreSystemServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The call blocks until the reply arrives; transport failures and faults surface as
        /// exceptions, while problems the service reports arrive in ErrorCode and
        /// SystemErrorMessage.
        /// </summary>
        public BampYardTestDataPower.BumpYardCoreSystemService.CoreSystemServiceResult GetService(int ServiceID) {
            return base.Channel.GetService(ServiceID);
        }
        
        public System.Threading.Tasks.Task<BampYardTestDataPower.BumpYardCoreSystemService.CoreSystemServiceResult> GetServiceAsync(int ServiceID) {
            // Returns a task that completes with the reply, and failures come through the task
            // instead of being thrown at the call.
            return base.Channel.GetServiceAsync(ServiceID);
        }
    }
}
