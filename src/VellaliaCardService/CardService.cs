using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace RALNOTOR.VellaliaCardService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.gematik.de/conn/CardService/WSDL/v8.1", ConfigurationName="VellaliaCardService.CardServicePortType")]
    public interface CardServicePortType
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/CardService/v8.1#VerifyPin", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaCardService.Error), Action="http://ws.gematik.de/conn/CardService/v8.1#VerifyPin", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaCardService.VerifyPinResponse VerifyPin(RALNOTOR.VellaliaCardService.VerifyPinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/CardService/v8.1#VerifyPin", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.VerifyPinResponse> VerifyPinAsync(RALNOTOR.VellaliaCardService.VerifyPinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/CardService/v8.1#ChangePin", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaCardService.Error), Action="http://ws.gematik.de/conn/CardService/v8.1#ChangePin", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaCardService.ChangePinResponse ChangePin(RALNOTOR.VellaliaCardService.ChangePinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/CardService/v8.1#ChangePin", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.ChangePinResponse> ChangePinAsync(RALNOTOR.VellaliaCardService.ChangePinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/CardService/v8.1#UnblockPin", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaCardService.Error), Action="http://ws.gematik.de/conn/CardService/v8.1#UnblockPin", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaCardService.UnblockPinResponse UnblockPin(RALNOTOR.VellaliaCardService.UnblockPinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/CardService/v8.1#UnblockPin", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.UnblockPinResponse> UnblockPinAsync(RALNOTOR.VellaliaCardService.UnblockPinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/CardService/v8.1#GetPinStatus", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaCardService.Error), Action="http://ws.gematik.de/conn/CardService/v8.1#GetPinStatus", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaCardService.GetPinStatusResponse1 GetPinStatus(RALNOTOR.VellaliaCardService.GetPinStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/CardService/v8.1#GetPinStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.GetPinStatusResponse1> GetPinStatusAsync(RALNOTOR.VellaliaCardService.GetPinStatusRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CardServicePortTypeClient : System.ServiceModel.ClientBase<RALNOTOR.VellaliaCardService.CardServicePortType>, RALNOTOR.VellaliaCardService.CardServicePortType
    {
        public CardServicePortTypeClient()
        {
        }
        
        public CardServicePortTypeClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }
        
        public CardServicePortTypeClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CardServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CardServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RALNOTOR.VellaliaCardService.VerifyPinResponse RALNOTOR.VellaliaCardService.CardServicePortType.VerifyPin(RALNOTOR.VellaliaCardService.VerifyPinRequest request)
        {
            return base.Channel.VerifyPin(request);
        }
        
        public RALNOTOR.VellaliaCardService.PinResponseType VerifyPin(RALNOTOR.VellaliaCardService.VerifyPin VerifyPin1)
        {
            RALNOTOR.VellaliaCardService.VerifyPinRequest inValue = new RALNOTOR.VellaliaCardService.VerifyPinRequest();
            inValue.VerifyPin = VerifyPin1;
            RALNOTOR.VellaliaCardService.VerifyPinResponse retVal = ((RALNOTOR.VellaliaCardService.CardServicePortType)(this)).VerifyPin(inValue);
            return retVal.VerifyPinResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.VerifyPinResponse> RALNOTOR.VellaliaCardService.CardServicePortType.VerifyPinAsync(RALNOTOR.VellaliaCardService.VerifyPinRequest request)
        {
            return base.Channel.VerifyPinAsync(request);
        }
        
        public System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.VerifyPinResponse> VerifyPinAsync(RALNOTOR.VellaliaCardService.VerifyPin VerifyPin)
        {
            RALNOTOR.VellaliaCardService.VerifyPinRequest inValue = new RALNOTOR.VellaliaCardService.VerifyPinRequest();
            inValue.VerifyPin = VerifyPin;
            return ((RALNOTOR.VellaliaCardService.CardServicePortType)(this)).VerifyPinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RALNOTOR.VellaliaCardService.ChangePinResponse RALNOTOR.VellaliaCardService.CardServicePortType.ChangePin(RALNOTOR.VellaliaCardService.ChangePinRequest request)
        {
            return base.Channel.ChangePin(request);
        }
        
        public RALNOTOR.VellaliaCardService.PinResponseType ChangePin(RALNOTOR.VellaliaCardService.ChangePin ChangePin1)
        {
            RALNOTOR.VellaliaCardService.ChangePinRequest inValue = new RALNOTOR.VellaliaCardService.ChangePinRequest();
            inValue.ChangePin = ChangePin1;
            RALNOTOR.VellaliaCardService.ChangePinResponse retVal = ((RALNOTOR.VellaliaCardService.CardServicePortType)(this)).ChangePin(inValue);
            return retVal.ChangePinResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.ChangePinResponse> RALNOTOR.VellaliaCardService.CardServicePortType.ChangePinAsync(RALNOTOR.VellaliaCardService.ChangePinRequest request)
        {
            return base.Channel.ChangePinAsync(request);
        }
        
        public System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.ChangePinResponse> ChangePinAsync(RALNOTOR.VellaliaCardService.ChangePin ChangePin)
        {
            RALNOTOR.VellaliaCardService.ChangePinRequest inValue = new RALNOTOR.VellaliaCardService.ChangePinRequest();
            inValue.ChangePin = ChangePin;
            return ((RALNOTOR.VellaliaCardService.CardServicePortType)(this)).ChangePinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RALNOTOR.VellaliaCardService.UnblockPinResponse RALNOTOR.VellaliaCardService.CardServicePortType.UnblockPin(RALNOTOR.VellaliaCardService.UnblockPinRequest request)
        {
            return base.Channel.UnblockPin(request);
        }
        
        public RALNOTOR.VellaliaCardService.PinResponseType UnblockPin(RALNOTOR.VellaliaCardService.UnblockPin UnblockPin1)
        {
            RALNOTOR.VellaliaCardService.UnblockPinRequest inValue = new RALNOTOR.VellaliaCardService.UnblockPinRequest();
            inValue.UnblockPin = UnblockPin1;
            RALNOTOR.VellaliaCardService.UnblockPinResponse retVal = ((RALNOTOR.VellaliaCardService.CardServicePortType)(this)).UnblockPin(inValue);
            return retVal.UnblockPinResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.UnblockPinResponse> RALNOTOR.VellaliaCardService.CardServicePortType.UnblockPinAsync(RALNOTOR.VellaliaCardService.UnblockPinRequest request)
        {
            return base.Channel.UnblockPinAsync(request);
        }
        
        public System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.UnblockPinResponse> UnblockPinAsync(RALNOTOR.VellaliaCardService.UnblockPin UnblockPin)
        {
            RALNOTOR.VellaliaCardService.UnblockPinRequest inValue = new RALNOTOR.VellaliaCardService.UnblockPinRequest();
            inValue.UnblockPin = UnblockPin;
            return ((RALNOTOR.VellaliaCardService.CardServicePortType)(this)).UnblockPinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RALNOTOR.VellaliaCardService.GetPinStatusResponse1 RALNOTOR.VellaliaCardService.CardServicePortType.GetPinStatus(RALNOTOR.VellaliaCardService.GetPinStatusRequest request)
        {
            return base.Channel.GetPinStatus(request);
        }
        
        public RALNOTOR.VellaliaCardService.GetPinStatusResponse GetPinStatus(RALNOTOR.VellaliaCardService.GetPinStatus GetPinStatus1)
        {
            RALNOTOR.VellaliaCardService.GetPinStatusRequest inValue = new RALNOTOR.VellaliaCardService.GetPinStatusRequest();
            inValue.GetPinStatus = GetPinStatus1;
            RALNOTOR.VellaliaCardService.GetPinStatusResponse1 retVal = ((RALNOTOR.VellaliaCardService.CardServicePortType)(this)).GetPinStatus(inValue);
            return retVal.GetPinStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.GetPinStatusResponse1> RALNOTOR.VellaliaCardService.CardServicePortType.GetPinStatusAsync(RALNOTOR.VellaliaCardService.GetPinStatusRequest request)
        {
            return base.Channel.GetPinStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<RALNOTOR.VellaliaCardService.GetPinStatusResponse1> GetPinStatusAsync(RALNOTOR.VellaliaCardService.GetPinStatus GetPinStatus)
        {
            RALNOTOR.VellaliaCardService.GetPinStatusRequest inValue = new RALNOTOR.VellaliaCardService.GetPinStatusRequest();
            inValue.GetPinStatus = GetPinStatus;
            return ((RALNOTOR.VellaliaCardService.CardServicePortType)(this)).GetPinStatusAsync(inValue);
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0")]
    public enum PinResultEnum
    {
        ERROR,
        OK,
        REJECTED,
        WASBLOCKED,
        NOWBLOCKED,
        TRANSPORT_PIN,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/CardService/v8.1")]
    public enum PinStatusEnum
    {
        VERIFIED,
        TRANSPORT_PIN,
        EMPTY_PIN,
        BLOCKED,
        VERIFIABLE,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0")]
    public enum Result
    {
        OK,
        Warning,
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0")]
    public class Status : object
    {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/CardService/v8.1")]
    public class VerifyPin : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private RALNOTOR.VellaliaCardService.ContextType contextField;
        
        private string cardHandleField;
        
        private string pinTypField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorContext/v2.0", Order=0)]
        public RALNOTOR.VellaliaCardService.ContextType Context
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=1)]
        public string CardHandle
        {
            get
            {
                return this.cardHandleField;
            }
            set
            {
                this.cardHandleField = value;
                this.RaisePropertyChanged("CardHandle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0", Order=2)]
        public string PinTyp
        {
            get
            {
                return this.pinTypField;
            }
            set
            {
                this.pinTypField = value;
                this.RaisePropertyChanged("PinTyp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/CardService/v8.1")]
    public class ChangePin : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private RALNOTOR.VellaliaCardService.ContextType contextField;
        
        private string cardHandleField;
        
        private string pinTypField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorContext/v2.0", Order=0)]
        public RALNOTOR.VellaliaCardService.ContextType Context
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=1)]
        public string CardHandle
        {
            get
            {
                return this.cardHandleField;
            }
            set
            {
                this.cardHandleField = value;
                this.RaisePropertyChanged("CardHandle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0", Order=2)]
        public string PinTyp
        {
            get
            {
                return this.pinTypField;
            }
            set
            {
                this.pinTypField = value;
                this.RaisePropertyChanged("PinTyp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/CardService/v8.1")]
    public class UnblockPin : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private RALNOTOR.VellaliaCardService.ContextType contextField;
        
        private string cardHandleField;
        
        private string pinTypField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorContext/v2.0", Order=0)]
        public RALNOTOR.VellaliaCardService.ContextType Context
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=1)]
        public string CardHandle
        {
            get
            {
                return this.cardHandleField;
            }
            set
            {
                this.cardHandleField = value;
                this.RaisePropertyChanged("CardHandle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0", Order=2)]
        public string PinTyp
        {
            get
            {
                return this.pinTypField;
            }
            set
            {
                this.pinTypField = value;
                this.RaisePropertyChanged("PinTyp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/CardService/v8.1")]
    public class GetPinStatus : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private RALNOTOR.VellaliaCardService.ContextType contextField;
        
        private string cardHandleField;
        
        private string pinTypField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorContext/v2.0", Order=0)]
        public RALNOTOR.VellaliaCardService.ContextType Context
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=1)]
        public string CardHandle
        {
            get
            {
                return this.cardHandleField;
            }
            set
            {
                this.cardHandleField = value;
                this.RaisePropertyChanged("CardHandle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0", Order=2)]
        public string PinTyp
        {
            get
            {
                return this.pinTypField;
            }
            set
            {
                this.pinTypField = value;
                this.RaisePropertyChanged("PinTyp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/CardService/v8.1")]
    public class GetPinStatusResponse : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private RALNOTOR.VellaliaCardService.Status statusField;
        
        private RALNOTOR.VellaliaCardService.PinStatusEnum pinStatusField;
        
        private string leftTriesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=0)]
        public RALNOTOR.VellaliaCardService.Status Status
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
        public RALNOTOR.VellaliaCardService.PinStatusEnum PinStatus
        {
            get
            {
                return this.pinStatusField;
            }
            set
            {
                this.pinStatusField = value;
                this.RaisePropertyChanged("PinStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string LeftTries
        {
            get
            {
                return this.leftTriesField;
            }
            set
            {
                this.leftTriesField = value;
                this.RaisePropertyChanged("LeftTries");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0")]
    public class PinResponseType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private RALNOTOR.VellaliaCardService.Status statusField;
        
        private RALNOTOR.VellaliaCardService.PinResultEnum pinResultField;
        
        private string leftTriesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=0)]
        public RALNOTOR.VellaliaCardService.Status Status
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
        public RALNOTOR.VellaliaCardService.PinResultEnum PinResult
        {
            get
            {
                return this.pinResultField;
            }
            set
            {
                this.pinResultField = value;
                this.RaisePropertyChanged("PinResult");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string LeftTries
        {
            get
            {
                return this.leftTriesField;
            }
            set
            {
                this.leftTriesField = value;
                this.RaisePropertyChanged("LeftTries");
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
    public class VerifyPinRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/CardService/v8.1", Order=0)]
        public RALNOTOR.VellaliaCardService.VerifyPin VerifyPin;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VerifyPinResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyPinResponse", Namespace="http://ws.gematik.de/conn/CardService/v8.1", Order=0)]
        public RALNOTOR.VellaliaCardService.PinResponseType VerifyPinResponse1;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangePinRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/CardService/v8.1", Order=0)]
        public RALNOTOR.VellaliaCardService.ChangePin ChangePin;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangePinResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangePinResponse", Namespace="http://ws.gematik.de/conn/CardService/v8.1", Order=0)]
        public RALNOTOR.VellaliaCardService.PinResponseType ChangePinResponse1;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnblockPinRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/CardService/v8.1", Order=0)]
        public RALNOTOR.VellaliaCardService.UnblockPin UnblockPin;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnblockPinResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnblockPinResponse", Namespace="http://ws.gematik.de/conn/CardService/v8.1", Order=0)]
        public RALNOTOR.VellaliaCardService.PinResponseType UnblockPinResponse1;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPinStatusRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/CardService/v8.1", Order=0)]
        public RALNOTOR.VellaliaCardService.GetPinStatus GetPinStatus;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPinStatusResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/CardService/v8.1", Order=0)]
        public RALNOTOR.VellaliaCardService.GetPinStatusResponse GetPinStatusResponse;
    }
}
