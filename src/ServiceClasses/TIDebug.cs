/*
 * Collects debug messages from any thread and shows them in eight WPF text boxes, sorted by
 * message type. AddDebug puts each message in a static list under a Monitor lock and also writes
 * its plain text to the log file through LogWriter. The constructor stores the text boxes in
 * static fields and starts a background thread. Once a second that thread empties the list and
 * sends each entry to the UI thread of its target box with Dispatcher.Invoke. There, OnDebugDaten
 * adds a timestamp, appends the text and scrolls to the end. Because the fields are static, every
 * instance shares the same boxes and the same queue.
 */
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Threading;

namespace RALNOTOR.ServiceClasses
{
    public class TIDebug
    {
        /// <summary>
        /// Immutable pair of target type and text, queued by AddDebug and read by the drain thread;
        /// the field default is always replaced by the constructor.
        /// </summary>
        private class DebugData
        {
            private DebugType _Type = DebugType.CommonPipe;
            private string    _Text = "";

            public DebugData( DebugType Type,
                              string Text )
            {
                _Type     = Type;
                _Text     = Text;
            }

            public DebugType Type { get { return _Type; } }
            public string Text { get { return _Text; } }
        }

        /// <summary>
        /// The target boxes are static, so every instance shares them and a later constructor call
        /// replaces the boxes used by earlier ones; a null box hides all entries of its type.
        /// </summary>
        private static TextBox _CommonDebugTextBlock  = null;
        private static TextBox _IncomingDataTextBlock = null;
        private static TextBox _OutgoingDataTextBlock = null;
        private static TextBox _CommandTextBlock      = null;
        private static TextBox _Exception         = null;
        private static TextBox _Subscription      = null;
        private static TextBox _Cards             = null;
        private static TextBox _CommonApp         = null;

        /// <summary>
        /// Pending entries shared by all instances; every access locks this list object with
        /// Monitor, so producers on any thread and the drain thread never use it at the same time.
        /// </summary>
        static List<DebugData> _DebugList = new List<DebugData>();

        public TIDebug( TextBox pCommonDebugTextBlock,
                        TextBox pCommandTextBlock,
                        TextBox pIncomingDataTextBlock,
                        TextBox pOutgoingDataTextBlock,
                        TextBox pException,
                        TextBox pSubscription,
                        TextBox pCards,
                        TextBox pCommonApp)
        {
            _CommonDebugTextBlock  = pCommonDebugTextBlock;
            _CommandTextBlock      = pCommandTextBlock;
            _IncomingDataTextBlock = pIncomingDataTextBlock;
            _OutgoingDataTextBlock = pOutgoingDataTextBlock;
            _Exception             = pException;
            _Subscription          = pSubscription;
            _Cards                 = pCards;
            _CommonApp             = pCommonApp;

            // The thread loops forever, so it is a background thread and does not keep the process
            // alive; the instance is passed in so that its OnDebugDaten becomes the UI callback.
            Thread DebugThread     = new Thread( PutDebugOutThread );
            DebugThread.IsBackground = true;
            DebugThread.Start( this );
        }
        
        private void PutDebugOutThread(object DebugObject)
        {
            // Binding the delegate once here lets each Dispatcher.Invoke below run OnDebugDaten on
            // the UI thread that owns the target box.
            DebugDaten oDebugDaten = new DebugDaten( ((TIDebug)DebugObject).OnDebugDaten );

            while (true)
            {
                ///-)   Dient dazu, um alle bereits enthaltenen Daten in einem Durchgang abzuarbeiten
                ///            und nicht erneut gesperrt zu werden.
                DebugData[] DebugDataArray = new DebugData[] {} ;

                // This locks the shared static list, as AddDebug does, so every instance uses the
                // same lock.
                Monitor.Enter(_DebugList);
                try
                {
                    // With an empty list the array stays empty and the loop below does nothing;
                    // otherwise copying and clearing happen in one locked step, so an entry added
                    // meanwhile is neither lost nor shown twice.
                    if(0 < _DebugList.Count)
                    {
                        DebugDataArray = new DebugData[_DebugList.Count] ;
                        _DebugList.CopyTo( DebugDataArray );
                        _DebugList.Clear();
                    }
                }
                finally
                {
                    Monitor.Exit(_DebugList);
                }

                // Entries are dispatched after the lock is released, so AddDebug callers are not
                // blocked while the UI updates; Dispatcher.Invoke waits for each entry, which
                // keeps the order in which they were added.
                foreach(DebugData dd in DebugDataArray)
                {
                    AddDebugInvoke( oDebugDaten, dd.Type, dd.Text );
                }
                // Entries therefore reach the screen in batches, up to about a second after they
                // were queued.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Queues the entry for display and writes the plain text to the log file at once; because
        /// LogWriter runs inside the lock, log writes made through this method never overlap.
        /// </summary>
        public void AddDebug( DebugType Debug, string Text )
        {
            Monitor.Enter(_DebugList);
            try
            {
                _DebugList.Add(new DebugData( Debug, Text ));
                LogWriter.LogWrite(Text);
            }
            finally
            {
                Monitor.Exit(_DebugList);
            }
        }

        /// <summary>
        /// Appends the exception message and then each inner exception's message on its own line;
        /// for example, "Send" with outer "Timeout" and inner "Socket closed" gives "Send Timeout",
        /// a new line, then "Socket closed".
        /// </summary>
        public void AddDebug( DebugType Debug, string Text, Exception e )
        {
            Text = Text + " " + e.Message;
            for( Exception InnerException = e.InnerException ; null != InnerException ; InnerException = InnerException.InnerException )
            {
                Text = Text + Environment.NewLine + InnerException.Message;
            }
            AddDebug(Debug, Text );
        }

        /// <summary>
        /// With a null delegate the text is written directly on the calling thread, which must then
        /// own the boxes; otherwise the call is sent to the dispatcher of the box chosen by type.
        /// </summary>
        public void AddDebugInvoke( DebugDaten Delegate, DebugType Debug, string Text )
        {
            if( Delegate == null )
            {
                OnDebugDaten( Debug, Text );
            }
            else
            {
                switch (Debug)
                {
                case DebugType.CommonPipe:
                    if ( _CommonDebugTextBlock != null ) _CommonDebugTextBlock.Dispatcher.Invoke(Delegate, new Object[] { Debug, Text } );
                    break;
                case DebugType.IncomingData:
                    if ( _IncomingDataTextBlock != null ) _IncomingDataTextBlock.Dispatcher.Invoke(Delegate, new Object[] { Debug, Text } );
                    break;
                case DebugType.OutgoingData:
                    if ( _OutgoingDataTextBlock != null ) _OutgoingDataTextBlock.Dispatcher.Invoke(Delegate, new Object[] { Debug, Text } );
                    break;
                // Incoming and outgoing commands share the command box; OnDebugDaten tells them
                // apart by the prefix it adds.
                case DebugType.IncommingCommand:
                    if ( _CommandTextBlock != null ) _CommandTextBlock.Dispatcher.Invoke(Delegate, new Object[] { Debug, Text } );
                    break;
                case DebugType.OutgoingCommand:
                    if ( _CommandTextBlock != null ) _CommandTextBlock.Dispatcher.Invoke(Delegate, new Object[] { Debug, Text } );
                    break;
                case DebugType.Exception:
                    if ( _Exception != null ) _Exception.Dispatcher.Invoke(Delegate, new Object[] { Debug, Text } );
                    break;
                case DebugType.Subscription:
                    if ( _Subscription != null ) _Subscription.Dispatcher.Invoke(Delegate, new Object[] { Debug, Text } );
                    break;
                case DebugType.Cards:
                    if ( _Cards != null ) _Cards.Dispatcher.Invoke(Delegate, new Object[] { Debug, Text } );
                    break;
                case DebugType.CommonApp:
                    if ( _CommonApp != null ) _CommonApp.Dispatcher.Invoke(Delegate, new Object[] { Debug, Text } );
                    break;

                // Types without a case, and types whose box is null, produce no output.
                default:
                    break;
                }
            }
        }

        /// <summary>
        /// The signature matches OnDebugDaten; the object array passed to Dispatcher.Invoke must
        /// hold the type first and the text second.
        /// </summary>
        public delegate void DebugDaten(DebugType Debug, string Text);

        public void OnDebugDaten(DebugType Debug, string Text)
        {
            // Adds a new line and the zero-padded local time in front, so "Start" at 9:05:03
            // becomes a line reading "09:05:03: Start".
            Text = "\n" + DateTime.Now.Hour.ToString("D2") + ":" + DateTime.Now.Minute.ToString("D2") + ":" + DateTime.Now.Second.ToString("D2") + ": " + Text;

            switch ( Debug )
            {
                case DebugType.CommonPipe:
                    if ( _CommonDebugTextBlock != null )
                    {
                        _CommonDebugTextBlock.AppendText(Text);
                        // Moving the caret to the end and scrolling keeps the newest line in view
                        // after each append.
                        _CommonDebugTextBlock.SelectionStart = _CommonDebugTextBlock.Text.Length;
                        _CommonDebugTextBlock.ScrollToEnd();
                    }
                    break;
                case DebugType.IncomingData:
                    if ( _IncomingDataTextBlock != null )
                    {
                        _IncomingDataTextBlock.AppendText(Text);
                        _IncomingDataTextBlock.SelectionStart = _IncomingDataTextBlock.Text.Length;
                        _IncomingDataTextBlock.ScrollToEnd();
                    }
                    break;
                case DebugType.OutgoingData:
                    if ( _OutgoingDataTextBlock != null )
                    {
                        _OutgoingDataTextBlock.AppendText(Text);
                        _OutgoingDataTextBlock.SelectionStart = _OutgoingDataTextBlock.Text.Length;
                        _OutgoingDataTextBlock.ScrollToEnd();
                    }
                    break;
                case DebugType.IncommingCommand:
                    if ( _CommandTextBlock != null )
                    { 
                        // The label comes before the time prefix, which starts with its own new
                        // line, so "Incoming: " and the timestamped text end up on separate lines.
                        _CommandTextBlock.AppendText("\nIncoming: " + Text);
                        _CommandTextBlock.SelectionStart = _CommandTextBlock.Text.Length;
                        _CommandTextBlock.ScrollToEnd();
                    }
                        break;
                case DebugType.OutgoingCommand:
                    if ( _CommandTextBlock != null )
                    {
                        _CommandTextBlock.AppendText("\nOutgoing: " + Text);
                        _CommandTextBlock.SelectionStart = _CommandTextBlock.Text.Length;
                        _CommandTextBlock.ScrollToEnd();
                    }
                    break;
                case DebugType.Exception:
                    if ( _Exception != null )
                    {
                        _Exception.AppendText(Text);
                        _Exception.SelectionStart = _Exception.Text.Length;
                        _Exception.ScrollToEnd();
                    }
                    break;
                case DebugType.Subscription:
                    if ( _Subscription != null )
                    {
                        _Subscription.AppendText(Text);
                        _Subscription.SelectionStart = _Subscription.Text.Length;
                        _Subscription.ScrollToEnd();
                    }
                    break;
                case DebugType.Cards:
                    if ( _Cards != null )
                    {
                        _Cards.AppendText(Text);
                        _Cards.SelectionStart = _Cards.Text.Length;
                        _Cards.ScrollToEnd();
                    }
                    break;
                case DebugType.CommonApp:
                    if ( _CommonApp != null )
                    {
                        _CommonApp.AppendText(Text);
                        _CommonApp.SelectionStart = _CommonApp.Text.Length;
                        _CommonApp.ScrollToEnd();
                    }
                    break;
            }
        }
    }
}
