using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace RALNOTOR.VellaliaEventService
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0")]
    public enum CardTypeType
    {
        EGK,
        [System.Xml.Serialization.XmlEnumAttribute("HBA-qSig")]
        HBAqSig,
        HBA,
        [System.Xml.Serialization.XmlEnumAttribute("SMC-B")]
        SMCB,
        [System.Xml.Serialization.XmlEnumAttribute("HSM-B")]
        HSMB,
        [System.Xml.Serialization.XmlEnumAttribute("SMC-KT")]
        SMCKT,
        KVK,
        [System.Xml.Serialization.XmlEnumAttribute("ZOD_2.0")]
        ZOD_20,
        UNKNOWN,
        HBAx,
        [System.Xml.Serialization.XmlEnumAttribute("SM-B")]
        SMB,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0")]
    public enum ConnectorVPNSISStatusConnectionStatus
    {
        Online,
        Offline,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0")]
    public enum ConnectorVPNTIStatusConnectionStatus
    {
        Online,
        Offline,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0")]
    public enum ErrorStateSeverity
    {
        Fatal,
        Error,
        Warning,
        Info,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0")]
    public enum ErrorStateType
    {
        Operation,
        Security,
        Infrastructure,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.gematik.de/conn/EventService/WSDL/v7.2", ConfigurationName="VellaliaEventService.EventServicePortType")]
    public interface EventServicePortType
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#Subscribe", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaEventService.Error), Action="http://ws.gematik.de/conn/EventService/v7.2#Subscribe", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaEventService.SubscribeResponse1 Subscribe(RALNOTOR.VellaliaEventService.SubscribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#Subscribe", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaEventService.SubscribeResponse1> SubscribeAsync(RALNOTOR.VellaliaEventService.SubscribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#Unsubscribe", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaEventService.Error), Action="http://ws.gematik.de/conn/EventService/v7.2#Unsubscribe", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaEventService.UnsubscribeResponse1 Unsubscribe(RALNOTOR.VellaliaEventService.UnsubscribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#Unsubscribe", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaEventService.UnsubscribeResponse1> UnsubscribeAsync(RALNOTOR.VellaliaEventService.UnsubscribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#GetSubscription", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaEventService.Error), Action="http://ws.gematik.de/conn/EventService/v7.2#GetSubscription", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaEventService.GetSubscriptionResponse1 GetSubscription(RALNOTOR.VellaliaEventService.GetSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#GetSubscription", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaEventService.GetSubscriptionResponse1> GetSubscriptionAsync(RALNOTOR.VellaliaEventService.GetSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#GetResourceInformation", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaEventService.Error), Action="http://ws.gematik.de/conn/EventService/v7.2#GetResourceInformation", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaEventService.GetResourceInformationResponse1 GetResourceInformation(RALNOTOR.VellaliaEventService.GetResourceInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#GetResourceInformation", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaEventService.GetResourceInformationResponse1> GetResourceInformationAsync(RALNOTOR.VellaliaEventService.GetResourceInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#GetCardTerminals", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaEventService.Error), Action="http://ws.gematik.de/conn/EventService/v7.2#GetCardTerminals", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaEventService.GetCardTerminalsResponse1 GetCardTerminals(RALNOTOR.VellaliaEventService.GetCardTerminalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#GetCardTerminals", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaEventService.GetCardTerminalsResponse1> GetCardTerminalsAsync(RALNOTOR.VellaliaEventService.GetCardTerminalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#GetCards", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaEventService.Error), Action="http://ws.gematik.de/conn/EventService/v7.2#GetCards", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaEventService.GetCardsResponse1 GetCards(RALNOTOR.VellaliaEventService.GetCardsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#GetCards", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaEventService.GetCardsResponse1> GetCardsAsync(RALNOTOR.VellaliaEventService.GetCardsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#RenewSubscriptions", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RALNOTOR.VellaliaEventService.Error), Action="http://ws.gematik.de/conn/EventService/v7.2#RenewSubscriptions", Name="Error", Namespace="http://ws.gematik.de/tel/error/v2.0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RALNOTOR.VellaliaEventService.RenewSubscriptionsResponse1 RenewSubscriptions(RALNOTOR.VellaliaEventService.RenewSubscriptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.gematik.de/conn/EventService/v7.2#RenewSubscriptions", ReplyAction="*")]
        System.Threading.Tasks.Task<RALNOTOR.VellaliaEventService.RenewSubscriptionsResponse1> RenewSubscriptionsAsync(RALNOTOR.VellaliaEventService.RenewSubscriptionsRequest request);
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/CardTerminalInfo/v8.0", IncludeInSchema=false)]
    public enum ItemChoiceType
    {
        IPV4Address,
        IPV6Address,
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
