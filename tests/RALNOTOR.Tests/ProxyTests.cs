/*
 * Tests the generated proxy types for the event, card, VSD and KVK services with no network.
 * Response XML is deserialized and checked field by field. Request objects are serialized, and
 * their element names, namespaces, order and Context are checked. Serializer derives an
 * XmlSerializer from a message contract's single body field and its MessageBodyMember attribute,
 * and Read and Write use it in each direction. Child and AssertContext inspect the written XML.
 * One test also opens and disposes an event-service client.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using RALNOTOR.ServiceClasses;
using Xunit;
using Card = RALNOTOR.VellaliaCardService;
using Evt = RALNOTOR.VellaliaEventService;
using Kvk = RALNOTOR.VellaliaKVKService;
using Vsd = RALNOTOR.VellaliaVSDService;

namespace RALNOTOR.Tests
{
    /// <summary>
    /// The SOAP bodies as the connector sends and expects them, mapped with XmlSerializer under the
    /// element name and namespace that each message contract gives its body part.
    /// </summary>
    public class ProxyTests
    {
        /// <summary>
        /// These declare the CONN, CARD and CARDCMN prefixes on the root of each card and event
        /// response, so nested elements can use them without repeating the namespaces.
        /// </summary>
        private const string Ns = @"xmlns:CONN=""http://ws.gematik.de/conn/ConnectorCommon/v5.0"" xmlns:CARD=""http://ws.gematik.de/conn/CardService/v8.1"" xmlns:CARDCMN=""http://ws.gematik.de/conn/CardServiceCommon/v2.0""";

        /// <summary>
        /// Roots the serializer the way the proxy roots the SOAP body part. It uses the attribute's
        /// Name, or the field name when Name is null or empty, together with the attribute's
        /// Namespace. The XmlRootAttribute overrides whatever root the field's type declares on its
        /// own.
        /// </summary>
        private static XmlSerializer Serializer(Type MessageContract)
        {
            // Single throws unless the contract has exactly one public field, so a contract with
            // several body parts cannot be used here.
            FieldInfo Part = MessageContract.GetFields().Single();
            // The attribute is looked up without inheritance, and exactly one must be present.
            var Body = (MessageBodyMemberAttribute)Part.GetCustomAttributes(typeof(MessageBodyMemberAttribute), false).Single();
            string Name = string.IsNullOrEmpty(Body.Name) ? Part.Name : Body.Name;
            return new XmlSerializer(Part.FieldType, new XmlRootAttribute(Name) { Namespace = Body.Namespace });
        }

        /// <summary>
        /// T is the body field's type, not the contract type. For example, VerifyPinResponse is
        /// read as Card.PinResponseType.
        /// </summary>
        private static T Read<T>(Type MessageContract, string Xml)
        {
            return (T)Serializer(MessageContract).Deserialize(new StringReader(Xml));
        }

        /// <summary>
        /// The text is loaded into an XmlDocument so tests can compare LocalName and NamespaceURI
        /// instead of prefixes. Because LoadXml drops whitespace-only text here, ChildNodes holds
        /// only elements.
        /// </summary>
        private static XmlElement Write(Type MessageContract, object Body)
        {
            var Writer = new StringWriter();
            Serializer(MessageContract).Serialize(Writer, Body);
            var Doc = new XmlDocument();
            Doc.LoadXml(Writer.ToString());
            return Doc.DocumentElement;
        }

        /// <summary>
        /// Matches on local name, so any prefix is accepted, then asserts the namespace separately.
        /// Single fails when the child is missing or appears twice.
        /// </summary>
        private static string Child(XmlNode Node, string Name, string Namespace)
        {
            XmlNode Found = Node.ChildNodes.Cast<XmlNode>().Single(n => n.LocalName == Name);
            Assert.Equal(Namespace, Found.NamespaceURI);
            return Found.InnerText;
        }

        /// <summary>
        /// Position differs per request: 0 for Subscribe and VerifyPin, 1 for ReadKVK and 4 for
        /// ReadVSD. ClientSystemId is set by every test but is not checked here.
        /// </summary>
        private static void AssertContext(XmlElement Request, int Position)
        {
            XmlNode Context = Request.ChildNodes[Position];
            Assert.Equal("Context", Context.LocalName);
            Assert.Equal("http://ws.gematik.de/conn/ConnectorContext/v2.0", Context.NamespaceURI);
            Assert.Equal("M1", Child(Context, "MandantId", "http://ws.gematik.de/conn/ConnectorCommon/v5.0"));
            Assert.Equal("W1", Child(Context, "WorkplaceId", "http://ws.gematik.de/conn/ConnectorCommon/v5.0"));
        }

        [Fact]
        public void EventService_MapsCardsTerminalsAndSubscribe()
        {
            // The root is in the event-service namespace while the cards are in the card-service
            // namespace. The second card has no Iccsn or CardVersion, so optional elements may be
            // absent.
            var Cards = Read<Evt.GetCardsResponse>(typeof(Evt.GetCardsResponse1),
@"<GetCardsResponse xmlns=""http://ws.gematik.de/conn/EventService/v7.2"" " + Ns + @">
  <CONN:Status><CONN:Result>OK</CONN:Result></CONN:Status>
  <CARD:Cards>
    <CARD:Card>
      <CONN:CardHandle>H-EGK</CONN:CardHandle><CARDCMN:CardType>EGK</CARDCMN:CardType>
      <CARD:CardVersion><CARD:COSVersion><CARD:Major>4</CARD:Major><CARD:Minor>4</CARD:Minor><CARD:Revision>0</CARD:Revision></CARD:COSVersion></CARD:CardVersion>
      <CARDCMN:Iccsn>80276883110000012345</CARDCMN:Iccsn><CARDCMN:CtId>CT1</CARDCMN:CtId><CARDCMN:SlotId>1</CARDCMN:SlotId>
      <CARD:InsertTime>2024-02-01T10:00:00</CARD:InsertTime>
    </CARD:Card>
    <CARD:Card>
      <CONN:CardHandle>H-SMCB</CONN:CardHandle><CARDCMN:CardType>SMC-B</CARDCMN:CardType>
      <CARDCMN:CtId>CT1</CARDCMN:CtId><CARDCMN:SlotId>2</CARDCMN:SlotId><CARD:InsertTime>2024-02-01T10:00:00</CARD:InsertTime>
    </CARD:Card>
  </CARD:Cards>
</GetCardsResponse>");
            Assert.Equal(new[] { "H-EGK", "H-SMCB" }, Cards.Cards.Select(c => c.CardHandle));
            // The XML value SMC-B arrives as the enum member SMCB, so ToString does not give back
            // the wire text.
            Assert.Equal(new[] { "EGK", "SMCB" }, Cards.Cards.Select(c => c.CardType.ToString()));
            Assert.Equal(new[] { "1", "2" }, Cards.Cards.Select(c => c.SlotId));
            // Worked through: EGK in slot 1 maps to "1", and SMCB in slot 2 maps to "2". The
            // mapped ids therefore match the slots the connector reported.
            Assert.Equal(new[] { "1", "2" }, Cards.Cards.Select(c => TIUtils.GetSlotIdViaCardType(c.CardType.ToString(), c.SlotId)));

            var Terminals = Read<Evt.GetCardTerminalsResponse>(typeof(Evt.GetCardTerminalsResponse1),
@"<GetCardTerminalsResponse xmlns=""http://ws.gematik.de/conn/EventService/v7.2"" xmlns:CT=""http://ws.gematik.de/conn/CardTerminalInfo/v8.0"" xmlns:PI=""http://ws.gematik.de/int/version/ProductInformation/v1.1"" " + Ns + @">
  <CONN:Status><CONN:Result>OK</CONN:Result></CONN:Status>
  <CT:CardTerminals>
    <CT:CardTerminal>
      <PI:ProductInformation>
        <PI:InformationDate>2024-02-01T10:00:00</PI:InformationDate>
        <PI:ProductTypeInformation><PI:ProductType>KT</PI:ProductType><PI:ProductTypeVersion>1.2.0</PI:ProductTypeVersion></PI:ProductTypeInformation>
        <PI:ProductIdentification><PI:ProductVendorID>VEND1</PI:ProductVendorID><PI:ProductCode>ORGA</PI:ProductCode><PI:ProductVersion><PI:Central>3.8.0</PI:Central></PI:ProductVersion></PI:ProductIdentification>
        <PI:ProductMiscellaneous><PI:ProductVendorName>Hersteller</PI:ProductVendorName><PI:ProductName>Terminal</PI:ProductName></PI:ProductMiscellaneous>
      </PI:ProductInformation>
      <CARDCMN:CtId>CT1</CARDCMN:CtId>
      <CONN:WorkplaceIds><CONN:WorkplaceId>PC1</CONN:WorkplaceId><CONN:WorkplaceId>PC2</CONN:WorkplaceId></CONN:WorkplaceIds>
      <CT:Name>Empfang</CT:Name><CT:MacAddress>00-11-22-33-44-55</CT:MacAddress>
      <CT:IPAddress><CT:IPV4Address>127.0.0.1</CT:IPV4Address></CT:IPAddress>
      <CT:Slots>4</CT:Slots><CT:IS_PHYSICAL>true</CT:IS_PHYSICAL><CT:Connected>true</CT:Connected>
    </CT:CardTerminal>
  </CT:CardTerminals>
</GetCardTerminalsResponse>");
            Evt.CardTerminalInfoType Terminal = Terminals.CardTerminals.Single();
            Assert.Equal("Empfang", Terminal.Name);
            Assert.Equal("CT1", Terminal.CtId);
            Assert.Equal(new[] { "PC1", "PC2" }, Terminal.WorkplaceIds);
            // IPAddress is a choice element. Item holds the text, and ItemElementName records
            // which alternative was present, here the IPv4 one.
            Assert.Equal("127.0.0.1", Terminal.IPAddress.Item);
            Assert.Equal(Evt.ItemChoiceType.IPV4Address, Terminal.IPAddress.ItemElementName);
            Assert.Equal("4", Terminal.Slots);
            Assert.True(Terminal.Connected);
            Assert.Equal("ORGA", Terminal.ProductInformation.ProductIdentification.ProductCode);
            // ProductVersion is also a choice. Here the Central alternative fills Item.
            Assert.Equal("3.8.0", Terminal.ProductInformation.ProductIdentification.ProductVersion.Item);
            Assert.Equal("Terminal", Terminal.ProductInformation.ProductMiscellaneous.ProductName);
            Assert.Equal("1.2.0", Terminal.ProductInformation.ProductTypeInformation.ProductTypeVersion);

            // SubscriptionID and TerminationTime are unprefixed, so they fall in the default
            // event-service namespace.
            var Subscribed = Read<Evt.SubscribeResponse>(typeof(Evt.SubscribeResponse1),
@"<SubscribeResponse xmlns=""http://ws.gematik.de/conn/EventService/v7.2"" " + Ns + @">
  <CONN:Status><CONN:Result>OK</CONN:Result></CONN:Status><SubscriptionID>S-42</SubscriptionID><TerminationTime>2024-02-02T10:00:00</TerminationTime>
</SubscribeResponse>");
            Assert.Equal("S-42", Subscribed.SubscriptionID);
            Assert.NotNull(Subscribed.Status);

            var Subscribe = new Evt.Subscribe();
            Subscribe.Context = new Evt.ContextType { MandantId = "M1", ClientSystemId = "C1", WorkplaceId = "W1" };
            Subscribe.Subscription = new Evt.SubscriptionType { EventTo = "cetp://pc1:20000", Topic = "CARD", Filter = "/EVT:Event" };
            // The Subscribe body must write Context first and Subscription second, which is why
            // the children are read by index.
            XmlElement Request = Write(typeof(Evt.SubscribeRequest), Subscribe);
            Assert.Equal("Subscribe", Request.LocalName);
            Assert.Equal("http://ws.gematik.de/conn/EventService/v7.2", Request.NamespaceURI);
            AssertContext(Request, 0);
            XmlNode Subscription = Request.ChildNodes[1];
            Assert.Equal("cetp://pc1:20000", Child(Subscription, "EventTo", "http://ws.gematik.de/conn/EventService/v7.2"));
            Assert.Equal("CARD", Child(Subscription, "Topic", "http://ws.gematik.de/conn/EventService/v7.2"));

            // Context is reused from Subscribe. Only SubscriptionID is checked here.
            XmlElement Unsubscribe = Write(typeof(Evt.UnsubscribeRequest), new Evt.Unsubscribe { Context = Subscribe.Context, SubscriptionID = "S-42" });
            Assert.Equal("S-42", Child(Unsubscribe, "SubscriptionID", "http://ws.gematik.de/conn/EventService/v7.2"));

            // Checks that disposing the generated client through using closes it, so State reads
            // Closed afterwards.
            var Client = new Evt.EventServicePortTypeClient(new BasicHttpBinding(), new EndpointAddress("http://localhost/ws/EventService"));
            Client.Open();
            using (Client) { }
            Assert.Equal(CommunicationState.Closed, Client.State);
        }

        [Fact]
        public void CardService_MapsPinStatusAndPinResult()
        {
            // Unlike the event responses, this root carries the CARD prefix instead of a default
            // namespace.
            var Status = Read<Card.GetPinStatusResponse>(typeof(Card.GetPinStatusResponse1),
@"<CARD:GetPinStatusResponse " + Ns + @">
  <CONN:Status><CONN:Result>OK</CONN:Result></CONN:Status><CARD:PinStatus>VERIFIABLE</CARD:PinStatus><CARD:LeftTries>3</CARD:LeftTries>
</CARD:GetPinStatusResponse>");
            Assert.Equal(Card.PinStatusEnum.VERIFIABLE, Status.PinStatus);
            Assert.Equal("3", Status.LeftTries);

            // PinResult and LeftTries come from the card-service-common namespace, and LeftTries
            // stays a string.
            var Verified = Read<Card.PinResponseType>(typeof(Card.VerifyPinResponse),
@"<CARD:VerifyPinResponse " + Ns + @">
  <CONN:Status><CONN:Result>OK</CONN:Result></CONN:Status><CARDCMN:PinResult>REJECTED</CARDCMN:PinResult><CARDCMN:LeftTries>2</CARDCMN:LeftTries>
</CARD:VerifyPinResponse>");
            Assert.Equal(Card.PinResultEnum.REJECTED, Verified.PinResult);
            Assert.Equal("2", Verified.LeftTries);

            var Verify = new Card.VerifyPin();
            Verify.Context = new Card.ContextType { MandantId = "M1", ClientSystemId = "C1", WorkplaceId = "W1" };
            Verify.CardHandle = "H-SMCB";
            Verify.PinTyp = "PIN.SMC";
            XmlElement Request = Write(typeof(Card.VerifyPinRequest), Verify);
            Assert.Equal("VerifyPin", Request.LocalName);
            Assert.Equal("http://ws.gematik.de/conn/CardService/v8.1", Request.NamespaceURI);
            AssertContext(Request, 0);
            // Within one request the children span namespaces: CardHandle is in the common
            // namespace and PinTyp in the card-service-common one, while the root stays in the
            // card-service namespace.
            Assert.Equal("H-SMCB", Child(Request, "CardHandle", "http://ws.gematik.de/conn/ConnectorCommon/v5.0"));
            Assert.Equal("PIN.SMC", Child(Request, "PinTyp", "http://ws.gematik.de/conn/CardServiceCommon/v2.0"));
        }

        /// <summary>
        /// Gzip-compresses ASCII text. The GZipStream must be disposed before ToArray so the
        /// compressed data is fully written. ToArray still works after the MemoryStream is closed
        /// with it.
        /// </summary>
        private static byte[] Zip(string Text)
        {
            var Zipped = new MemoryStream();
            using (var Gzip = new GZipStream(Zipped, CompressionMode.Compress))
            {
                byte[] Bytes = Encoding.ASCII.GetBytes(Text);
                Gzip.Write(Bytes, 0, Bytes.Length);
            }
            return Zipped.ToArray();
        }

        [Fact]
        public void VSDService_MapsCardDataAndStatus()
        {
            string Pd = "<UC_PersoenlicheVersichertendatenXML><Versicherter_ID>X110000000</Versicherter_ID></UC_PersoenlicheVersichertendatenXML>";
            // The four data fields travel as base64 of gzip. For Pd the path runs Zip, then base64
            // in the XML, then byte[] from the serializer, and DeZip must give back Pd unchanged.
            var Vsd = Read<Vsd.ReadVSDResponse>(typeof(Vsd.ReadVSDResponse1),
@"<ReadVSDResponse xmlns=""http://ws.gematik.de/conn/vsds/VSDService/v5.2"">
  <PersoenlicheVersichertendaten>" + Convert.ToBase64String(Zip(Pd)) + @"</PersoenlicheVersichertendaten>
  <AllgemeineVersicherungsdaten>" + Convert.ToBase64String(Zip("<AVD/>")) + @"</AllgemeineVersicherungsdaten>
  <GeschuetzteVersichertendaten>" + Convert.ToBase64String(Zip("<GVD/>")) + @"</GeschuetzteVersichertendaten>
  <VSD_Status><Status>0</Status><Timestamp>2024-02-01T10:00:00</Timestamp><Version>5.2.0</Version></VSD_Status>
  <Pruefungsnachweis>" + Convert.ToBase64String(Zip("<PN/>")) + @"</Pruefungsnachweis>
</ReadVSDResponse>");
            Assert.Equal(Pd, TIUtils.DeZip(Vsd.PersoenlicheVersichertendaten));
            Assert.Equal("<AVD/>", TIUtils.DeZip(Vsd.AllgemeineVersicherungsdaten));
            Assert.Equal("<GVD/>", TIUtils.DeZip(Vsd.GeschuetzteVersichertendaten));
            Assert.Equal("<PN/>", TIUtils.DeZip(Vsd.Pruefungsnachweis));
            Assert.Equal("0", Vsd.VSD_Status.Status);
            // The timestamp text is parsed into a DateTime, not kept as a string.
            Assert.Equal(new DateTime(2024, 2, 1, 10, 0, 0), Vsd.VSD_Status.Timestamp);
            Assert.Equal("5.2.0", Vsd.VSD_Status.Version);

            var ReadVSD = new Vsd.ReadVSD { EhcHandle = "H-EGK", HpcHandle = "H-SMCB", PerformOnlineCheck = true, ReadOnlineReceipt = false };
            ReadVSD.Context = new Vsd.ContextType { MandantId = "M1", ClientSystemId = "C1", WorkplaceId = "W1" };
            XmlElement Request = Write(typeof(Vsd.ReadVSDRequest), ReadVSD);
            Assert.Equal("ReadVSD", Request.LocalName);
            // The body writes Context last, at index 4, after the handles and the two flags. This
            // is the position AssertContext gets below.
            Assert.Equal(new[] { "EhcHandle", "HpcHandle", "PerformOnlineCheck", "ReadOnlineReceipt", "Context" },
                Request.ChildNodes.Cast<XmlNode>().Select(n => n.LocalName));
            Assert.Equal("H-EGK", Child(Request, "EhcHandle", "http://ws.gematik.de/conn/vsds/VSDService/v5.2"));
            // The bool is written in XML form, lowercase true.
            Assert.Equal("true", Child(Request, "PerformOnlineCheck", "http://ws.gematik.de/conn/vsds/VSDService/v5.2"));
            AssertContext(Request, 4);
        }

        [Fact]
        public void KVKService_MapsCardBytes()
        {
            // The base64 text of the KVK element is deserialized straight into a byte array.
            var Kvk = Read<Kvk.ReadKVKResponse>(typeof(Kvk.ReadKVKResponse1),
@"<ReadKVKResponse xmlns=""http://ws.gematik.de/conn/vsds/KvkService/v4.0""><KVK>" + Convert.ToBase64String(Encoding.ASCII.GetBytes("KVK-DATEN")) + @"</KVK></ReadKVKResponse>");
            Assert.Equal("KVK-DATEN", Encoding.ASCII.GetString(Kvk.KVK));

            var ReadKVK = new Kvk.ReadKVK { KVKHandle = "H-KVK" };
            ReadKVK.Context = new Kvk.ContextType { MandantId = "M1", ClientSystemId = "C1", WorkplaceId = "W1" };
            XmlElement Request = Write(typeof(Kvk.ReadKVKRequest), ReadKVK);
            Assert.Equal("ReadKVK", Request.LocalName);
            Assert.Equal("H-KVK", Child(Request, "KVKHandle", "http://ws.gematik.de/conn/vsds/KvkService/v4.0"));
            // In ReadKVK, Context follows KVKHandle, so it sits at index 1.
            AssertContext(Request, 1);
        }
    }
}
