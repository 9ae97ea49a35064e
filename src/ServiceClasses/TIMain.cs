/*
 * Bridges a client process and the connector services over a pipe. Commands arrive through
 * ProcessVellaliaCommand and are queued under a lock on this object. A background thread started
 * in the constructor executes them in batches, and it also shuts the service down once the watched
 * client process has gone. An INIT command fills the connector configuration and calls InitTI,
 * which loads that configuration and replaces the TISubscription. Replies and errors go back
 * through SendCommandToVellalia, which does nothing until StartPipe has created the pipe server;
 * Stop tears everything down once, and Shutdown then kills this process.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace RALNOTOR.ServiceClasses {
    public class TIMain {
        private PipeServer _TIPipeServer = null;
        public TIKonnektorSDS TIKonnektorKonfig {
            get {
                return _TIKonnektorKonfig;
            }
        }
        /// <summary>
        /// Held statically so the SHOW command can reach the window from the command thread; each
        /// construction overwrites both fields.
        /// </summary>
        private static MainWindow.ShowForm _ShowDelegate = null;
        private static MainWindow _MainWindow = null;
        private TIKonnektorSDS _TIKonnektorKonfig = null;
        public TIDebug TIAppDebug {
            get {
                return _AppDebug;
            }
        }
        public string VellaliaProcessIdAsString {
            get {
                if (FVellaliaProcessId <= 0) return string.Empty;
                else return FVellaliaProcessId.ToString();
            }
        }
        public int VellaliaProcessId {
            get {
                return FVellaliaProcessId;
            }
            set {
                FVellaliaProcessId = value;
            }
        }
        public int MyProcessId {
            get {
                return FMyProcessID;
            }
            set {
                FMyProcessID = value;
            }
        }
        public TISubscription TISubscription {
            get {
                return _TISubscription;
            }
        }
        public bool Init { get; set; } = true;
        /// <summary>
        /// The command thread starts here, before StartPipe or InitTI, so queued commands are
        /// processed from the start. It runs until the process ends or Stop aborts it, and it
        /// receives the debug object as its start argument.
        /// </summary>
        public TIMain(TIDebug appDebug, MainWindow mainWindow) {
            _AppDebug = appDebug;
            _MainWindow = mainWindow;
            _ShowDelegate = mainWindow.Show;

            _TIKonnektorKonfig = new TIKonnektorSDS(_AppDebug);

            _ProcessCommandThread = new Thread(ProcessVellaliaCommandThread);
            _ProcessCommandThread.IsBackground = true;
            _ProcessCommandThread.Start(_AppDebug);
        }
        /// <summary>
        /// Reads the Release value of the framework setup key and reports whether it reaches the
        /// fixed minimum. If the key is missing or the value is not an integer, the cast throws and
        /// the exception is swallowed, so the method returns false with dotNet_version left at 0.
        /// </summary>
        public bool CheckDotNetVersion(out int dotNet_version) {
            dotNet_version = 0;
            try {
                dotNet_version = (int)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Release", "Microsoft .NET 4.6.1 is not installed!");
            } catch (Exception) { }
            return (dotNet_version >= 394254);
        }
        /// <summary>
        /// Creates a new pipe server on each call and hands it the debug log and this object. A
        /// start failure is logged and returned as false instead of being thrown.
        /// </summary>
        public bool StartPipe() {
            TIAppDebug.AddDebug(DebugType.CommonPipe, "Starting pipe server.");
            _TIPipeServer = new PipeServer();
            try {
                _TIPipeServer.Start(_AppDebug, this);
            } catch (Exception e) {
                TIAppDebug.AddDebug(DebugType.CommonPipe, "Error starting pipe server: " + e.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Loads the configuration first, then replaces any previous subscription, stopping the old
        /// one and ignoring errors from that. Each failure sends two messages, an ERROR for display
        /// and a CRITICAL tagged SDS or SUBSCRIPTION, then returns false. On success an INFO line
        /// with the configuration text and this process id is sent.
        /// </summary>
        public bool InitTI() {
            try {
                _TIKonnektorKonfig.Init();
            } catch (Exception e) {
                TIAppDebug.AddDebug(DebugType.Exception, "Error loading SDS: " + e.Message);
                SendCommandToVellalia("ERROR^" + e.Message);
                SendCommandToVellalia("CRITICAL^SDS^" + e.Message);
                return false;
            }
            if (_TISubscription != null) {
                try {
                    _TISubscription.Stop();
                } catch (Exception) { }
                _TISubscription = null;
            }
            // The TISubscription constructor opens its own listener and subscribes, and it
            // rethrows after cleaning up, so a failure here leaves _TISubscription null.
            try {
                _TISubscription = new TISubscription(this, TIKonnektorKonfig);
            } catch (Exception e) {
                TIAppDebug.AddDebug(DebugType.Exception, "Error starting subscription: " + e.Message);
                SendCommandToVellalia("ERROR^Fehler im Ereignisdienst: " + e.Message);
                SendCommandToVellalia("CRITICAL^SUBSCRIPTION^" + e.Message);
                return false;
            }
            SendCommandToVellalia("INFO^" + _TIKonnektorKonfig.DisplayText() + string.Format("^{0}", MyProcessId));
            return true;
        }
        private TISubscription _TISubscription = null;
        private TIDebug _AppDebug = null;
        private List<string> _CommandList = new List<string>();
        private bool _TIOffline = false;
        public bool TIOffline {
            get { return _TIOffline; }
            set { _TIOffline = value; }
        }
        private Thread _ProcessCommandThread = null;
        /// <summary>
        /// Counts calls to Stop; only the first does any work, so a Shutdown after an earlier Stop
        /// does not unsubscribe twice.
        /// </summary>
        private int StopCount = 0;
        /// <summary>
        /// Order: abort the command thread, unsubscribe at the connector, close the pipes unless
        /// WithPipes is false, and finally stop the subscription's listener. Each step is wrapped
        /// so that one failure does not skip the rest.
        /// </summary>
        public void Stop(bool WithPipes = true) {
            if (StopCount > 0) return;
            StopCount++;
            try {
                // SHUTDOWN runs on this thread itself, which must not abort before unsubscribing
                if (_ProcessCommandThread != null && _ProcessCommandThread != Thread.CurrentThread) _ProcessCommandThread.Abort();
            } catch (Exception e) {
                TIAppDebug.AddDebug(DebugType.Exception, "Unable to stop process command thread: " + e.Message);
            }
            try {
                if (_TISubscription != null) _TISubscription.SendUnsubscripe();
            } catch (Exception e) {
                TIAppDebug.AddDebug(DebugType.Exception, "Error unsubscripe messages: " + e.Message);
            }
            if (WithPipes) {
                try {
                    if (_TIPipeServer != null) _TIPipeServer.Stop();
                } catch (Exception) { }
            }
            try {
                if (_TISubscription != null) _TISubscription.Stop();
            } catch (Exception) { }
        }
        /// <summary>
        /// Stop runs first so the subscriptions are removed, then the process identified by
        /// MyProcessId is killed. If either throws, the kill is tried once more outside any
        /// handler, and a second failure propagates to the caller.
        /// </summary>
        public void Shutdown() {
            try {
                Stop();
                System.Diagnostics.Process.GetProcessById(MyProcessId).Kill();
            } catch (Exception) {
                System.Diagnostics.Process.GetProcessById(MyProcessId).Kill();
            }
        }
        /// <summary>
        /// Drops the command without notice when no pipe server exists yet, that is, before
        /// StartPipe.
        /// </summary>
        public void SendCommandToVellalia(string Command) {
            if (_TIPipeServer != null) _TIPipeServer.SendCommand(Command);
        }
        private int FVellaliaProcessId = 0;
        private int FMyProcessID = 0;
        /// <summary>
        /// Only queues the command, under the same lock the command thread uses. Execution happens
        /// on that thread's next pass, in arrival order.
        /// </summary>
        public void ProcessVellaliaCommand(string pCommand) {
            Monitor.Enter(this);
            try {
                _CommandList.Add(pCommand);
            } finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Each pass copies and clears the queue inside the lock, then runs the commands outside
        /// it, so callers of ProcessVellaliaCommand are not blocked by slow connector calls.
        /// Afterwards the client process is looked up: when an id is set and the lookup throws, p
        /// stays null, SHUTDOWN is executed and the id is reset to 0. Example: with
        /// VellaliaProcessId 4711 and that process ended, the next pass shuts down.
        /// </summary>
        private void ProcessVellaliaCommandThread(object DebugObject) {
            while (true) {
                string[] Commands = new string[0];
                Monitor.Enter(this);
                try {
                    if (_CommandList.Count > 0) {
                        Commands = new string[_CommandList.Count];
                        _CommandList.CopyTo(Commands);
                        _CommandList.Clear();
                    }
                } finally {
                    Monitor.Exit(this);
                }
                foreach (string Command in Commands) {
                    InternalProcessVellaliaCommand(Command);
                }
                System.Diagnostics.Process p = null;
                try {
                    p = System.Diagnostics.Process.GetProcessById(FVellaliaProcessId);
                } catch { };
                if ((FVellaliaProcessId != 0) && (p == null)) {
                    InternalProcessVellaliaCommand("SHUTDOWN");
                    FVellaliaProcessId = 0;
                }
                // This pause sets both the command latency and how often the client process is
                // checked.
                Thread.Sleep(2500);
            }
        }
        /// <summary>
        /// INIT lines carry the user password in field 7 and the certificate password in field 9;
        /// those fields become *** before logging, and any other command is logged unchanged.
        /// Example: INIT^url^m^c^w^ct^user^pw^cert.pfx^cpw is logged as
        /// INIT^url^m^c^w^ct^user^***^cert.pfx^***.
        /// </summary>
        private static string MaskSecrets(string Command) {
            if (string.IsNullOrEmpty(Command)) return Command;
            string[] Parts = Command.Split('^');
            if (Parts[0] != "INIT") return Command;
            if (Parts.Length > 7) Parts[7] = "***";
            if (Parts.Length > 9) Parts[9] = "***";
            return string.Join("^", Parts);
        }
        /// <summary>
        /// Dispatches on the first '^'-separated field; an unknown command is logged and otherwise
        /// ignored.
        /// </summary>
        private void InternalProcessVellaliaCommand(string Command) {
            TIAppDebug.AddDebug(DebugType.IncomingData, MaskSecrets(Command));
            string[] CommandParts = Command.Split('^');
            if (CommandParts.Length == 0) return;
            // INIT needs at least ten fields, the name plus nine values. Fields 10 and 11 are
            // optional flags, and only "J" counts as true. The certificate location and password
            // go straight to SetCertificate, and InitTI then applies everything.
            if ((CommandParts[0] == "INIT") && (CommandParts.Length > 9)) {
                Init = true;
                TIKonnektorKonfig.SdsURL = CommandParts[1];
                TIKonnektorKonfig.MandantId = CommandParts[2];
                TIKonnektorKonfig.ClientSystemId = CommandParts[3];
                TIKonnektorKonfig.WorkplaceId = CommandParts[4];
                TIKonnektorKonfig.CtID = CommandParts[5];
                TIKonnektorKonfig.UserName = CommandParts[6];
                TIKonnektorKonfig.UserPassword = CommandParts[7];
                string CertificateLocation = CommandParts[8];
                string CertificatePassword = CommandParts[9];
                TIKonnektorKonfig.SetCertificate(CertificateLocation, CertificatePassword);
                if (CommandParts.Length > 10) TIKonnektorKonfig.Offline = (CommandParts[10] == "J");
                if (CommandParts.Length > 11) TIKonnektorKonfig.NoPerformOnlineCheck = (CommandParts[11] == "J");
                InitTI();
            } else if ((CommandParts[0] == "INIT") && (CommandParts.Length <= 9)) {
                // A shorter INIT is rejected with an ERROR reply and leaves the configuration
                // untouched.
                SendCommandToVellalia("ERROR^INIT-Befehl enthält nicht genügend Parameter!");
            } else if (CommandParts[0] == "CARDDATA") {
                // An empty result is turned into an error text. Results starting with ERROR get
                // extra error text and are logged; all others are prefixed with CARDDATA. The
                // reply goes out via SendData, not SendCommandToVellalia.
                string s = TIVsdm.GetCardData(TIKonnektorKonfig);
                if (s == "") s = "ERROR^Keine Kartendaten vorhanden";
                if (s.Substring(0, 5) != "ERROR") s = "CARDDATA^" + s;
                else {
                    s = TIUtils.AddAdditionalErrorText(s);
                    TIAppDebug.AddDebug(DebugType.Exception, s);
                }
                _TIPipeServer.SendData(s);
            } else if (CommandParts[0] == "CHECKCARDSTATES") {
                string EGKR;
                string SMCBR;
                string HBAR;
                // The three outputs map to slots 1, 2 and 3 of the reply. An empty output gives
                // REMOVED, otherwise INSERTED with the returned value, and every reply is tagged
                // SERVICE.
                TIVsdm.CheckCardStates(TIKonnektorKonfig, this, out EGKR, out SMCBR, out HBAR);
                if (EGKR != "") SendCommandToVellalia("CARD/INSERTED^1^" + EGKR + "^SERVICE");
                else SendCommandToVellalia("CARD/REMOVED^1^" + EGKR + "^SERVICE");
                if (SMCBR != "") SendCommandToVellalia("CARD/INSERTED^2^" + SMCBR + "^SERVICE");
                else SendCommandToVellalia("CARD/REMOVED^2^" + SMCBR + "^SERVICE");
                if (HBAR != "") SendCommandToVellalia("CARD/INSERTED^3^" + HBAR + "^SERVICE");
                else SendCommandToVellalia("CARD/REMOVED^3^" + HBAR + "^SERVICE");
            } else if (CommandParts[0] == "CHANGEPIN") {
                // Each PIN command passes an empty first argument and forwards only a non-empty
                // result, unchanged.
                string s = TIPinHandling.ChangePIN("", TIKonnektorKonfig);
                if (s != "") SendCommandToVellalia(s);
            } else if (CommandParts[0] == "UNBLOCKPIN") {
                string s = TIPinHandling.UnblockPIN("", TIKonnektorKonfig);
                if (s != "") SendCommandToVellalia(s);
            } else if (CommandParts[0] == "VERIFYPIN") {
                string s = TIPinHandling.VerifyPIN("", TIKonnektorKonfig);
                if (s != "") SendCommandToVellalia(s);
            } else if (CommandParts[0] == "CARDTERMINALS") {
                TIVsdm.GetCardTerminals(TIKonnektorKonfig, this);
            } else if (CommandParts[0] == "SHUTDOWN") {
                // Runs on this command thread, which the comment in Stop relies on. Shutdown kills
                // the process, so commands after it in the same batch do not run.
                Shutdown();
            } else if (CommandParts[0] == "MODIFY") {
                // MODIFY updates only the two flags, each true only for "J", and does not call
                // InitTI.
                TIKonnektorKonfig.Offline = (CommandParts[1] == "J");
                TIKonnektorKonfig.NoPerformOnlineCheck = (CommandParts[2] == "J");
            } else if (CommandParts[0] == "SHOW") {
                // The window must be touched on its own thread, so the call is marshalled through
                // its Dispatcher and blocks until done. The argument is true only for the exact
                // text TRUE.
                if (_ShowDelegate != null) _MainWindow.Dispatcher.Invoke(
                    _ShowDelegate, new object[] { CommandParts[1] == "TRUE" });
            }
        }
    }
}
