/*
 * Receives connector events and turns them into commands for TIMain. The constructor opens a TCP
 * listener on a free port and starts a background thread that accepts one connection at a time,
 * splits the byte stream into CETP messages and passes each to ProcessCETP. It then queries card
 * terminals and registers subscriptions at the event service that point to that port. ProcessCETP
 * parses the XML and forwards card, VSDM, network and operational-state events as '^'-separated
 * commands, reloading the configuration and resubscribing after a connector bootup. Subscription
 * ids kept in lSubscriptions let SendUnsubscripe cancel them, while Stop closes the listener and
 * aborts the thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace RALNOTOR.ServiceClasses
{
    public class TISubscription
    {
        private TIMain _TIMain = null;
        private TIKonnektorSDS _TIKonnektorKonfig = null;
        private TcpListener _TcpServer = null;
        private Thread _ListenThread = null;
        /// <summary>
        /// Ids returned by each successful Subscribe; SendUnsubscripe cancels them and then clears
        /// the list.
        /// </summary>
        private List<string> lSubscriptions = new List<string>();
        /// <summary>
        /// Static, so the port chosen by the latest InitRest is the one every instance advertises
        /// in EventTo.
        /// </summary>
        private static int _CetpPort = 20000;

        /// <summary>
        /// Topics in SubToCt are subscribed with a filter on the configured CtID, those in SubToAll
        /// with a filter that matches every event.
        /// </summary>
        private static string[] SubToCt = { "CARD", "CT", "VSDM" };
        private static string[] SubToAll = { "BOOTUP", "CERT", "NETWORK", "OPERATIONAL_STATE", "KSR", "DHCP", "MGM" };

        /// <summary>
        /// The listener must run before SendSubscripe, because the event service is told to deliver
        /// to its port. If the terminal query or subscribing throws, Stop closes the listener and
        /// aborts the thread before the exception reaches the caller; ids already registered stay
        /// in lSubscriptions.
        /// </summary>
        public TISubscription(TIMain MainObject, TIKonnektorSDS TIKonnektorKonfig)
        {
            _TIMain = MainObject;
            _TIKonnektorKonfig = TIKonnektorKonfig;
            InitRest();
            try
            {
                GetCardTerminalIds();
                SendSubscripe();
            }
            catch
            {
                Stop();
                throw;
            }
        }

        private void GetCardTerminalIds()
        {
            _TIMain.TIAppDebug.AddDebug(DebugType.Subscription, "Quering cardterminals data");
            TIVsdm.GetCardTerminals(_TIKonnektorKonfig, _TIMain);
        }

        /// <summary>
        /// Binding to port 0 lets the system pick an unused port. The listener is released
        /// immediately so InitRest can bind that number again.
        /// </summary>
        private static int FreeTcpPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The listener from TcpListener.Create accepts on all local addresses at the chosen port.
        /// A start failure is logged to both debug channels and rethrown, so the constructor fails
        /// before any subscription. The listener and the log reach the thread in a ThreadData
        /// object, because the thread start takes a single argument.
        /// </summary>
        private void InitRest()
        {
            _CetpPort = FreeTcpPort();
            IPAddress addr = null;
            _TIMain.TIAppDebug.AddDebug(DebugType.Subscription, "Starting CETP server on port " + _CetpPort.ToString());
            foreach (IPAddress adr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (!adr.IsIPv6LinkLocal)
                {
                    addr = adr;
                    break;
                }
            }
            try
            {
                _TcpServer = TcpListener.Create(_CetpPort);
                _TcpServer.Start();
                _TIMain.TIAppDebug.AddDebug(DebugType.Subscription, "CETP server started.");
            }
            catch (Exception e)
            {
                _TIMain.TIAppDebug.AddDebug(DebugType.Subscription, "Exception starting CETP server: ", e);
                _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Exception starting CETP server: ", e);
                throw;
            }
            ThreadData td = new ThreadData();
            td.TcpServer = _TcpServer;
            td.AppDebug = _TIMain.TIAppDebug;
            _ListenThread = new Thread(StartListenThread);
            _ListenThread.IsBackground = true;
            _ListenThread.Start(td);
        }

        /// <summary>
        /// Stopping the listener makes the blocking AcceptTcpClient in the listen thread throw,
        /// which ends that thread. Abort is also tried if the thread is still alive, and all errors
        /// are ignored. Subscriptions at the connector are left alone; SendUnsubscripe handles
        /// those.
        /// </summary>
        public void Stop()
        {
            try
            {
                if (_TcpServer != null) _TcpServer.Stop();
            }
            catch (Exception) { }
            if (_ListenThread != null)
            {
                try
                {
                    if (_ListenThread.IsAlive) _ListenThread.Abort();
                }
                catch (Exception) { }
            }
            _ListenThread = null;
        }

        /// <summary>
        /// Indents every line of a message with a tab for the debug log; a message without newlines
        /// gets a single leading tab.
        /// </summary>
        private static string FormatMessage(string OrigData)
        {
            string[] Lines = OrigData.Split('\n');
            for (int i = 0; i < Lines.Length; i++) Lines[i] = '\t' + Lines[i];
            return String.Join("\n", Lines);
        }

        private class ThreadData
        {
            public TcpListener TcpServer;
            public TIDebug AppDebug;
        }
        /// <summary>
        /// Serves one client at a time. It reads into a 100 KiB buffer and appends to received
        /// until the peer closes (Read returns 0) or an error occurs. Then it closes the client and
        /// waits 2.5 seconds before accepting the next one. Any exception outside a client, such as
        /// the one Stop causes in AcceptTcpClient, is logged and ends the thread.
        /// </summary>
        public void StartListenThread(object ThreadData)
        {
            TcpListener listener = (ThreadData as TISubscription.ThreadData).TcpServer;
            TIDebug AppDebug = (ThreadData as TISubscription.ThreadData).AppDebug;
            Byte[] bytes = new Byte[100 * 1024];
            String data = null;
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        List<byte> received = new List<byte>();

                        int i;
                        try
                        {
                            AppDebug.AddDebug(DebugType.Subscription, "Connection opened by " + client.Client.RemoteEndPoint.ToString());
                            while ((i = stream.Read(bytes, 0, bytes.Length)) != 0)
                            {
                                received.AddRange(new ArraySegment<byte>(bytes, 0, i));
                                // Each whole CETP message: "CETP", the length of the XML (4 bytes, big-endian), the XML in UTF-8
                                while (received.Count >= 8)
                                {
                                    // The length comes from bytes 4 to 7, big-endian. Example: 43
                                    // 45 54 50 00 00 01 2C gives 0x12C = 300, so the message is
                                    // complete once 308 bytes are buffered; with fewer, the loop
                                    // breaks and waits for more data.
                                    int length = (received[4] << 24) | (received[5] << 16) | (received[6] << 8) | received[7];
                                    if (received.Count < 8 + length) break;
                                    // The header is decoded as ASCII, one char per byte, so
                                    // ProcessCETP can drop exactly eight characters to reach the
                                    // XML. Removing the consumed bytes lets a second message from
                                    // the same read be handled by the next iteration.
                                    data = System.Text.Encoding.ASCII.GetString(received.GetRange(0, 8).ToArray()) + System.Text.Encoding.UTF8.GetString(received.GetRange(8, length).ToArray());
                                    received.RemoveRange(0, 8 + length);
                                    AppDebug.AddDebug(DebugType.Subscription, FormatMessage(data));
                                    ProcessCETP(data);
                                }
                                // Sleeps after every read, even while the same connection is still
                                // delivering data.
                                Thread.Sleep(2500);
                            }
                        }
                        catch (Exception e)
                        {
                            AppDebug.AddDebug(DebugType.Exception, "Get subscription message failed: ", e);
                        }
                        try
                        {
                            client.Close();
                        }
                        catch (Exception e)
                        {
                            AppDebug.AddDebug(DebugType.Exception, "Unable to close subscription channel: ", e);
                        }
                    }
                    Thread.Sleep(2500);
                }
            }
            catch (Exception e)
            {
                AppDebug.AddDebug(DebugType.Exception, "Unexpected subscription error: ", e);
            }
        }

        /// <summary>
        /// One Subscribe object is reused, and only Topic and Filter change between calls. EventTo
        /// tells the event service to deliver CETP to this host name at the listener port. If the
        /// event service client cannot be obtained, the error is logged and rethrown.
        /// </summary>
        private void SendSubscripe()
        {
            var sub = new VellaliaEventService.Subscribe();
            sub.Context = TIUtils.GetEventServiceContext(_TIKonnektorKonfig);
            sub.Subscription = new VellaliaEventService.SubscriptionType();
            sub.Subscription.EventTo = "cetp://" + Dns.GetHostName() + ":" + _CetpPort.ToString();
            sub.Subscription.Topic = "CARD";
            // The XPath filter passes only events whose CtID parameter equals the configured
            // terminal id.
            sub.Subscription.Filter = "/EVT:Event/EVT:Message/EVT:Parameter[EVT:Key=\"CtID\" and EVT:Value=\"" + _TIKonnektorKonfig.CtID + "\"]";
            _TIMain.TIAppDebug.AddDebug(DebugType.Subscription,
                "Context Parameter => MandantId:" + _TIKonnektorKonfig.MandantId +
                " ClientSystemId:" + _TIKonnektorKonfig.ClientSystemId +
                " WorkplaceId:" + _TIKonnektorKonfig.WorkplaceId);
            _TIMain.TIAppDebug.AddDebug(DebugType.Subscription,
                "Subscription Parameter => EventTo:" + sub.Subscription.EventTo +
                " CtID.Value:" + _TIKonnektorKonfig.CtID);
            VellaliaEventService.EventServicePortTypeClient vellaliaES = null;
            try
            {
                vellaliaES = TIUtils.GetEventService(_TIKonnektorKonfig);
            }
            catch (Exception e)
            {
                _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Unable to get EventService: " + e.Message);
                throw;
            }
            bool Result = true;
            foreach (string StdTopic in SubToCt)
            {
                sub.Subscription.Topic = StdTopic;
                try
                {
                    lSubscriptions.Add(vellaliaES.Subscribe(sub).SubscriptionID);
                }
                catch (Exception e)
                {
                    // Result turns false only when nothing has been subscribed yet and the
                    // message, trimmed and upper-cased, is SYNTAXFEHLER; the loop then stops.
                    // Example: if CARD fails with that text, Result is false and no SubToAll topic
                    // is requested, whereas if CARD succeeded and CT failed with it, Result stays
                    // true. Any other error is logged and the next topic is tried.
                    Result = (lSubscriptions.Count > 0) || (!e.Message.Trim().ToUpper().Equals("SYNTAXFEHLER"));
                    _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Subscribe Error: ", e);
                    if (!Result) break;
                }
            }
            if (Result)
            {
                // This second group has no per-topic error handling. One failed Subscribe here
                // throws out of SendSubscripe, and the ids gathered so far stay in lSubscriptions.
                sub.Subscription.Filter = "/EVT:Event";
                foreach (string StdTopic in SubToAll)
                {
                    sub.Subscription.Topic = StdTopic;
                    lSubscriptions.Add(vellaliaES.Subscribe(sub).SubscriptionID);
                }
                _TIMain.TIAppDebug.AddDebug(DebugType.Subscription, "Subscriptions send.");
            }
            else
            {
                // This branch only logs; the constructor still completes normally.
                _TIMain.TIAppDebug.AddDebug(DebugType.Subscription, "Subscribe faild, but connection available => check card states!");
            }
        }

        /// <summary>
        /// Each id is cancelled separately, and failures are only logged. The list is cleared
        /// afterwards even if some cancels failed. If the event service client cannot be created,
        /// the exception propagates and the list is kept.
        /// </summary>
        public void SendUnsubscripe()
        {
            var unsub = new VellaliaEventService.Unsubscribe();
            unsub.Context = TIUtils.GetEventServiceContext(_TIKonnektorKonfig);
            unsub.SubscriptionID = "---";
            VellaliaEventService.EventServicePortTypeClient vellaliaES = null;
            try
            {
                vellaliaES = TIUtils.GetEventService(_TIKonnektorKonfig);
            }
            catch (Exception e)
            {
                _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Unable to get EventService: " + e.Message);
                throw;
            }
            foreach (string s in lSubscriptions)
            {
                try
                {
                    unsub.SubscriptionID = s;
                    var result = vellaliaES.Unsubscribe(unsub);
                    VellaliaEventService.Status Status = result.Status;
                }
                catch (Exception e)
                {
                    _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Unable to unsubscripe: " + e.Message);
                }
            }
            lSubscriptions.Clear();
            _TIMain.TIAppDebug.AddDebug(DebugType.Subscription, "Subscriptions deleted.");
        }

        /// <summary>
        /// Returns null when the key is absent. Comparisons with specific card types then fail, and
        /// text concatenated from the result contains nothing for that value.
        /// </summary>
        private static string GetDicValue(Dictionary<string, string> Dictionary, string Key)
        {
            string s;
            Dictionary.TryGetValue(Key, out s);
            return s;
        }

        /// <summary>
        /// Messages shorter than eight characters, or without the CETP marker, are ignored.
        /// </summary>
        private void ProcessCETP(string Message)
        {
            // Header
            if (Message.Length < 8) return;
            if (Message.Substring(0, 4) == "CETP")
            {
                string Data = Message.Substring(8, Message.Length - 8);
                string Topic = "";
                Dictionary<string, string> Parameter = null;
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external resources referenced by the message are not
                    // fetched while loading.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.PreserveWhitespace = true;
                    xmlDoc.LoadXml(Data);
                    XmlElement root = xmlDoc.DocumentElement;
                    Topic = TIXmlService.GetSingleNodeValue("Topic", root);
                    Parameter = new Dictionary<string, string>();
                    // Each Message/Parameter element adds a Key/Value pair, and empty keys are
                    // skipped. A repeated key makes Add throw, and the catch below then drops the
                    // whole message.
                    List<XmlNode> Params = TIXmlService.GetNodes("Message/Parameter", root);
                    foreach (XmlNode Par in Params)
                    {
                        string key = TIXmlService.GetSingleNodeValue("Key", Par);
                        if (key != "") Parameter.Add(key, TIXmlService.GetSingleNodeValue("Value", Par));
                    }
                }
                catch (Exception e)
                {
                    _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Error parsing CETP message: " + e.Message);
                    return;
                }
                // Topics with variable suffixes are cut down to a prefix for the switch, while
                // Topic keeps the full text for the checks inside the cases. Example:
                // OPERATIONAL_STATE/EC_CRL_Out_Of_Date becomes OPERATIONAL_STATE/, and any topic
                // starting with NETWORK/VPN becomes NETWORK/VPN. Topics matching no case are
                // ignored.
                string TrimmedTopic = Topic;
                if (TrimmedTopic.Length > 11) if (TrimmedTopic.Substring(0, 11) == "NETWORK/VPN") TrimmedTopic = "NETWORK/VPN";
                if (TrimmedTopic.Length > 18) if (TrimmedTopic.Substring(0, 18) == "OPERATIONAL_STATE/") TrimmedTopic = "OPERATIONAL_STATE/";
                switch (TrimmedTopic)
                {
                    // The slot number comes from TIUtils.GetSlotIdViaCardType, using card type and
                    // slot id, and the reply is tagged MESSAGE, whereas CHECKCARDSTATES replies in
                    // TIMain are tagged SERVICE. An UNKNOWN type adds an error text for the user.
                    // An inserted or removed SMC-B triggers CheckCardStates, with its outputs
                    // discarded.
                    case "CARD/INSERTED":
                        _TIMain.SendCommandToVellalia("CARD/INSERTED^" + TIUtils.GetSlotIdViaCardType(GetDicValue(Parameter, "CardType"), GetDicValue(Parameter, "SlotID")) + "^" + GetDicValue(Parameter, "CardType") + "^MESSAGE");
                        if (GetDicValue(Parameter, "CardType") == "UNKNOWN") _TIMain.SendCommandToVellalia("ERROR^Der Typ der Karte ist unbekannt.\nMögliche Fehlerursachen können sein:\n- keine eGK / KVK gesteckt\n- Karte nicht lesbar\n- Karte falsch gesteckt\n- \"alte\" eGK gesteckt\n\nIm Fall einer \"alten\" EGK ist diese kein gültiger Leistungsanspruch. Bitte beim Versicherten nachfragen, ob diese Karte seine aktuelle eGK ist. Nur wenn der Versicherte keine aktuellere eGK besitzt, soll er an seine Krankenkasse verwiesen werden.");
                        if (GetDicValue(Parameter, "CardType") == "SMC-B")
                        {
                            TIVsdm.CheckCardStates(_TIKonnektorKonfig, _TIMain, out _, out _, out _);
                        }
                        break;
                    case "CARD/REMOVED":
                        _TIMain.SendCommandToVellalia("CARD/REMOVED^" + TIUtils.GetSlotIdViaCardType(GetDicValue(Parameter, "CardType"), GetDicValue(Parameter, "SlotID")) + "^" + GetDicValue(Parameter, "CardType") + "^MESSAGE");
                        if (GetDicValue(Parameter, "CardType") == "SMC-B")
                        {
                            TIVsdm.CheckCardStates(_TIKonnektorKonfig, _TIMain, out _, out _, out _);
                        }
                        break;
                    case "VSDM/PROGRESS/READVSD":
                        _TIMain.SendCommandToVellalia("VSDM^READ");
                        break;
                    case "VSDM/PROGRESS/UPDATE":
                        _TIMain.SendCommandToVellalia("VSDM^UPDATE");
                        break;
                    // After a connector restart, the configuration is reloaded and the
                    // subscriptions are renewed at the same listener port. Each step reports its
                    // own ERROR and CRITICAL pair, and a failure in the first does not skip the
                    // second. If SendUnsubscripe throws, SendSubscripe is not attempted.
                    case "BOOTUP/BOOTUP_COMPLETE":
                        try
                        {
                            _TIMain.TIKonnektorKonfig.Init();
                        }
                        catch (Exception e)
                        {
                            _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Unable to load SDS after BOOTUP/BOOTUP_COMPLETE");
                            _TIMain.SendCommandToVellalia("ERROR^Der Konnektor wurde neu gestartet. Eine Verbindung kann nicht aufgebaut werden!");
                            _TIMain.SendCommandToVellalia("CRITICAL^SDS^Keine Verbindung zum Konnektor-SDS-Service nach Neustart: " + e.Message);
                        }
                        try
                        {
                            _TIMain.TISubscription.SendUnsubscripe();
                            _TIMain.TISubscription.SendSubscripe();
                        }
                        catch (Exception e)
                        {
                            _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Unable to restart subscription after BOOTUP/BOOTUP_COMPLETE");
                            _TIMain.SendCommandToVellalia("ERROR^Der Konnektor wurde neu gestartet. Event-Service kann nicht neu gestartet werden.");
                            _TIMain.SendCommandToVellalia("CRITICAL^SUBSCRIPTION^Kein Neustart des Event-Service nach Neustart möglich: " + e.Message);
                        }
                        break;
                    // Offline is set from whether the full topic ends in DOWN, before the status
                    // text is looked up. A STATUS reply goes out only when TIUtils returns a
                    // non-empty text, with 0 for offline and 1 for online.
                    case "NETWORK/VPN":
                        _TIMain.TIOffline = Topic.EndsWith("DOWN");
                        string ResultText = TIUtils.GetNetworkVPNInfoText(Topic);
                        if (ResultText != "")
                        {
                            _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Network status changed: " + Topic);
                            _TIMain.SendCommandToVellalia("STATUS^" + (_TIMain.TIOffline ? "0" : "1") + "^" + ResultText);
                        }
                        break;
                    // Only while offline, and only for the listed error codes, is the Bedeutung
                    // parameter forwarded as an ERROR; all other states are dropped. The
                    // non-short-circuit | evaluates every EndsWith but gives the same result as
                    // ||.
                    case "OPERATIONAL_STATE/":
                        if (_TIMain.TIOffline)
                        {
                            if (Topic.EndsWith("/EC_FW_Not_Valid_Status_Blocked") |
                                Topic.EndsWith("/EC_No_VPN_TI_Connection") |
                                Topic.EndsWith("/EC_No_VPN_SIS_Connection") |
                                Topic.EndsWith("/EC_No_Online_Connection") |
                                Topic.EndsWith("/EC_IP_Adresses_Not_Available") |
                                Topic.EndsWith("/EC_CRL_Out_Of_Date") |
                                Topic.EndsWith("/EC_Firewall_Not_Reliable") |
                                Topic.EndsWith("/EC_Random_Generator_Not_Reliable") |
                                Topic.EndsWith("/EC_Secure_KeyStore_Not_Available") |
                                Topic.EndsWith("/EC_Security_Log_Not_Writable") |
                                Topic.EndsWith("/EC_Software_Integrity_Check_Failed") |
                                Topic.EndsWith("/EC_Time_Difference_Intolerable") |
                                Topic.EndsWith("/EC_Time_Sync_Pending_Critical") |
                                Topic.EndsWith("/EC_TSL_Trust_Anchor_Out_Of_Date") |
                                Topic.EndsWith("/EC_TSL_Out_Of_Date_Beyond_Grace_Period"))
                            {
                                _TIMain.TIAppDebug.AddDebug(DebugType.Exception, "Operational state changed at offline mode: " + Topic);
                                _TIMain.SendCommandToVellalia("ERROR^" + GetDicValue(Parameter, "Bedeutung"));
                            }
                        }
                        break;
                }
            }
        }
    }
}
