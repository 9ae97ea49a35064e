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
}
