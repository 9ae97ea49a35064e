using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace RALNOTOR.VellaliaVSDService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.gematik.de/conn/vsds/VSDService/v5.2", ConfigurationName="VellaliaVSDService.VSDServicePortType")]
    public interface VSDServicePortType
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/vsds/VSDService/v6.0#ReadVSD", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaVSDService.Error), Action="http://ws.gematik.de/conn/vsds/VSDService/v6.0#ReadVSD", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaVSDService.ReadVSDResponse1 ReadVSD(RALNOTOR.VellaliaVSDService.ReadVSDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/vsds/VSDService/v6.0#ReadVSD", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaVSDService.ReadVSDResponse1> ReadVSDAsync(RALNOTOR.VellaliaVSDService.ReadVSDRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VSDServicePortTypeClient : System.ServiceModel.ClientBase<RALNOTOR.VellaliaVSDService.VSDServicePortType>, RALNOTOR.VellaliaVSDService.VSDServicePortType
    {
        public VSDServicePortTypeClient()
        {
        }
        
        public VSDServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RALNOTOR.VellaliaVSDService.ReadVSDResponse1 RALNOTOR.VellaliaVSDService.VSDServicePortType.ReadVSD(RALNOTOR.VellaliaVSDService.ReadVSDRequest request)
        {
            return base.Channel.ReadVSD(request);
        }
        
        public RALNOTOR.VellaliaVSDService.ReadVSDResponse ReadVSD(RALNOTOR.VellaliaVSDService.ReadVSD ReadVSD1)
        {
            RALNOTOR.VellaliaVSDService.ReadVSDRequest inValue = new RALNOTOR.VellaliaVSDService.ReadVSDRequest();
            inValue.ReadVSD = ReadVSD1;
            RALNOTOR.VellaliaVSDService.ReadVSDResponse1 retVal = ((RALNOTOR.VellaliaVSDService.VSDServicePortType)(this)).ReadVSD(inValue);
            return retVal.ReadVSDResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaVSDService.ReadVSDResponse1> RALNOTOR.VellaliaVSDService.VSDServicePortType.ReadVSDAsync(RALNOTOR.VellaliaVSDService.ReadVSDRequest request)
        {
            return base.Channel.ReadVSDAsync(request);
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
    public class ErrorTrace : object
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/vsds/VSDService/v5.2")]
    public class ReadVSD : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string ehcHandleField;
        
        private string hpcHandleField;
        
        private bool performOnlineCheckField;
        
        private bool readOnlineReceiptField;
        
        private RALNOTOR.VellaliaVSDService.ContextType contextField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EhcHandle
        {
            get
            {
                return this.ehcHandleField;
            }
            set
            {
                this.ehcHandleField = value;
                this.RaisePropertyChanged("EhcHandle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string HpcHandle
        {
            get
            {
                return this.hpcHandleField;
            }
            set
            {
                this.hpcHandleField = value;
                this.RaisePropertyChanged("HpcHandle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool PerformOnlineCheck
        {
            get
            {
                return this.performOnlineCheckField;
            }
            set
            {
                this.performOnlineCheckField = value;
                this.RaisePropertyChanged("PerformOnlineCheck");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool ReadOnlineReceipt
        {
            get
            {
                return this.readOnlineReceiptField;
            }
            set
            {
                this.readOnlineReceiptField = value;
                this.RaisePropertyChanged("ReadOnlineReceipt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorContext/v2.0", Order=4)]
        public RALNOTOR.VellaliaVSDService.ContextType Context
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/vsds/VSDService/v5.2")]
    public class ReadVSDResponse : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private byte[] persoenlicheVersichertendatenField;
        
        private byte[] allgemeineVersicherungsdatenField;
        
        private byte[] geschuetzteVersichertendatenField;
        
        private RALNOTOR.VellaliaVSDService.VSD_StatusType vSD_StatusField;
        
        private byte[] pruefungsnachweisField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] PersoenlicheVersichertendaten
        {
            get
            {
                return this.persoenlicheVersichertendatenField;
            }
            set
            {
                this.persoenlicheVersichertendatenField = value;
                this.RaisePropertyChanged("PersoenlicheVersichertendaten");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] AllgemeineVersicherungsdaten
        {
            get
            {
                return this.allgemeineVersicherungsdatenField;
            }
            set
            {
                this.allgemeineVersicherungsdatenField = value;
                this.RaisePropertyChanged("AllgemeineVersicherungsdaten");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] GeschuetzteVersichertendaten
        {
            get
            {
                return this.geschuetzteVersichertendatenField;
            }
            set
            {
                this.geschuetzteVersichertendatenField = value;
                this.RaisePropertyChanged("GeschuetzteVersichertendaten");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RALNOTOR.VellaliaVSDService.VSD_StatusType VSD_Status
        {
            get
            {
                return this.vSD_StatusField;
            }
            set
            {
                this.vSD_StatusField = value;
                this.RaisePropertyChanged("VSD_Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=4)]
        public byte[] Pruefungsnachweis
        {
            get
            {
                return this.pruefungsnachweisField;
            }
            set
            {
                this.pruefungsnachweisField = value;
                this.RaisePropertyChanged("Pruefungsnachweis");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/vsds/VSDService/v5.2")]
    public class VSD_StatusType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string statusField;
        
        private System.DateTime timestampField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
                this.RaisePropertyChanged("Timestamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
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
    public class ReadVSDRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/vsds/VSDService/v5.2", Order=0)]
        public RALNOTOR.VellaliaVSDService.ReadVSD ReadVSD;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReadVSDResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/vsds/VSDService/v5.2", Order=0)]
        public RALNOTOR.VellaliaVSDService.ReadVSDResponse ReadVSDResponse;
    }
}
