/*
 * Checks reading of the connector's service directory. TIXmlService paths are resolved against a
 * sample document, and TIKonnektorService.GetMaxVersion picks among listed versions. The sample
 * holds product information, the two TLS flags and two services: one with a plain and a TLS
 * endpoint, the other with a TLS endpoint only.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using RALNOTOR.ServiceClasses;
using Xunit;

namespace RALNOTOR.Tests
{
    public class SdsTests
    {
        /// <summary>
        /// The elements sit in three namespaces, yet the tests use bare local-name paths such as
        /// ProductInformation, and those paths still resolve.
        /// </summary>
        private const string Sds =
@"<?xml version=""1.0"" encoding=""UTF-8""?>
<ConnectorServices xmlns=""http://ws.gematik.de/conn/ServiceDirectory/v3.1"" xmlns:SI=""http://ws.gematik.de/conn/ServiceInformation/v2.0"" xmlns:PI=""http://ws.gematik.de/int/version/ProductInformation/v1.1"">
  <PI:ProductInformation>
    <PI:InformationDate>2024-02-01T10:00:00</PI:InformationDate>
    <PI:ProductTypeInformation><PI:ProductType>Konnektor</PI:ProductType><PI:ProductTypeVersion>4.80.3</PI:ProductTypeVersion></PI:ProductTypeInformation>
    <PI:ProductIdentification>
      <PI:ProductVendorID>VEND1</PI:ProductVendorID><PI:ProductCode>KONN</PI:ProductCode>
      <PI:ProductVersion><PI:Local><PI:HWVersion>1.0.0</PI:HWVersion><PI:FWVersion>5.1.2</PI:FWVersion></PI:Local></PI:ProductVersion>
    </PI:ProductIdentification>
    <PI:ProductMiscellaneous><PI:ProductVendorName>Hersteller</PI:ProductVendorName><PI:ProductName>Box</PI:ProductName></PI:ProductMiscellaneous>
  </PI:ProductInformation>
  <TLSMandatory>true</TLSMandatory>
  <ClientAutMandatory>false</ClientAutMandatory>
  <SI:ServiceInformation>
    <SI:Service Name=""EventService"">
      <SI:Abstract>Ereignisdienst</SI:Abstract>
      <SI:Versions>
        <SI:Version TargetNamespace=""http://ws.gematik.de/conn/EventService/v7.2"" Version=""7.2.0"">
          <SI:Abstract>Version 7.2</SI:Abstract>
          <SI:Endpoint Location=""http://127.0.0.1/ws/EventService""/>
          <SI:EndpointTLS Location=""https://127.0.0.1/ws/EventService""/>
        </SI:Version>
      </SI:Versions>
    </SI:Service>
    <SI:Service Name=""CardService"">
      <SI:Versions>
        <SI:Version TargetNamespace=""http://ws.gematik.de/conn/CardService/v8.1"" Version=""8.1.1"">
          <SI:EndpointTLS Location=""https://127.0.0.1/ws/CardService""/>
        </SI:Version>
      </SI:Versions>
    </SI:Service>
  </SI:ServiceInformation>
</ConnectorServices>";

        [Fact]
        public void TIXmlService_ReadsSdsByTheInitPaths()
        {
            var SdsDocument = new XmlDocument();
            // Whitespace text nodes are kept, so the lookups must skip them. Services below must
            // still count exactly two.
            SdsDocument.PreserveWhitespace = true;
            SdsDocument.LoadXml(Sds);
            XmlNode ProductNode = TIXmlService.GetSingleNode("ProductInformation", SdsDocument.DocumentElement);
            Assert.Equal("2024-02-01T10:00:00", TIXmlService.GetSingleNodeValue("InformationDate", ProductNode));
            Assert.Equal("Konnektor", TIXmlService.GetSingleNodeValue("ProductTypeInformation/ProductType", ProductNode));
            Assert.Equal("VEND1", TIXmlService.GetSingleNodeValue("ProductIdentification/ProductVendorID", ProductNode));
            Assert.Equal("5.1.2", TIXmlService.GetSingleNodeValue("ProductIdentification/ProductVersion/Local/FWVersion", ProductNode));
            Assert.Equal("Box", TIXmlService.GetSingleNodeValue("ProductMiscellaneous/ProductName", ProductNode));
            // Starting from the document, the path must include the root element's name.
            Assert.Equal("true", TIXmlService.GetSingleNodeValue("ConnectorServices/TLSMandatory", SdsDocument));
            // A path with no matching node yields an empty string, not null or an exception.
            Assert.Equal("", TIXmlService.GetSingleNodeValue("ProductIdentification/ProductVersion/Central", ProductNode));

            List<XmlNode> Services = TIXmlService.GetNodes("ConnectorServices/ServiceInformation/Service", SdsDocument);
            // An empty node path reads the attribute from the given node itself.
            Assert.Equal(new[] { "EventService", "CardService" }, Services.Select(s => TIXmlService.GetSingleNodeAttribute("", "Name", s)));
            Assert.Equal("Ereignisdienst", TIXmlService.GetSingleNodeValue("Abstract", Services[0]));
            XmlNode Version = TIXmlService.GetNodes("Versions/Version", Services[0]).Single();
            Assert.Equal("7.2.0", TIXmlService.GetSingleNodeAttribute("", "Version", Version));
            Assert.Equal("http://127.0.0.1/ws/EventService", TIXmlService.GetSingleNodeAttribute("Endpoint", "Location", Version));
            Assert.Equal("https://127.0.0.1/ws/EventService", TIXmlService.GetSingleNodeAttribute("EndpointTLS", "Location", Version));
            XmlNode CardVersion = TIXmlService.GetNodes("Versions/Version", Services[1]).Single();
            // The card service lists only EndpointTLS, so the plain Location comes back empty.
            Assert.Equal("", TIXmlService.GetSingleNodeAttribute("Endpoint", "Location", CardVersion));

            // There are two Versions parents. GetNodes must collect the Version children under
            // each one, in document order.
            var TwoVersions = new XmlDocument();
            TwoVersions.LoadXml(@"<Service><Versions><Version Version=""7.0.0""/></Versions><Versions><Version Version=""7.2.0""/></Versions></Service>");
            Assert.Equal(new[] { "7.0.0", "7.2.0" }, TIXmlService.GetNodes("Versions/Version", TwoVersions.DocumentElement).Select(v => TIXmlService.GetSingleNodeAttribute("", "Version", v)));
        }

        /// <summary>
        /// Builds a service that has only a name and the given version strings, then returns
        /// whichever version GetMaxVersion chooses, or null.
        /// </summary>
        private static TIKonnektorServiceVersion GetMaxVersion(string ServiceName, params string[] Versions)
        {
            var Service = new TIKonnektorService { ServiceName = ServiceName };
            foreach (string v in Versions) Service.Versions.Add(new TIKonnektorServiceVersion { Version = v });
            return Service.GetMaxVersion();
        }

        [Fact]
        public void GetMaxVersion_PicksNewestSupportedVersion()
        {
            // Some listed versions are passed over even when they are the highest: 7.3.0 for
            // EventService, 8.2.0 for CardService, 4.1.0 for KVKService and 7.5 for
            // SignatureService. 8.1.0 beats 8.0.0, and 2.0.1 beats 1.9.9.
            Assert.Equal("7.2.0", GetMaxVersion("EventService", "6.0.0", "7.2.0", "7.3.0").Version);
            Assert.Equal("8.1.1", GetMaxVersion("CardService", "8.1.0", "8.1.1", "8.2.0").Version);
            Assert.Equal("8.1.0", GetMaxVersion("CardService", "8.1.0", "8.0.0").Version);
            Assert.Equal("5.2.0", GetMaxVersion("VSDService", "5.2.0", "5.1.0").Version);
            Assert.Equal("4.0.0", GetMaxVersion("KVKService", "4.0.0", "4.1.0").Version);
            Assert.Equal("2.0.1", GetMaxVersion("SignatureService", "1.9.9", "2.0.1", "7.5").Version);
            // Null comes back when no listed version is accepted, as with VSDService offering only
            // 5.1.0 or AuthSignatureService offering only 7.5.
            Assert.Null(GetMaxVersion("VSDService", "5.1.0"));
            Assert.Null(GetMaxVersion("AuthSignatureService", "7.5"));
        }
    }
}
