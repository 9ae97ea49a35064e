using System;

namespace RALNOTOR.ServiceClasses
{
    /// <summary>
    /// One entry of the connector's service directory. All strings start as empty strings, never
    /// null, so callers can compare against "".
    /// </summary>
    class TIKonnektorServiceVersion
    {
        private string _Version = "";
        /// <summary>
        /// Version des Konnektors
        /// </summary>
        public string Version
        {
            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
            }
        }
        private string _TargetNamespace = "";
        /// <summary>
        /// Namespaceangabe für die Services im Konnektor
        /// </summary>
        public string TargetNamespace
        {
            get
            {
                return _TargetNamespace;
            }
            set
            {
                _TargetNamespace = value;
            }
        }
        private string _Abstract = "";
        /// <summary>
        /// Beschreibung der Services im Konnektor
        /// </summary>
        public string Abstract
        {
            get
            {
                return _Abstract;
            }
            set
            {
                _Abstract = value;
            }
        }
        private string _EndpointLocation = "";
        /// <summary>
        /// http-Angabe der Services im Konnektor
        /// </summary>
        public string EndpointLocation
        {
            get
            {
                return _EndpointLocation;
            }
            set
            {
                _EndpointLocation = value;
            }
        }
        private string _EndpointTLSLocation = "";
        /// <summary>
        /// http-Angabe der Services im Konnektor
        /// </summary>
        public string EndpointTLSLocation
        {
            get
            {
                return _EndpointTLSLocation;
            }
            set
            {
                _EndpointTLSLocation = value;
            }
        }
        /// <summary>
        /// Versionsnummer in Int für Vergleichszwecke
        /// </summary>
        /// <returns>Int-Wert für Versionsvergleich</returns>
        public int IntVersion()
        {
            // Only a version of exactly three dot-separated parts is converted. Anything else
            // yields 0, which sorts below every real version.
            string[] parts = _Version.Split('.');
            if (parts.Length != 3) return 0;
            // Example: "6.1.2" gives 6*1000000 + 1*1000 + 2 = 6001002. Ordering holds only while
            // the second and third parts stay below 1000. A non-numeric part makes int.Parse
            // throw.
            return int.Parse(parts[0]) * 1000 * 1000 +
            int.Parse(parts[1]) * 1000 + int.Parse(parts[2]);
        }
    }
}
