using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace RALNOTOR.VellaliaKVKService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.gematik.de/conn/vsds/KvkService/v4.0", ConfigurationName="VellaliaKVKService.KVKServicePortType")]
    public interface KVKServicePortType
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/vsds/KvkService/v4.0#ReadVDT", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaKVKService.Error), Action="http://ws.gematik.de/conn/vsds/KvkService/v4.0#ReadVDT", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaKVKService.ReadKVKResponse1 ReadKVK(RALNOTOR.VellaliaKVKService.ReadKVKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/vsds/KvkService/v4.0#ReadVDT", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaKVKService.ReadKVKResponse1> ReadKVKAsync(RALNOTOR.VellaliaKVKService.ReadKVKRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class KVKServicePortTypeClient : System.ServiceModel.ClientBase<RALNOTOR.VellaliaKVKService.KVKServicePortType>, RALNOTOR.VellaliaKVKService.KVKServicePortType
    {
        public KVKServicePortTypeClient()
        {
        }
        
        public KVKServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RALNOTOR.VellaliaKVKService.ReadKVKResponse1 RALNOTOR.VellaliaKVKService.KVKServicePortType.ReadKVK(RALNOTOR.VellaliaKVKService.ReadKVKRequest request)
        {
            return base.Channel.ReadKVK(request);
        }
        
        public RALNOTOR.VellaliaKVKService.ReadKVKResponse ReadKVK(RALNOTOR.VellaliaKVKService.ReadKVK ReadKVK1)
        {
            RALNOTOR.VellaliaKVKService.ReadKVKRequest inValue = new RALNOTOR.VellaliaKVKService.ReadKVKRequest();
            inValue.ReadKVK = ReadKVK1;
            RALNOTOR.VellaliaKVKService.ReadKVKResponse1 retVal = ((RALNOTOR.VellaliaKVKService.KVKServicePortType)(this)).ReadKVK(inValue);
            return retVal.ReadKVKResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaKVKService.ReadKVKResponse1> RALNOTOR.VellaliaKVKService.KVKServicePortType.ReadKVKAsync(RALNOTOR.VellaliaKVKService.ReadKVKRequest request)
        {
            return base.Channel.ReadKVKAsync(request);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/ConnectorContext/v2.0")]
    public class ContextType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string mandantIdField;
        
        private string clientSystemIdField;
        
        private string workplaceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=0)]
        public string MandantId
        {
            get
            {
                return this.mandantIdField;
            }
            set
            {
                this.mandantIdField = value;
                this.RaisePropertyChanged("MandantId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=1)]
        public string ClientSystemId
        {
            get
            {
                return this.clientSystemIdField;
            }
            set
            {
                this.clientSystemIdField = value;
                this.RaisePropertyChanged("ClientSystemId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=2)]
        public string WorkplaceId
        {
            get
            {
                return this.workplaceIdField;
            }
            set
            {
                this.workplaceIdField = value;
                this.RaisePropertyChanged("WorkplaceId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/tel/error/v2.0")]
    public class Error : object
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/vsds/KvkService/v4.0")]
    public class ReadKVK : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string kVKHandleField;
        
        private RALNOTOR.VellaliaKVKService.ContextType contextField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string KVKHandle
        {
            get
            {
                return this.kVKHandleField;
            }
            set
            {
                this.kVKHandleField = value;
                this.RaisePropertyChanged("KVKHandle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorContext/v2.0", Order=1)]
        public RALNOTOR.VellaliaKVKService.ContextType Context
        {
            get
            {
                return this.contextField;
            }
            set
            {
                this.contextField = value;
                this.RaisePropertyChanged("Context");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/vsds/KvkService/v4.0")]
    public class ReadKVKResponse : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private byte[] kVKField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] KVK
        {
            get
            {
                return this.kVKField;
            }
            set
            {
                this.kVKField = value;
                this.RaisePropertyChanged("KVK");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReadKVKRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/vsds/KvkService/v4.0", Order=0)]
        public RALNOTOR.VellaliaKVKService.ReadKVK ReadKVK;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReadKVKResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/vsds/KvkService/v4.0", Order=0)]
        public RALNOTOR.VellaliaKVKService.ReadKVKResponse ReadKVKResponse;
    }
}
