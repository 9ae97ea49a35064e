/*
 * Downloads a connector's service directory as XML and turns it into product fields plus a list of
 * services, each with versions and endpoint URLs. Init first clears the loaded state, then fetches
 * the URL with a client certificate set by SetCertificate or, failing that, Basic credentials, and
 * then parses the result with TIXmlService helpers. Failures in either step are logged and
 * rethrown as InvalidOperationException. GetEndpointLocation picks, for a named service, the
 * highest version accepted by IsVersionValid and returns its plain endpoint, falling back to its
 * TLS endpoint. DisplayText formats whatever was loaded.
 */
using System;
using System.Net;
using System.Xml;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace RALNOTOR.ServiceClasses {

	/// <summary>
	/// Service-Information of network-abilities for SDS
	/// </summary>
	class TIKonnektorService {
		string _ServiceName = "";
		public string ServiceName { get { return _ServiceName; } set { _ServiceName = value; } }
		string _Abstract = "";
		public string Abstract { get { return _Abstract; } set { _Abstract = value; } }
		List<TIKonnektorServiceVersion> _Versions = new List<TIKonnektorServiceVersion>();
		public List<TIKonnektorServiceVersion> Versions { get { return _Versions; } set { _Versions = value; } }
		/// <summary>
		/// Which versions of service are supported by this program. Some versions may not be supportable.
		/// </summary>
		bool IsVersionValid(string Version) {
			// Only these four services are tied to exact version strings, and CardService accepts
			// two of them; any other service name accepts every version. For example, VSDService
			// with "5.3.0" is rejected, while an unlisted service with any version passes.
			if (ServiceName == "EventService")
				return (Version == "7.2.0") ? true : false;
			else if (ServiceName == "VSDService")
				return (Version == "5.2.0") ? true : false;
			else if (ServiceName == "KVKService")
				return (Version == "4.0.0") ? true : false;
			else if (ServiceName == "CardService")
				return ((Version == "8.1.1") | (Version == "8.1.0")) ? true : false;
			else
				return true;
		}
		/// <summary>
		/// Get maximum (newest) version of this service online.
		/// </summary>
		public TIKonnektorServiceVersion GetMaxVersion() {
			// Starting at zero means a version whose IntVersion is zero or less is never picked,
			// and null is returned when no version qualifies, for example EventService listing
			// only "7.1.0".
			TIKonnektorServiceVersion returnvalue = null;
			int findmax = 0;
			foreach (TIKonnektorServiceVersion sv in _Versions) {
				if (IsVersionValid(sv.Version))
					if (sv.IntVersion() > findmax) {
						returnvalue = sv;
						findmax = returnvalue.IntVersion();
					}
			}
			return returnvalue;
		}
	}

	/// <summary>
	/// SDS-Service, read properties from this class instance
	/// </summary>
	public class TIKonnektorSDS {

		private TIDebug _AppDebug = null;

		string _InformationDate = "";

		string _ProductType = "";

		string _ProductTypeVersion = "";

		string _ProductVendorID = "";

		string _ProductCode = "";

		string _HWVersion = "";

		string _FWVersion = "";

		string _ProductVendorName = "";

		string _ProductName = "";

		string _TLSMandatory = "";

		string _ClientAutMandatory = "";

		/// <summary>
		/// Null unless SetCertificate imported successfully; a non-null value makes Init use
		/// client-certificate authentication instead of Basic credentials.
		/// </summary>
		X509Certificate2Collection _Certificate = null;

		/// <summary>
		/// Filled by Init and emptied by Clear; GetEndpointLocation and DisplayText read it.
		/// </summary>
		List<TIKonnektorService> _Services = new List<TIKonnektorService>();

		string _SdsURL = "";

		public string SdsURL { get { return _SdsURL; } set { _SdsURL = value; } }

		string _UserName = "";

		public string UserName { get { return _UserName; } set { _UserName = value; } }

		string _UserPassword = "";

		public string UserPassword { get { return _UserPassword; } set { _UserPassword = value; } }

		string _MandantId = "";

		public string MandantId { get { return _MandantId; } set { _MandantId = value; } }

		string _ClientSystemId = "";

		public string ClientSystemId { get { return _ClientSystemId; } set { _ClientSystemId = value; } }

		string _WorkplaceId = "";

		public string WorkplaceId { get { return _WorkplaceId; } set { _WorkplaceId = value; } }

		string _CtID = "";
		/// <summary>
		/// Returns the live list, so items callers add to it change what CtID reports; _CtID is
		/// returned only while the list is empty.
		/// </summary>
		public List<string> CtIDs {
			get {
				return FCtIDs;
			}
		}
		/// <summary>
		/// Return first Ct-ID from list
		/// </summary>
		public string CtID { get { return (CtIDs.Count == 0 ? _CtID : CtIDs[0]); } set { _CtID = value; } }


		List<string> FCtIDs = new List<string>();

		bool _Offline = false;

		public bool Offline { get { return _Offline; } set { _Offline = value; } }

		bool _NoPerformOnlineCheck = false;

		public bool NoPerformOnlineCheck { get { return _NoPerformOnlineCheck; } set { _NoPerformOnlineCheck = value; } }

		/// <summary>
		/// Starts as NoConnection; Clear sets it to Offline.
		/// </summary>
		KonnektorState _StateReady = KonnektorState.NoConnection;


		public X509Certificate2Collection Certificate { get { return _Certificate; } }

		public KonnektorState StateReady { get { return _StateReady; } set { _StateReady = value; } }

		/// <summary>
		/// The debug object is required, because Clear, Init and SetCertificate write to it without
		/// checks.
		/// </summary>
		public TIKonnektorSDS(TIDebug DebugTI) {
			_AppDebug = DebugTI;
		}

		public string InformationDate { get { return _InformationDate; } set { _InformationDate = value; } }

		public string ProductType { get { return _ProductType; } set { _ProductType = value; } }

		public string ProductTypeVersion { get { return _ProductTypeVersion; } set { _ProductTypeVersion = value; } }

		public string ProductVendorID { get { return _ProductVendorID; } set { _ProductVendorID = value; } }

		public string ProductCode { get { return _ProductCode; } set { _ProductCode = value; } }

		public string HWVersion { get { return _HWVersion; } set { _HWVersion = value; } }

		public string FWVersion { get { return _FWVersion; } set { _FWVersion = value; } }

		public string ProductVendorName { get { return _ProductVendorName; } set { _ProductVendorName = value; } }

		public string ProductName { get { return _ProductName; } set { _ProductName = value; } }

		public string TLSMandatory { get { return _TLSMandatory; } set { _TLSMandatory = value; } }

		public string ClientAutMandatory { get { return _ClientAutMandatory; } set { _ClientAutMandatory = value; } }

		/// <summary>
		/// Load cetificate from filesystem
		/// </summary>
		public void SetCertificate(string pCertPath, string pCertPassword) {
			// Cleared first, so an empty path or password leaves no certificate and Init falls
			// back to credentials.
			_Certificate = null;
			if (string.IsNullOrWhiteSpace(pCertPath))
				return;
			if (string.IsNullOrWhiteSpace(pCertPassword))
				return;
			this._AppDebug.AddDebug(DebugType.Subscription, "Cert. Path: \"" + pCertPath + "\"");
			try {
				try {
					_Certificate = new X509Certificate2Collection();
					// The keys are placed in the machine key store and persisted.
					_Certificate.Import(pCertPath, pCertPassword, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
				} catch {
					// Resetting to null keeps a partly filled collection from making Init treat a
					// failed import as a certificate.
					_Certificate = null;
					throw;
				}
			}
			catch (Exception e) {
				// The error is only logged; the caller sees no exception, only a null Certificate.
				this._AppDebug.AddDebug(DebugType.Exception, "Certificate Error: " + e.Message + (e.InnerException != null ? System.Environment.NewLine + e.InnerException.Message : string.Empty ));
			}
			
		}

		/// <summary>
		/// Resets the product fields and the service list but keeps the URL, credentials,
		/// certificate and CtIDs.
		/// </summary>
		void Clear() {
			_AppDebug.AddDebug(DebugType.CommonApp, "Clear SDS.");
			InformationDate = "";
			ProductType = "";
			ProductTypeVersion = "";
			ProductVendorID = "";
			ProductCode = "";
			HWVersion = "";
			FWVersion = "";
			ProductVendorName = "";
			ProductName = "";
			TLSMandatory = "";
			ClientAutMandatory = "";
			StateReady = KonnektorState.Offline;
			if (_Services != null)
				_Services.Clear();
		}

		/// <summary>
		/// Clear runs first, so after a failure the object holds no services from a previous load.
		/// </summary>
		public void Init() {
			Clear();
			_AppDebug.AddDebug(DebugType.CommonApp, "Init SDS.");
			string sds = "";
			try {
				ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, sslPolicyErrors) => true;

				// Fetch SDS from the configured URL
				// ----------------------------------
				Uri uri = new Uri(_SdsURL);
				var webRequest = WebRequest.CreateHttp(uri);

				webRequest.ServerCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => { return true; };

				// A certificate takes precedence; Basic credentials are added only when there is
				// none and UserName is non-empty, otherwise the request goes out without
				// credentials.
				if (_Certificate != null) {
					//Certificate is specified
					webRequest.ClientCertificates = _Certificate;
				} else {
					//Certificate not specified
					if (UserName != "") {
						NetworkCredential networkCredential = new NetworkCredential(UserName, UserPassword);
						CredentialCache myCredentialCache = new CredentialCache();
						// The substring test matches "https" anywhere in the URL, and
						// SecurityProtocol is a process-wide setting, so it affects every later
						// request.
						if (_SdsURL.Contains("https")) {
							ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
						}
						// The credential is registered for this exact URI under the Basic scheme.
						myCredentialCache.Add(uri, "Basic", networkCredential);
						webRequest.PreAuthenticate = true;
						webRequest.Credentials = myCredentialCache;
					}

				}
				// A non-success HTTP status makes GetResponse throw, which the catch below turns
				// into InvalidOperationException.
				var webResponse = webRequest.GetResponse();
				var dataStream = webResponse.GetResponseStream();
				var reader = new System.IO.StreamReader(dataStream);
				sds = reader.ReadToEnd();
				webResponse.Close();
			}
			catch (Exception e) {
				// GetBaseException returns e itself when there is no inner exception, so a message
				// "X" becomes "X inner: X".
				Exception inner = e.GetBaseException();
				string ErrorInfo = (inner != null ? e.Message + " inner: " + inner.Message : e.Message);
				_AppDebug.AddDebug(DebugType.Exception, "Unable to open SDS: " + ErrorInfo) ;
				throw new InvalidOperationException("Fehler beim Aufruf der Konnektor-SDS-Konfiguration: " + ErrorInfo);
			}

			// Parse SDS and fill variables in object
			// --------------------------------------
			try {
				var SdsDocument = new XmlDocument();
				// Keeps surrounding whitespace in the element text that is read below.
				SdsDocument.PreserveWhitespace = true;
				SdsDocument.LoadXml(sds);
				XmlElement RootNode = SdsDocument.DocumentElement;
				// Product fields are read relative to ProductInformation, while the TLS flags and
				// services are read from the document root.
				XmlNode ProductNode = TIXmlService.GetSingleNode("ProductInformation", RootNode);
				InformationDate = TIXmlService.GetSingleNodeValue("InformationDate", ProductNode);
				ProductType = TIXmlService.GetSingleNodeValue("ProductTypeInformation/ProductType", ProductNode);
				ProductTypeVersion = TIXmlService.GetSingleNodeValue("ProductTypeInformation/ProductTypeVersion", ProductNode);
				ProductVendorID = TIXmlService.GetSingleNodeValue("ProductIdentification/ProductVendorID", ProductNode);
				ProductCode = TIXmlService.GetSingleNodeValue("ProductIdentification/ProductCode", ProductNode);
				HWVersion = TIXmlService.GetSingleNodeValue("ProductIdentification/ProductVersion/Local/HWVersion", ProductNode);
				FWVersion = TIXmlService.GetSingleNodeValue("ProductIdentification/ProductVersion/Local/FWVersion", ProductNode);
				ProductVendorName = TIXmlService.GetSingleNodeValue("ProductMiscellaneous/ProductVendorName", ProductNode);
				ProductName = TIXmlService.GetSingleNodeValue("ProductMiscellaneous/ProductName", ProductNode);
				TLSMandatory = TIXmlService.GetSingleNodeValue("ConnectorServices/TLSMandatory", SdsDocument);
				ClientAutMandatory = TIXmlService.GetSingleNodeValue("ConnectorServices/ClientAutMandatory", SdsDocument);
				var services = TIXmlService.GetNodes("ConnectorServices/ServiceInformation/Service", SdsDocument);
				foreach (XmlNode service in services) {
					var newKonnektorService = new TIKonnektorService();
					// An empty first argument reads the attribute from the Service or Version node
					// itself, while "Endpoint" and "EndpointTLS" are passed as the path for the
					// two location values.
					newKonnektorService.ServiceName = TIXmlService.GetSingleNodeAttribute("", "Name", service);
					newKonnektorService.Abstract = TIXmlService.GetSingleNodeValue("Abstract", service);
					var versions = TIXmlService.GetNodes("Versions/Version", service);
					foreach (XmlNode version in versions) {
						var newKonnektorServiceVersion = new TIKonnektorServiceVersion();
						newKonnektorServiceVersion.Version = TIXmlService.GetSingleNodeAttribute("", "Version", version);
						newKonnektorServiceVersion.TargetNamespace = TIXmlService.GetSingleNodeAttribute("", "TargetNamespace", version);
						newKonnektorServiceVersion.Abstract = TIXmlService.GetSingleNodeValue("Abstract", version);
						newKonnektorServiceVersion.EndpointLocation = TIXmlService.GetSingleNodeAttribute("Endpoint", "Location", version);
						newKonnektorServiceVersion.EndpointTLSLocation = TIXmlService.GetSingleNodeAttribute("EndpointTLS", "Location", version);
						newKonnektorService.Versions.Add(newKonnektorServiceVersion);
					}
					// If parsing fails partway, services added so far stay in _Services when the
					// exception is rethrown.
					_Services.Add(newKonnektorService);
				}
			}
			catch (Exception e) {
				_AppDebug.AddDebug(DebugType.Exception, "Unable to parse SDS: " + e.Message);
				throw new InvalidOperationException("Fehler bei der Verarbeitung der Konnektor-SDS-Konfiguration: " + e.Message);
			}
			_AppDebug.AddDebug(DebugType.CommonApp, "SDS successfully processed.");
		}

		/// <summary>
		/// The status line always says online, whatever StateReady holds; the Services header
		/// appears only when at least one service was loaded.
		/// </summary>
		public string DisplayText() {
			string returnText = "Produkttyp:           " + ProductType + "\r\n" +
					"Produkttypversion:    " + ProductTypeVersion + "\r\n" +
					"ID des Herstellers:   " + ProductVendorID + "\r\n" +
					"Produktkürzel:        " + ProductCode + "\r\n" +
					"Hardwareversion:      " + HWVersion + "\r\n" +
					"Firmwareversion:      " + FWVersion + "\r\n" +
					"Name des Herstellers: " + ProductVendorName + "\r\n" +
					"Produktname:          " + ProductName + "\r\n\r\n" +
					"Server TLS gefordert: " + TLSMandatory + "\r\n" +
					"Client TLS gefordert: " + ClientAutMandatory + "\r\n\r\n" +
					"TelematikStatus:      online\r\n\r\n";

			if (_Services.Count > 0) {
				returnText += "Services            : \r\n";
			}
			foreach (TIKonnektorService Service in _Services) {
				returnText += "- Service           : " + Service.ServiceName + "\r\n" +
						"  Beschreibung      : " + Service.Abstract + "\r\n";

				foreach (TIKonnektorServiceVersion Version in Service.Versions) {
					returnText += "  -> Version        : " + Version.Version + "\r\n" +
							"     Namespace      : " + Version.TargetNamespace + "\r\n" +
							"     Beschreibung   : " + Version.Abstract + "\r\n" +
							"     Endpoint       : " + Version.EndpointLocation + "\r\n" +
							"     Endpoint TLS   : " + Version.EndpointTLSLocation + "\r\n";
				}
			}
			return returnText;
		}

		/// <summary>
		/// Only the first service with a matching name is used; a null GetMaxVersion result throws
		/// inside the try and yields "", as does an unknown service name.
		/// </summary>
		public string GetEndpointLocation(string Service) {
			string returnvalue = "";
			foreach (TIKonnektorService x in _Services) {
				if (x.ServiceName == Service) {
					try {
						returnvalue = x.GetMaxVersion().EndpointLocation;
					}
					catch (Exception) {
						returnvalue = "";
					}
					break;
				}
			}
			// The second pass finds the same service and version again, so when that version's
			// EndpointLocation is empty, its EndpointTLSLocation is returned.
			if (returnvalue == "") { // No EnpointLocation found, try TLS
				foreach(TIKonnektorService x in _Services) {
					if (x.ServiceName == Service) {
						try {
							returnvalue = x.GetMaxVersion().EndpointTLSLocation;
						}
						catch (Exception) {
							returnvalue = "";
						}
						break;
					}
				}
			}



			return returnvalue;
		}

	}
}
