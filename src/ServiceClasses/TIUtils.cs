using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Net.Security;
using RALNOTOR.VellaliaCardService;
using RALNOTOR.VellaliaEventService;
using RALNOTOR.VellaliaKVKService;
using RALNOTOR.VellaliaVSDService;

namespace RALNOTOR.ServiceClasses
{
    /// <summary>
    /// Helpers that build the WCF proxies for the connector services, fill their call contexts and
    /// prepare user texts.
    /// </summary>
    static class TIUtils
    {
        /// <summary>
        /// Erstellt einen https-Security-Teil für eine gegebene Binding
        /// </summary>
        /// <param name="binding">Per Referenz zu ändernde BasicHttpBinding</param>
        /// <param name="TIKonnektorKonfig">TIKonnektorSDS, wo alle benötigten Infos hinterlegt sind</param>
        private static void ConfigureHTTPSBinding(BasicHttpBinding binding, TIKonnektorSDS TIKonnektorKonfig)
        {
            // A certificate takes priority over user name and password. With neither set, the
            // client does not authenticate. A null UserName also counts as "not empty" here and
            // selects Basic.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            if (TIKonnektorKonfig.Certificate != null)
            {
                // Client-Authentifizierung mit einem übergebenen Zertifikat
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            }
            else
            {
                // Client-Authentifizierung per UserName-Token anhand eines BasicAuthentication HTTP headers
                if (TIKonnektorKonfig.UserName != "")
                {
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                }
                else
                {
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                }
            }
            // https Timeout auf 30 Sekunden verkürzen
            binding.OpenTimeout = new TimeSpan(0, 0, 30);
            binding.SendTimeout = new TimeSpan(0, 0, 30);
        }

        /// <summary>
        /// DeZip-Funktion für gezippte Daten
        /// </summary>
        /// <param name="pBytes">gezippte Daten</param>
        /// <returns>entpackte Daten</returns>
        public static string DeZip(byte[] pBytes)
        {
            // The input must be GZip data, otherwise reading throws. A null array throws as soon
            // as the MemoryStream is created. ISO-8859-15 is applied only after decompression.
            MemoryStream ms = new MemoryStream(pBytes);
            System.IO.Compression.GZipStream s = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress);
            // Die Versichertendaten sind in ISO-8859-15 codiert
            StreamReader reader = new StreamReader(s, Encoding.GetEncoding("ISO-8859-15"));
            return reader.ReadToEnd();
        }

        /// <summary>
        /// PipeCommands extrahieren
        /// </summary>
        /// <param name="CommandList"></param>
        /// <param name="NewCommandList"></param>
        /// <returns></returns>
        public static string ExtractNextPipeCommand(string CommandList, out string NewCommandList)
        {
            string xResult = "";
            // With no separator, the result is "" and NewCommandList stays unchanged. A trailing
            // command without a separator is never returned and stays in the remaining list.
            NewCommandList = CommandList;
            // Kurzbefehle/PipeCommands werden durch Pipe-Zeichen(169)-Pipe voneinander getrennt
            int P = CommandList.IndexOf("|" + Convert.ToChar(169) + "|");
            if (P >= 0)
            {
                xResult = CommandList.Substring(0, P);
                // Skips the three-character separator. Example: "A|x|B" with x = char 169 returns
                // "A" and leaves "B".
                NewCommandList = CommandList.Substring(P + 3);
            }
            return xResult;
        }

        /// <summary>
        /// Returns Default for null, empty, non-numeric or out-of-range text, because TryParse does
        /// not throw.
        /// </summary>
        public static int StrToIntDef(string Value, int Default)
        {
            int xRes;
            if (int.TryParse(Value, out xRes)) return xRes;
            else return Default;
        }

        /// <summary>
        /// Ermitteln der SlotId anhand eines vorgegebenen Kartentyps
        /// </summary>
        /// <param name="CardType">Kartentyp</param>
        /// <param name="OriginalSlot">OriginalSlot Slot, von dem die Karte gelesen wurde</param>
        /// <returns></returns>
        public static string GetSlotIdViaCardType(string CardType, string OriginalSlot)
        {
            // Karten am SLOT 1
            string xSlotId = "0";
            // Hyphens are removed so that hyphenated spellings such as "SMC-B" also match. All
            // comparisons are case-sensitive.
            CardType = CardType.Replace("-", "");
            // The slot follows from the card type alone. Only UNKNOWN uses the slot the card was
            // read from, and "0" if that slot isn't numeric. Any unlisted type also gives "0".
            if (CardType == "EGK" | CardType == "KVK") xSlotId = "1";
            // Karten am SLOT 2
            else if (CardType == "SMCB" | CardType == "HSMB" | CardType == "SMB") xSlotId = "2";
            // Karten am SLOT 3
            else if (CardType == "HBA" | CardType == "HBAqSig" | CardType == "HBAx") xSlotId = "3";
            else if (CardType == "UNKNOWN") xSlotId = StrToIntDef(OriginalSlot, 0).ToString();
            else if (CardType == "SMCKT" | CardType == "ZOD_2.0") xSlotId = "0";
            return xSlotId;
        }

        /// <summary>
        /// EventService erstellen
        /// </summary>
        /// <param name="TIKonnektorKonfig">TIKonnektorSDS, wo alle benötigten Infos hinterlegt sind</param>
        /// <returns>EventService</returns>
        public static EventServicePortTypeClient GetEventService(TIKonnektorSDS TIKonnektorKonfig)
        {
            EventServicePortTypeClient es = null;

            // Location über die Discovery-Information holen
            string xEndPoint = TIKonnektorKonfig.GetEndpointLocation("EventService");
            // Every Get...Service method throws if the directory provides no usable endpoint.
            // Callers catch this and turn it into an "ERROR^" text.
            if (xEndPoint == "") throw new ArgumentException("Eine verarbeitbare/gültige Endpunkt-Version für den Dienst \"EventService\" ist nicht im Dienstverzeichnis definiert! Die Konnektorkonfiguration muss geprüft werden!");
            EndpointAddress eAddress = new EndpointAddress(xEndPoint);
            // The protocol is decided by a substring test on the whole URL. For plain http, the
            // binding from the application configuration is kept and only the address is replaced.
            if (xEndPoint.Contains("https"))
            {
                // Neue Binding generieren
                BasicHttpBinding eventBinding = new BasicHttpBinding();
                // Alle entsprechenden Sicherheitseinstellungen im neuem Binding setzen.
                ConfigureHTTPSBinding(eventBinding, TIKonnektorKonfig);
                // EventService erstellen
                es = new EventServicePortTypeClient(eventBinding, eAddress);
                // Only the first entry of the certificate collection is used as the client
                // certificate.
                if (TIKonnektorKonfig.Certificate != null)
                {
                    // ClientCertifikat gesetzt?
                    es.ClientCredentials.ClientCertificate.Certificate = TIKonnektorKonfig.Certificate[0];
                }
            }
            else
            {
                // EventService mit dem im XML hinterlegtem Binding und Endpoint erstellen
                es = new EventServicePortTypeClient();
                // EndpointAddress ersetzen
                es.Endpoint.Address = eAddress;
            }
            // wenn user/pwd angegeben und wir nicht verschlüsselt sind, dann HTTP-Authentifizierung nutzen
            if (TIKonnektorKonfig.Certificate == null & TIKonnektorKonfig.UserName != "")
            {
                // User name and password are set only when no certificate is configured. This
                // happens in both the https and the http branch.
                es.ClientCredentials.UserName.UserName = TIKonnektorKonfig.UserName;
                es.ClientCredentials.UserName.Password = TIKonnektorKonfig.UserPassword;
            }
            // Server SSL-Zertifikat-Prüfung deaktivieren, da man regulär nicht mehr das Zertifikat des Konnektors erhält (außer beim Anlegen von Zertifikaten im Konnektor)
            ServicePointManager.ServerCertificateValidationCallback = (o, c, ch, er) => true;
            return es;
        }
        /// <summary>
        /// KVKService erstellen
        /// </summary>
        /// <param name="TIKonnektorKonfig">TIKonnektorSDS, wo alle benötigten Infos hinterlegt sind</param>
        /// <returns>KVKService</returns>
        public static KVKServicePortTypeClient GetKVKService(TIKonnektorSDS TIKonnektorKonfig)
        {
            // Built the same way as GetEventService, only with the KVKService proxy.
            KVKServicePortTypeClient es = null;
            // Location über die Discovery-Information holen
            string xEndPoint = TIKonnektorKonfig.GetEndpointLocation("KVKService");
            if (xEndPoint == "") throw new ArgumentException("Eine verarbeitbare/gültige Endpunkt-Version für den Dienst \"KVKService\" ist nicht im Dienstverzeichnis definiert! Die Konnektorkonfiguration muss geprüft werden!");
            EndpointAddress eAddress = new EndpointAddress(xEndPoint);
            if (xEndPoint.Contains("https"))
            {
                // Neue Binding generieren
                BasicHttpBinding xBinding = new BasicHttpBinding();
                // Alle entsprechenden Sicherheitseinstellungen im neuem Binding setzen.
                ConfigureHTTPSBinding(xBinding, TIKonnektorKonfig);
                // KVKService erstellen
                es = new KVKServicePortTypeClient(xBinding, eAddress);
                if (TIKonnektorKonfig.Certificate != null)
                {
                    // ClientCertifikat gesetzt?
                    es.ClientCredentials.ClientCertificate.Certificate = TIKonnektorKonfig.Certificate[0];
                }
            }
            else
            {
                // KVKService mit dem im XML hinterlegtem Binding und Endpoint erstellen
                es = new KVKServicePortTypeClient();
                // EndpointAddress ersetzen
                es.Endpoint.Address = eAddress;
            }
            // wenn user/pwd angegeben und wir nicht verschlüsselt sind, dann HTTP-Authentifizierung nutzen
            if (TIKonnektorKonfig.Certificate == null & TIKonnektorKonfig.UserName != "")
            {
                es.ClientCredentials.UserName.UserName = TIKonnektorKonfig.UserName;
                es.ClientCredentials.UserName.Password = TIKonnektorKonfig.UserPassword;
            }
            // Server SSL-Zertifikat-Prüfung deaktivieren, da man regulär nicht mehr das Zertifikat des Konnektors erhält (außer beim Anlegen von Zertifikaten im Konnektor)
            ServicePointManager.ServerCertificateValidationCallback = (o, c, ch, er) => true;
            return es;
        }
        /// <summary>
        /// VSDService erstellen
        /// </summary>
        /// <param name="TIKonnektorKonfig">TIKonnektorSDS, wo alle benötigten Infos hinterlegt sind</param>
        /// <returns>VSDService</returns>
        public static VSDServicePortTypeClient GetVSDService(TIKonnektorSDS TIKonnektorKonfig)
        {
            // Built the same way as GetEventService, only with the VSDService proxy.
            VSDServicePortTypeClient es = null;
            // Location über die Discovery-Information holen
            string xEndPoint = TIKonnektorKonfig.GetEndpointLocation("VSDService");
            if (xEndPoint == "") throw new ArgumentException("Eine verarbeitbare/gültige Endpunkt-Version für den Dienst \"VSDService\" ist nicht im Dienstverzeichnis definiert! Die Konnektorkonfiguration muss geprüft werden!");
            EndpointAddress eAddress = new EndpointAddress(xEndPoint);
            if (xEndPoint.Contains("https"))
            {
                // Neue Binding generieren
                BasicHttpBinding xBinding = new BasicHttpBinding();
                // Alle entsprechenden Sicherheitseinstellungen im neuem Binding setzen.
                ConfigureHTTPSBinding(xBinding, TIKonnektorKonfig);
                // VSDService erstellen
                es = new VSDServicePortTypeClient(xBinding, eAddress);
                if (TIKonnektorKonfig.Certificate != null)
                {
                    // ClientCertifikat gesetzt?
                    es.ClientCredentials.ClientCertificate.Certificate = TIKonnektorKonfig.Certificate[0];
                }

            }
            else
            {
                // VSDService mit dem im XML hinterlegtem Binding und Endpoint erstellen
                es = new VSDServicePortTypeClient();
                // EndpointAddress ersetzen
                es.Endpoint.Address = eAddress;
            }
            // wenn user/pwd angegeben und wir nicht verschlüsselt sind, dann HTTP-Authentifizierung nutzen
            if (TIKonnektorKonfig.Certificate == null & TIKonnektorKonfig.UserName != "")
            {
                es.ClientCredentials.UserName.UserName = TIKonnektorKonfig.UserName;
                es.ClientCredentials.UserName.Password = TIKonnektorKonfig.UserPassword;
            }
            // Server SSL-Zertifikat-Prüfung deaktivieren, da man regulär nicht mehr das Zertifikat des Konnektors erhält (außer beim Anlegen von Zertifikaten im Konnektor)
            ServicePointManager.ServerCertificateValidationCallback = (o, c, ch, er) => true;
            return es;
        }
        /// <summary>
        /// CardService erstellen
        /// </summary>
        /// <param name="TIKonnektorKonfig">TIKonnektorSDS, wo alle benötigten Infos hinterlegt sind</param>
        /// <returns>CardService</returns>
        public static CardServicePortTypeClient GetCardService(TIKonnektorSDS TIKonnektorKonfig)
        {
            // Built the same way as GetEventService, only with the CardService proxy.
            CardServicePortTypeClient es = null;
            // Location über die Discovery-Information holen
            string xEndPoint = TIKonnektorKonfig.GetEndpointLocation("CardService");
            if (xEndPoint == "") throw new ArgumentException("Eine verarbeitbare/gültige Endpunkt-Version für den Dienst \"CardService\" ist nicht im Dienstverzeichnis definiert! Die Konnektorkonfiguration muss geprüft werden!");
            EndpointAddress eAddress = new EndpointAddress(xEndPoint);
            if (xEndPoint.Contains("https"))
            {
                // Neue Binding generieren
                BasicHttpBinding xBinding = new BasicHttpBinding();
                // Alle entsprechenden Sicherheitseinstellungen im neuem Binding setzen.
                ConfigureHTTPSBinding(xBinding, TIKonnektorKonfig);
                // CardService erstellen
                es = new CardServicePortTypeClient(xBinding, eAddress);
                if (TIKonnektorKonfig.Certificate != null)
                {
                    // ClientCertifikat gesetzt?
                    es.ClientCredentials.ClientCertificate.Certificate = TIKonnektorKonfig.Certificate[0];
                }

            }
            else
            {
                // CardService mit dem im XML hinterlegtem Binding und Endpoint erstellen
                es = new CardServicePortTypeClient();
                // EndpointAddress ersetzen
                es.Endpoint.Address = eAddress;
            }
            // wenn user/pwd angegeben und wir nicht verschlüsselt sind, dann HTTP-Authentifizierung nutzen
            if (TIKonnektorKonfig.Certificate == null & TIKonnektorKonfig.UserName != "")
            {
                es.ClientCredentials.UserName.UserName = TIKonnektorKonfig.UserName;
                es.ClientCredentials.UserName.Password = TIKonnektorKonfig.UserPassword;
            }
            // Server SSL-Zertifikat-Prüfung deaktivieren, da man regulär nicht mehr das Zertifikat des Konnektors erhält (außer beim Anlegen von Zertifikaten im Konnektor)
            ServicePointManager.ServerCertificateValidationCallback = (o, c, ch, er) => true;
            return es;
        }

        /// <summary>
        /// Each generated proxy has its own ContextType class, so the same three values are copied
        /// once per service.
        /// </summary>
        public static RALNOTOR.VellaliaEventService.ContextType GetEventServiceContext(TIKonnektorSDS TIKonnektorKonfig)
        {
            RALNOTOR.VellaliaEventService.ContextType xCtx = new RALNOTOR.VellaliaEventService.ContextType();
            xCtx.MandantId = TIKonnektorKonfig.MandantId;
            xCtx.ClientSystemId = TIKonnektorKonfig.ClientSystemId;
            xCtx.WorkplaceId = TIKonnektorKonfig.WorkplaceId;
            return xCtx;
        }
        public static RALNOTOR.VellaliaVSDService.ContextType GetVSDServiceContext(TIKonnektorSDS TIKonnektorKonfig)
        {
            RALNOTOR.VellaliaVSDService.ContextType xCtx = new RALNOTOR.VellaliaVSDService.ContextType();
            xCtx.MandantId = TIKonnektorKonfig.MandantId;
            xCtx.ClientSystemId = TIKonnektorKonfig.ClientSystemId;
            xCtx.WorkplaceId = TIKonnektorKonfig.WorkplaceId;
            return xCtx;
        }
        public static RALNOTOR.VellaliaKVKService.ContextType GetKVKServiceContext(TIKonnektorSDS TIKonnektorKonfig)
        {
            RALNOTOR.VellaliaKVKService.ContextType xCtx = new RALNOTOR.VellaliaKVKService.ContextType();
            xCtx.MandantId = TIKonnektorKonfig.MandantId;
            xCtx.ClientSystemId = TIKonnektorKonfig.ClientSystemId;
            xCtx.WorkplaceId = TIKonnektorKonfig.WorkplaceId;
            return xCtx;
        }
        public static RALNOTOR.VellaliaCardService.ContextType GetCardServiceContext(TIKonnektorSDS TIKonnektorKonfig)
        {
            RALNOTOR.VellaliaCardService.ContextType xCtx = new RALNOTOR.VellaliaCardService.ContextType();
            xCtx.MandantId = TIKonnektorKonfig.MandantId;
            xCtx.ClientSystemId = TIKonnektorKonfig.ClientSystemId;
            xCtx.WorkplaceId = TIKonnektorKonfig.WorkplaceId;
            return xCtx;
        }
        /// <summary>
        /// Textergänzung für bessere Anwendererklärung bsp. hinsichtlicht Reparaturstraßenverhalten etc.
        /// </summary>
        /// <param name="OrigError">ursprüglicher Fehlertext</param>
        /// <returns>Fehlertext mit Ergänzung</returns>
        public static string AddAdditionalErrorText(string OrigError)
        {
            // The checks read OrigError, so a hint that has already been appended cannot trigger
            // another hint. Null input throws.
            string xNewText = OrigError;
            if (OrigError.Contains("kein Prüfungsnachweis auf der eGK vorhanden"))
                xNewText = xNewText + (xNewText.EndsWith(".") ? " " : ". ") + "Eine Online-Prüfung der eGK ist notwendig.";
            if (OrigError.Contains("nicht konsistent"))
                xNewText = xNewText + (xNewText.EndsWith(".") ? " " : ". ") + "Möglicherweise wurde die Online-Aktualisierung abgebrochen. Bitte wiederholen Sie die Online-Aktualisierung.";
            if (OrigError.Contains("nicht lesbar"))
                xNewText = xNewText + (xNewText.EndsWith(".") ? " " : ". ") + "Der/die Patient/in muss sich bitte mit der Krankenkasse in Verbindung setzen.";
            // The result always ends with a period, even when no hint matched.
            if (!xNewText.EndsWith("."))
                xNewText = xNewText + ".";
            return xNewText;
        }
        /// <summary>
        /// Texte für NetworkVPN-Ereignisse
        /// </summary>
        /// <param name="pEvent"></param>
        /// <returns></returns>
        public static string GetNetworkVPNInfoText(string pEvent)
        {
            // Only exact, case-sensitive topics match. Any other event gives "", which callers can
            // use to show nothing.
            switch (pEvent)
            {
                case "NETWORK/VPN_TI/DOWN": return "VPN der TI ist offline.";
                case "NETWORK/VPN_SIS/DOWN": return "Sichere Internet Services der TI sind offline.";
                case "NETWORK/VPN_TI/UP": return "VPN der TI ist online.";
                case "NETWORK/VPN_SIS/UP": return "Sichere Internet Services der TI sind online.";
                default: return "";
            }
        }

        /// <summary>
        /// Webservice aufrufen
        /// </summary>
        /// <param name="TIKonnektorKonfig">TIKonnektorSDS, wo alle benötigten Infos hinterlegt sind</param>
        /// <returns>Rückgabe als XML-String</returns>
        public static string CallWebService(TIKonnektorSDS TIKonnektorKonfig)
        {
            // Sends a handwritten Subscribe request directly over HTTP, without the WCF proxy.
            string _url = TIKonnektorKonfig.GetEndpointLocation("EventService");
            XmlDocument _soapEnvelopeXml = CreateSoapEnvelope(TIKonnektorKonfig);
            HttpWebRequest _webRequest = CreateWebRequest(_url);
            InsertSoapEnvelopeIntoWebRequest(_soapEnvelopeXml, _webRequest);
            IAsyncResult _asyncResult = _webRequest.BeginGetResponse(null, null);
            // Waits at most the request timeout. After Abort, EndGetResponse throws a
            // WebException, which reaches the caller.
            if (!_asyncResult.AsyncWaitHandle.WaitOne(_webRequest.Timeout)) _webRequest.Abort();
            string _soapResult;
            // HTTP error statuses also arrive as a WebException here, not as a response.
            using (WebResponse webResponse = _webRequest.EndGetResponse(_asyncResult))
            {
                using (StreamReader rd = new StreamReader(webResponse.GetResponseStream()))
                {
                    _soapResult = rd.ReadToEnd();
                }
                return _soapResult;
            }
        }

        #region Supporting Methods

        private static HttpWebRequest CreateWebRequest(string url)
        {
            System.Net.HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.ContentType = @"text/xml;charset=""utf-8""";
            webRequest.Accept = "text/xml";
            webRequest.Method = "POST";
            return webRequest;
        }

        /// <summary>
        /// Erzeugt ein SOAP-Envelope je nach Konnektorkonfiguration
        /// </summary>
        /// <param name="TIKonnektorKonfig">TIKonnektorSDS, wo alle benötigten Infos hinterlegt sind</param>
        /// <returns>Der erstellte XML-Ausdruck mit den benötigten Daten für ein SOAP-Envelope</returns>
        private static XmlDocument CreateSoapEnvelope(TIKonnektorSDS TIKonnektorKonfig)
        {
            System.Xml.XmlDocument soapEnvelopeDocument = new System.Xml.XmlDocument();

            // Values are inserted by plain text replacement. Every occurrence of a placeholder is
            // replaced, so placeholder texts must not appear anywhere else in the template.
            soapEnvelopeDocument.LoadXml(
            @"
<SOAP-ENV:Envelope  xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/""  
                    xmlns:SOAP-ENC=""http://schemas.xmlsoap.org/soap/encoding/""  
                    xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""  
                    xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">  
    <SOAP-ENV:Body>    
        <m:Subscribe xmlns:m=""http://ws.gematik.de/conn/EventService/v7.0"" 
            xmlns:m0=""http://ws.gematik.de/conn/ConnectorContext/v2.0"" 
            xmlns:m1=""http://ws.gematik.de/conn/ConnectorCommon/v5.0""
            xsi:schemaLocation=""http://ws.gematik.de/conn/EventService/v7.0                   
                                ../conn/EventService.xsd
                                http://ws.gematik.de/conn/ConnectorContext/v2.0
                                ../conn/ConnectorContext.xsd  
                                http://ws.gematik.de/conn/ConnectorCommon/v5.0
                                ../conn/ConnectorCommmon.xsd"">    
            <m0:Context>        
                <m1:MandantId>m0001</m1:MandantId>        
                <m1:ClientSystemId>csid0001</m1:ClientSystemId>        
                <m1:WorkplaceId>wpid007</m1:WorkplaceId>    
            </m0:Context>    
            <m:Subscription>      
                <m:EventTo>MYEVENTTO</m:EventTo>         
                <m:Topic>CARD/INSERTED/</m:Topic>         
                <m:Filter>MYFILTER</m:Filter>
            </m:Subscription>    
        </m:Subscribe>  
    </SOAP-ENV:Body>
</SOAP-ENV:Envelope>"
                .Replace("m0001", TIKonnektorKonfig.MandantId)
                .Replace("csid0001", TIKonnektorKonfig.ClientSystemId)
                .Replace("wpid007", TIKonnektorKonfig.WorkplaceId)
                .Replace("MYEVENTTO", "cet://" + System.Net.Dns.GetHostName() + ":20000")
                .Replace("MYFILTER", @"/EVT:Event/EVT:Message/EVT:Parameter[EVT:Key=""CtID"" and EVT:Value=""T1"" and ../EVT:Parameter[EVT:Key=""CardType"" and EVT:Value=""EGK""] and ../../EVT:Severity=""Info""]".Replace("T1", TIKonnektorKonfig.CtID))

                );
            
            return soapEnvelopeDocument;
        }

        private static void InsertSoapEnvelopeIntoWebRequest(XmlDocument soapEnvelopeXml, HttpWebRequest webRequest)
        {
            using (Stream stream = webRequest.GetRequestStream())
            {
                // Disposing the stream completes the request body. This must happen before
                // BeginGetResponse.
                soapEnvelopeXml.Save(stream);
            }
        }
        #endregion
    }
}
