namespace RALNOTOR.VellaliaEventService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/EventService/v7.2")]
    public class GetCardsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Status statusField;
        
        private CardInfoType[] cardsField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=0)]
        public Status Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://ws.gematik.de/conn/CardService/v8.1", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Card", IsNullable=false)]
        public CardInfoType[] Cards {
            get {
                return this.cardsField;
            }
            set {
                this.cardsField = value;
                this.RaisePropertyChanged("Cards");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/EventService/v7.2")]
    public class RenewSubscriptions : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ContextType contextField;
        
        private string[] subscriptionIDField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorContext/v2.0", Order=0)]
        public ContextType Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
                this.RaisePropertyChanged("Context");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SubscriptionID", Order=1)]
        public string[] SubscriptionID {
            get {
                return this.subscriptionIDField;
            }
            set {
                this.subscriptionIDField = value;
                this.RaisePropertyChanged("SubscriptionID");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/EventService/v7.2")]
    public class RenewSubscriptionsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Status statusField;
        
        private SubscriptionRenewal[] subscribeRenewalsField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=0)]
        public Status Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SubscriptionRenewal", IsNullable=false)]
        public SubscriptionRenewal[] SubscribeRenewals {
            get {
                return this.subscribeRenewalsField;
            }
            set {
                this.subscribeRenewalsField = value;
                this.RaisePropertyChanged("SubscribeRenewals");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/EventService/v7.2")]
    public class SubscriptionRenewal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string subscriptionIDField;
        
        private System.DateTime terminationTimeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SubscriptionID {
            get {
                return this.subscriptionIDField;
            }
            set {
                this.subscriptionIDField = value;
                this.RaisePropertyChanged("SubscriptionID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime TerminationTime {
            get {
                return this.terminationTimeField;
            }
            set {
                this.terminationTimeField = value;
                this.RaisePropertyChanged("TerminationTime");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RALNOTOR.VellaliaEventService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EventServicePortTypeClient : System.ServiceModel.ClientBase<EventServicePortType>, EventServicePortType, System.IDisposable {
        public EventServicePortTypeClient() {
        }
        
        public EventServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public void Dispose()
        {

        }

        public EventServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EventServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EventServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubscribeResponse1 EventServicePortType.Subscribe(SubscribeRequest request) {
            return base.Channel.Subscribe(request);
        }
        
        public SubscribeResponse Subscribe(Subscribe Subscribe1) {
            SubscribeRequest inValue = new SubscribeRequest();
            inValue.Subscribe = Subscribe1;
            SubscribeResponse1 retVal = ((EventServicePortType)(this)).Subscribe(inValue);
            return retVal.SubscribeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SubscribeResponse1> EventServicePortType.SubscribeAsync(SubscribeRequest request) {
            return base.Channel.SubscribeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SubscribeResponse1> SubscribeAsync(Subscribe Subscribe) {
            SubscribeRequest inValue = new SubscribeRequest();
            inValue.Subscribe = Subscribe;
            return ((EventServicePortType)(this)).SubscribeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnsubscribeResponse1 EventServicePortType.Unsubscribe(UnsubscribeRequest request) {
            return base.Channel.Unsubscribe(request);
        }
        
        public UnsubscribeResponse Unsubscribe(Unsubscribe Unsubscribe1) {
            UnsubscribeRequest inValue = new UnsubscribeRequest();
            inValue.Unsubscribe = Unsubscribe1;
            UnsubscribeResponse1 retVal = ((EventServicePortType)(this)).Unsubscribe(inValue);
            return retVal.UnsubscribeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UnsubscribeResponse1> EventServicePortType.UnsubscribeAsync(UnsubscribeRequest request) {
            return base.Channel.UnsubscribeAsync(request);
        }
        
        public System.Threading.Tasks.Task<UnsubscribeResponse1> UnsubscribeAsync(Unsubscribe Unsubscribe) {
            UnsubscribeRequest inValue = new UnsubscribeRequest();
            inValue.Unsubscribe = Unsubscribe;
            return ((EventServicePortType)(this)).UnsubscribeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSubscriptionResponse1 EventServicePortType.GetSubscription(GetSubscriptionRequest request) {
            return base.Channel.GetSubscription(request);
        }
        
        public GetSubscriptionResponse GetSubscription(GetSubscription GetSubscription1) {
            GetSubscriptionRequest inValue = new GetSubscriptionRequest();
            inValue.GetSubscription = GetSubscription1;
            GetSubscriptionResponse1 retVal = ((EventServicePortType)(this)).GetSubscription(inValue);
            return retVal.GetSubscriptionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetSubscriptionResponse1> EventServicePortType.GetSubscriptionAsync(GetSubscriptionRequest request) {
            return base.Channel.GetSubscriptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSubscriptionResponse1> GetSubscriptionAsync(GetSubscription GetSubscription) {
            GetSubscriptionRequest inValue = new GetSubscriptionRequest();
            inValue.GetSubscription = GetSubscription;
            return ((EventServicePortType)(this)).GetSubscriptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResourceInformationResponse1 EventServicePortType.GetResourceInformation(GetResourceInformationRequest request) {
            return base.Channel.GetResourceInformation(request);
        }
        
        public GetResourceInformationResponse GetResourceInformation(GetResourceInformation GetResourceInformation1) {
            GetResourceInformationRequest inValue = new GetResourceInformationRequest();
            inValue.GetResourceInformation = GetResourceInformation1;
            GetResourceInformationResponse1 retVal = ((EventServicePortType)(this)).GetResourceInformation(inValue);
            return retVal.GetResourceInformationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResourceInformationResponse1> EventServicePortType.GetResourceInformationAsync(GetResourceInformationRequest request) {
            return base.Channel.GetResourceInformationAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetResourceInformationResponse1> GetResourceInformationAsync(GetResourceInformation GetResourceInformation) {
            GetResourceInformationRequest inValue = new GetResourceInformationRequest();
            inValue.GetResourceInformation = GetResourceInformation;
            return ((EventServicePortType)(this)).GetResourceInformationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCardTerminalsResponse1 EventServicePortType.GetCardTerminals(GetCardTerminalsRequest request) {
            return base.Channel.GetCardTerminals(request);
        }
        
        public GetCardTerminalsResponse GetCardTerminals(GetCardTerminals GetCardTerminals1) {
            GetCardTerminalsRequest inValue = new GetCardTerminalsRequest();
            inValue.GetCardTerminals = GetCardTerminals1;
            GetCardTerminalsResponse1 retVal = ((EventServicePortType)(this)).GetCardTerminals(inValue);
            return retVal.GetCardTerminalsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCardTerminalsResponse1> EventServicePortType.GetCardTerminalsAsync(GetCardTerminalsRequest request) {
            return base.Channel.GetCardTerminalsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCardTerminalsResponse1> GetCardTerminalsAsync(GetCardTerminals GetCardTerminals) {
            GetCardTerminalsRequest inValue = new GetCardTerminalsRequest();
            inValue.GetCardTerminals = GetCardTerminals;
            return ((EventServicePortType)(this)).GetCardTerminalsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCardsResponse1 EventServicePortType.GetCards(GetCardsRequest request) {
            return base.Channel.GetCards(request);
        }
        
        public GetCardsResponse GetCards(GetCards GetCards1) {
            GetCardsRequest inValue = new GetCardsRequest();
            inValue.GetCards = GetCards1;
            GetCardsResponse1 retVal = ((EventServicePortType)(this)).GetCards(inValue);
            return retVal.GetCardsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCardsResponse1> EventServicePortType.GetCardsAsync(GetCardsRequest request) {
            return base.Channel.GetCardsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCardsResponse1> GetCardsAsync(GetCards GetCards) {
            GetCardsRequest inValue = new GetCardsRequest();
            inValue.GetCards = GetCards;
            return ((EventServicePortType)(this)).GetCardsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RenewSubscriptionsResponse1 EventServicePortType.RenewSubscriptions(RenewSubscriptionsRequest request) {
            return base.Channel.RenewSubscriptions(request);
        }
        
        public RenewSubscriptionsResponse RenewSubscriptions(RenewSubscriptions RenewSubscriptions1) {
            RenewSubscriptionsRequest inValue = new RenewSubscriptionsRequest();
            inValue.RenewSubscriptions = RenewSubscriptions1;
            RenewSubscriptionsResponse1 retVal = ((EventServicePortType)(this)).RenewSubscriptions(inValue);
            return retVal.RenewSubscriptionsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RenewSubscriptionsResponse1> EventServicePortType.RenewSubscriptionsAsync(RenewSubscriptionsRequest request) {
            return base.Channel.RenewSubscriptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RenewSubscriptionsResponse1> RenewSubscriptionsAsync(RenewSubscriptions RenewSubscriptions) {
            RenewSubscriptionsRequest inValue = new RenewSubscriptionsRequest();
            inValue.RenewSubscriptions = RenewSubscriptions;
            return ((EventServicePortType)(this)).RenewSubscriptionsAsync(inValue);
        }
    }
}
