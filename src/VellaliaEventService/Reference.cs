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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/ConnectorContext/v2.0")]
    public class ContextType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string mandantIdField;
        
        private string clientSystemIdField;
        
        private string workplaceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=0)]
        public string MandantId {
            get {
                return this.mandantIdField;
            }
            set {
                this.mandantIdField = value;
                this.RaisePropertyChanged("MandantId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=1)]
        public string ClientSystemId {
            get {
                return this.clientSystemIdField;
            }
            set {
                this.clientSystemIdField = value;
                this.RaisePropertyChanged("ClientSystemId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=2)]
        public string WorkplaceId {
            get {
                return this.workplaceIdField;
            }
            set {
                this.workplaceIdField = value;
                this.RaisePropertyChanged("WorkplaceId");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0")]
    public class Status : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/tel/error/v2.0")]
    public class Error : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/CardService/v8.1")]
    public class CardInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cardHandleField;
        
        private CardTypeType cardTypeField;
        
        private CardInfoTypeCardVersion cardVersionField;
        
        private string iccsnField;
        
        private string ctIdField;
        
        private string slotIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=0)]
        public string CardHandle {
            get {
                return this.cardHandleField;
            }
            set {
                this.cardHandleField = value;
                this.RaisePropertyChanged("CardHandle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0", Order=1)]
        public CardTypeType CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("CardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CardInfoTypeCardVersion CardVersion {
            get {
                return this.cardVersionField;
            }
            set {
                this.cardVersionField = value;
                this.RaisePropertyChanged("CardVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0", Order=3)]
        public string Iccsn {
            get {
                return this.iccsnField;
            }
            set {
                this.iccsnField = value;
                this.RaisePropertyChanged("Iccsn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0", Order=4)]
        public string CtId {
            get {
                return this.ctIdField;
            }
            set {
                this.ctIdField = value;
                this.RaisePropertyChanged("CtId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0", Order=5)]
        public string SlotId {
            get {
                return this.slotIdField;
            }
            set {
                this.slotIdField = value;
                this.RaisePropertyChanged("SlotId");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/CardService/v8.1")]
    public class CardInfoTypeCardVersion : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/CardTerminalInfo/v8.0")]
    public class CardTerminalInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProductInformation productInformationField;
        
        private string ctIdField;
        
        private string[] workplaceIdsField;
        
        private string nameField;
        
        private string macAddressField;
        
        private CardTerminalInfoTypeIPAddress iPAddressField;
        
        private string slotsField;
        
        private bool iS_PHYSICALField;
        
        private bool connectedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/int/version/ProductInformation/v1.1", Order=0)]
        public ProductInformation ProductInformation {
            get {
                return this.productInformationField;
            }
            set {
                this.productInformationField = value;
                this.RaisePropertyChanged("ProductInformation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.gematik.de/conn/CardServiceCommon/v2.0", Order=1)]
        public string CtId {
            get {
                return this.ctIdField;
            }
            set {
                this.ctIdField = value;
                this.RaisePropertyChanged("CtId");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://ws.gematik.de/conn/ConnectorCommon/v5.0", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkplaceId", IsNullable=false)]
        public string[] WorkplaceIds {
            get {
                return this.workplaceIdsField;
            }
            set {
                this.workplaceIdsField = value;
                this.RaisePropertyChanged("WorkplaceIds");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string MacAddress {
            get {
                return this.macAddressField;
            }
            set {
                this.macAddressField = value;
                this.RaisePropertyChanged("MacAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CardTerminalInfoTypeIPAddress IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
                this.RaisePropertyChanged("IPAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=6)]
        public string Slots {
            get {
                return this.slotsField;
            }
            set {
                this.slotsField = value;
                this.RaisePropertyChanged("Slots");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IS_PHYSICAL {
            get {
                return this.iS_PHYSICALField;
            }
            set {
                this.iS_PHYSICALField = value;
                this.RaisePropertyChanged("IS_PHYSICAL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool Connected {
            get {
                return this.connectedField;
            }
            set {
                this.connectedField = value;
                this.RaisePropertyChanged("Connected");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/CardTerminalInfo/v8.0")]
    public class CardTerminalInfoTypeIPAddress : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("IPV4Address", typeof(string), DataType="token", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IPV6Address", typeof(string), DataType="token", Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/int/version/ProductInformation/v1.1")]
    public class ProductInformation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime informationDateField;
        
        private ProductTypeInformation productTypeInformationField;
        
        private ProductIdentification productIdentificationField;
        
        private ProductMiscellaneous productMiscellaneousField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime InformationDate {
            get {
                return this.informationDateField;
            }
            set {
                this.informationDateField = value;
                this.RaisePropertyChanged("InformationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ProductTypeInformation ProductTypeInformation {
            get {
                return this.productTypeInformationField;
            }
            set {
                this.productTypeInformationField = value;
                this.RaisePropertyChanged("ProductTypeInformation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProductIdentification ProductIdentification {
            get {
                return this.productIdentificationField;
            }
            set {
                this.productIdentificationField = value;
                this.RaisePropertyChanged("ProductIdentification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ProductMiscellaneous ProductMiscellaneous {
            get {
                return this.productMiscellaneousField;
            }
            set {
                this.productMiscellaneousField = value;
                this.RaisePropertyChanged("ProductMiscellaneous");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/int/version/ProductInformation/v1.1")]
    public class ProductTypeInformation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productTypeField;
        
        private string productTypeVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
                this.RaisePropertyChanged("ProductType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProductTypeVersion {
            get {
                return this.productTypeVersionField;
            }
            set {
                this.productTypeVersionField = value;
                this.RaisePropertyChanged("ProductTypeVersion");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/int/version/ProductInformation/v1.1")]
    public class ProductIdentification : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productVendorIDField;
        
        private string productCodeField;
        
        private ProductVersion productVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductVendorID {
            get {
                return this.productVendorIDField;
            }
            set {
                this.productVendorIDField = value;
                this.RaisePropertyChanged("ProductVendorID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
                this.RaisePropertyChanged("ProductCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProductVersion ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/int/version/ProductInformation/v1.1")]
    public class ProductVersion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Central", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Local", typeof(ProductVersionLocal), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/int/version/ProductInformation/v1.1")]
    public class ProductVersionLocal : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/int/version/ProductInformation/v1.1")]
    public class ProductMiscellaneous : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productVendorNameField;
        
        private string productNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductVendorName {
            get {
                return this.productVendorNameField;
            }
            set {
                this.productVendorNameField = value;
                this.RaisePropertyChanged("ProductVendorName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2")]
    public class SubscriptionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string eventToField;
        
        private string topicField;
        
        private string filterField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order=0)]
        public string EventTo {
            get {
                return this.eventToField;
            }
            set {
                this.eventToField = value;
                this.RaisePropertyChanged("EventTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Topic {
            get {
                return this.topicField;
            }
            set {
                this.topicField = value;
                this.RaisePropertyChanged("Topic");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
                this.RaisePropertyChanged("Filter");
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
    public class Subscribe : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ContextType contextField;
        
        private SubscriptionType subscriptionField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SubscriptionType Subscription {
            get {
                return this.subscriptionField;
            }
            set {
                this.subscriptionField = value;
                this.RaisePropertyChanged("Subscription");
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
    public class SubscribeResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Status statusField;
        
        private string subscriptionIDField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubscriptionID {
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
    public class Unsubscribe : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ContextType contextField;
        
        private string subscriptionIDField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubscriptionID {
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
    public class UnsubscribeResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Status statusField;
        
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
    public class GetCards : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ContextType contextField;
        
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
    public class GetCardTerminals : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ContextType contextField;
        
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
    public class GetCardTerminalsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Status statusField;
        
        private CardTerminalInfoType[] cardTerminalsField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://ws.gematik.de/conn/CardTerminalInfo/v8.0", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CardTerminal", IsNullable=false)]
        public CardTerminalInfoType[] CardTerminals {
            get {
                return this.cardTerminalsField;
            }
            set {
                this.cardTerminalsField = value;
                this.RaisePropertyChanged("CardTerminals");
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
    public class GetSubscription : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/EventService/v7.2")]
    public class GetSubscriptionResponse : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/EventService/v7.2")]
    public class GetResourceInformation : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.gematik.de/conn/EventService/v7.2")]
    public class GetResourceInformationResponse : object {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SubscribeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public Subscribe Subscribe;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SubscribeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public SubscribeResponse SubscribeResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnsubscribeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public Unsubscribe Unsubscribe;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnsubscribeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public UnsubscribeResponse UnsubscribeResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSubscriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public GetSubscription GetSubscription;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSubscriptionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public GetSubscriptionResponse GetSubscriptionResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetResourceInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public GetResourceInformation GetResourceInformation;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetResourceInformationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public GetResourceInformationResponse GetResourceInformationResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCardTerminalsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public GetCardTerminals GetCardTerminals;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCardTerminalsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public GetCardTerminalsResponse GetCardTerminalsResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCardsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public GetCards GetCards;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCardsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public GetCardsResponse GetCardsResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RenewSubscriptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public RenewSubscriptions RenewSubscriptions;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RenewSubscriptionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.gematik.de/conn/EventService/v7.2", Order=0)]
        public RenewSubscriptionsResponse RenewSubscriptionsResponse;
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
            if (this.State == System.ServiceModel.CommunicationState.Faulted) this.Abort();
            else this.Close();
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
