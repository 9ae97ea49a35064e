/*
 * Builds the main window, wires a TIDebug sink over its eight text boxes into a new TIMain
 * controller, hands it both process ids, logs a warning when the .NET check fails, and then starts
 * the pipe. Closing the window stops the controller first.
 */
using System;
using System.ComponentModel;
using System.Windows;
using RALNOTOR.ServiceClasses;

namespace RALNOTOR
{
    public partial class MainWindow : Window
    {
        public delegate void ShowForm(bool Visible);

        private TIMain _TIMain = null;

        public MainWindow()
        {
            InitializeComponent();
            // This has to come after InitializeComponent, because that call creates the named text
            // boxes passed in here.
            TIDebug AppDebug = new TIDebug(CommonPipeTextBox, CommandTextBox, IncomingDataTextBox, OutgoingDataTextBox,
                ExceptionTextBox, SubscriptionTextBox, CardsTextBox, CommonAppTextBox);
            _TIMain = new TIMain(AppDebug, this);
            _TIMain.MyProcessId = System.Diagnostics.Process.GetCurrentProcess().Id;
            string[] Args = Environment.GetCommandLineArgs();
            // When no argument is given, an empty string is passed, with 0 as the default.
            _TIMain.VellaliaProcessId = TIUtils.StrToIntDef(Args.Length > 1 ? Args[1] : "", 0);
            int DotNetVersion;
            // A failed check is only logged, and the pipe is still started.
            if (!_TIMain.CheckDotNetVersion(out DotNetVersion))
                AppDebug.AddDebug(DebugType.CommonApp, ".NET Framework 4.6.1 or newer not found (release " + DotNetVersion + ").");
            _TIMain.StartPipe();
        }

        public void Show(bool Visible)
        {
            if (Visible)
            {
                Show();
                Activate();
            }
            else Hide();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            _TIMain.Stop();
            base.OnClosing(e);
        }
    }
}
