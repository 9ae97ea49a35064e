/*
 * Runs a background thread that creates two message-mode named pipes, one for commands and one for
 * data, each named with a prefix plus the main object's process-id string. It waits for one client
 * on each pipe and then starts a reader thread and a writer thread per pipe. SendCommand and
 * SendData queue Base64 text of UTF-8 bytes in static lists, and the writer threads poll those
 * lists. Incoming command text is buffered, split and handed to Main.ProcessVellaliaCommand, while
 * incoming data is only logged. Start must run before Stop, SendCommand or SendData, because they
 * use the debug object it stores; Stop aborts the main thread, whose abort handler aborts the four
 * workers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;


namespace RALNOTOR.ServiceClasses {
	public class PipeServer {

		/// <summary>
		/// Per-instance main thread; while it is non-null, Start creates no new thread, and Stop
		/// sets it back to null.
		/// </summary>
		Thread _PipeThread = null;

		/// <summary>
		/// Static worker threads are shared by all instances; a non-null value here decides whether
		/// SendCommand queues or only logs.
		/// </summary>
		static Thread _CommandInThread = null;

		static Thread _CommandOutThread = null;

		static Thread _DataInThread = null;

		static Thread _DataOutThread = null;

		static TIDebug _AppDebug = null;

		/// <summary>
		/// Passed as the maximum number of server instances for each pipe name, although this code
		/// creates one instance of each.
		/// </summary>
		static int numThreads = 4;

		/// <summary>
		/// A repeated Start while the main thread exists only replaces the stored debug object.
		/// </summary>
		public void Start(TIDebug AppDebug, TIMain Main) {
			_AppDebug = AppDebug;
			_AppDebug.AddDebug(DebugType.CommonPipe, "Start main pipe thread.");

			// Carries Main and this instance to the main thread; this instance later serves as the
			// lock shared by the queue writers and the writer threads.
			var pipeData = new ThreadData();
			pipeData._AppDebug = AppDebug;
			pipeData._Main = Main;
			pipeData._PipeServer = this;

			if (_PipeThread == null) {
				_PipeThread = new Thread(PipeThread);
				_PipeThread.IsBackground = true;
				_PipeThread.Start(pipeData);
			}
		}

		/// <summary>
		/// Aborting raises ThreadAbortException inside PipeThread, whose handler stops the workers;
		/// any exception from Abort is ignored.
		/// </summary>
		public void Stop() {
			_AppDebug.AddDebug(DebugType.CommonPipe, "Stop main pipe thread.");
			try {
				if (_PipeThread != null)
					if (_PipeThread.IsAlive)
						_PipeThread.Abort();
			}
			catch (Exception) {
				// Do nothing
			}
			_PipeThread = null;
		}

		private static void PipeThread(object data) {
			try {
				var AppDebug = (data as ThreadData)._AppDebug;
				// Example: a process-id string "1234" gives "VELLALIACommandPipe1234" and
				// "VELLALIADataPipe1234".
				string pipeNameCommand = "VELLALIACommandPipe" + (data as ThreadData)._Main.VellaliaProcessIdAsString;
				string pipeNameData = "VELLALIADataPipe" + (data as ThreadData)._Main.VellaliaProcessIdAsString;

				// Wait client to connect on command pipe

				var everyoneSi = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
				// Grants ReadWrite on both pipes to the well-known world SID, so clients under
				// other accounts can connect.
				var accessRule = new PipeAccessRule(everyoneSi, PipeAccessRights.ReadWrite, AccessControlType.Allow);
				var securitySettings = new PipeSecurity();
				securitySettings.AddAccessRule(accessRule);

				NamedPipeServerStream PipeCommandServer = null;
				try {
					// Message mode, asynchronous I/O and 1024000-byte in and out buffers; on
					// failure the thread ends and no later Start retries, because _PipeThread
					// stays non-null.
					PipeCommandServer = new NamedPipeServerStream(pipeNameCommand, PipeDirection.InOut, numThreads, PipeTransmissionMode.Message, PipeOptions.Asynchronous, 1024000, 1024000, securitySettings);
				}
				catch (Exception e) {
					AppDebug.AddDebug(DebugType.CommonPipe, "Exception starting command pipe " + pipeNameCommand + ": " + e.Message);
					return;
				}
				AppDebug.AddDebug(DebugType.CommonPipe, "New command pipe started. " + pipeNameCommand);

				// Wait client to connect on data pipe

				NamedPipeServerStream PipeDataServer = null;
				try {
					PipeDataServer = new NamedPipeServerStream(pipeNameData, PipeDirection.InOut, numThreads, PipeTransmissionMode.Message, PipeOptions.Asynchronous, 1024000, 1024000, securitySettings);
				}
				catch (Exception e) {
					AppDebug.AddDebug(DebugType.CommonPipe, "Exception starting data pipe " + pipeNameData + ": " + e.Message);
					// Releases the command pipe name when the data pipe cannot be created.
					PipeCommandServer.Close();
					return;
				}
				AppDebug.AddDebug(DebugType.CommonPipe, "New data pipe started. " + pipeNameData);

				// Start command pipe threads
				PipeCommandServer.WaitForConnection();
				AppDebug.AddDebug(DebugType.CommonPipe, "Client connected on command pipe.");

				var cData = new ThreadData();
				cData._AppDebug = AppDebug;
				cData._Main = (data as ThreadData)._Main;
				// Both command threads share this one object and therefore the same stream.
				cData._PipeStream = PipeCommandServer;
				cData._PipeServer = (data as ThreadData)._PipeServer;
				_CommandInThread = new Thread(CommandInThread);
				_CommandInThread.IsBackground = true;
				_CommandInThread.Start(cData);
				_CommandOutThread = new Thread(CommandOutThread);
				_CommandOutThread.IsBackground = true;
				_CommandOutThread.Start(cData);

				// Start data pipe threads
				PipeDataServer.WaitForConnection();
				// The data threads need their own object so that _PipeStream points to the data
				// pipe.
				cData = new ThreadData();
				cData._AppDebug = AppDebug;
				cData._Main = (data as ThreadData)._Main;
				cData._PipeStream = PipeDataServer;
				cData._PipeServer = (data as ThreadData)._PipeServer;

				AppDebug.AddDebug(DebugType.CommonPipe, "Client connected on data pipe.");
				_DataInThread = new Thread(DataInThread);
				_DataInThread.IsBackground = true;
				_DataInThread.Start(cData);

				_DataOutThread = new Thread(DataOutThread);
				_DataOutThread.IsBackground = true;
				_DataOutThread.Start(cData);

				// Keeps the thread alive so that Stop's Abort lands in this try and runs the
				// cleanup below.
				while (true) {
					System.Threading.Thread.Sleep(5000);
				}
			}
			catch (ThreadAbortException) {
				// Each worker is aborted in its own try, so one failure does not skip the rest;
				// nulling the fields makes SendCommand and SendData fall back to logging.
				try {
					if (_CommandInThread != null)
						if (_CommandInThread.IsAlive)
							_CommandInThread.Abort();
				}
				catch (Exception) {
					// Do nothing
				}
				_CommandInThread = null;
				try {
					if (_CommandOutThread != null)
						if (_CommandOutThread.IsAlive)
							_CommandOutThread.Abort();
				}
				catch (Exception) {
					// Do nothing
				}
				_CommandOutThread = null;
				try {
					if (_DataInThread != null)
						if (_DataInThread.IsAlive)
							_DataInThread.Abort();
				}
				catch (Exception) {
					// Do nothing
				}
				_DataInThread = null;
				try {
					if (_DataOutThread != null)
						if (_DataOutThread.IsAlive)
							_DataOutThread.Abort();
				}
				catch (Exception) {
					// Do nothing
				}
				_DataOutThread = null;
			}
		}

		/// <summary>
		/// Sends at most one queued command every two seconds; for example, three queued commands
		/// need about six seconds to leave.
		/// </summary>
		private static void CommandOutThread(object data) {
			var AppDebug = (data as ThreadData)._AppDebug;
			var PipeServer = (data as ThreadData)._PipeServer;
			var PipeCommandServer = (data as ThreadData)._PipeStream;
			AppDebug.AddDebug(DebugType.CommonPipe, "Client connected on command-out thread [" + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString() + "].");
			try {
				while (true) {

					string Command = "";
					// Locks the PipeServer instance given at Start, the same object SendCommand
					// locks with lock(this) when called on that instance.
					lock (PipeServer) {
						if (_SendCommand.Count > 0) {
							// Takes the oldest entry first, so commands leave in the order they
							// were queued.
							Command = _SendCommand[0];
							_SendCommand.RemoveAt(0);
						}
					}
					if (Command != "") {
						// Each frame is the Base64 payload, then "|", a fixed character built from
						// code 169, and "|"; Base64 text contains no "|", so the frame marker
						// cannot occur inside the payload.
						byte[] message = Encoding.UTF8.GetBytes(Command + "|" + Convert.ToChar(169).ToString() + "|");
						// The write is not awaited, so the loop goes on to logging and sleeping
						// without waiting for it to finish.
						PipeCommandServer.WriteAsync(message, 0, message.Length);
						AppDebug.AddDebug(DebugType.OutgoingCommand, Command);
					}
					System.Threading.Thread.Sleep(2000);
				}
			}
			catch (ThreadAbortException) {
				PipeCommandServer.Close();
			}
			catch (System.IO.IOException e) {
				AppDebug.AddDebug(DebugType.CommonPipe, "Error " + e.Message);
			}
			// Reached after an IOException has been logged; a ThreadAbortException is rethrown at
			// the end of its catch, so that path closes the stream only at the earlier Close.
			PipeCommandServer.Close();
		}

		private static void CommandInThread(object data) {
			var AppDebug = (data as ThreadData)._AppDebug;
			var Main = (data as ThreadData)._Main;
			string CommandBuffer = "";
			var PipeCommandServer = (data as ThreadData)._PipeStream;
			AppDebug.AddDebug(DebugType.CommonPipe, "Client connected on command-in thread [" + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString() + "].");
			try {
				byte[] pipeMessage = new byte[1024];
				while (true) {
					// Result blocks until the read completes; at most 1024 bytes arrive per read,
					// so a longer message spans several reads, which is why CommandBuffer
					// accumulates text.
					var readIn = PipeCommandServer.ReadAsync(pipeMessage, 0, pipeMessage.Length);
					if (readIn.Result > 0) {
						// Incoming bytes are decoded with the system default encoding.
						string command = Encoding.Default.GetString(pipeMessage, 0, readIn.Result);
						AppDebug.AddDebug(DebugType.IncommingCommand, command);
						CommandBuffer += command;
						// Each call returns one command and writes the rest back into
						// CommandBuffer; an empty result ends the loop, and whatever is left is
						// prefixed to the next read.
						string sNext = TIUtils.ExtractNextPipeCommand(CommandBuffer, out CommandBuffer);
						while (sNext != "") {
							Main.ProcessVellaliaCommand(sNext);
							sNext = TIUtils.ExtractNextPipeCommand(CommandBuffer, out CommandBuffer);
						}
					}
					System.Threading.Thread.Sleep(2500);
				}
			}
			catch (ThreadAbortException) {
				PipeCommandServer.Close();
			}
			catch (System.IO.IOException e) {
				AppDebug.AddDebug(DebugType.CommonPipe, "Error " + e.Message);
			}
			PipeCommandServer.Close();
		}

		/// <summary>
		/// Reads the data pipe only to log what arrives; nothing is parsed or forwarded.
		/// </summary>
		private static void DataInThread(object data) {
			var AppDebug = (data as ThreadData)._AppDebug;
			var PipeDataServer = (data as ThreadData)._PipeStream;
			AppDebug.AddDebug(DebugType.CommonPipe, "Client connected on data-in thread [" + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString() + "].");
			try {
				byte[] readBuffer = new byte[1024];

				while (true) {

					var readIn = PipeDataServer.ReadAsync(readBuffer, 0, readBuffer.Length);
					if (readIn.Result > 0) {
						AppDebug.AddDebug(DebugType.IncomingData, Encoding.Default.GetString(readBuffer, 0, readIn.Result));
					}
					System.Threading.Thread.Sleep(2500);
				}
			}
			catch (ThreadAbortException) {
				PipeDataServer.Close();
			}
			catch (System.IO.IOException e) {
				AppDebug.AddDebug(DebugType.CommonPipe, "Error " + e.Message);
			}
			PipeDataServer.Close();
		}

		/// <summary>
		/// Mirrors CommandOutThread for the data queue, using the same framing and two-second
		/// cadence.
		/// </summary>
		private static void DataOutThread(object data) {
			var AppDebug = (data as ThreadData)._AppDebug;
			var PipeServer = (data as ThreadData)._PipeServer;
			var PipeDataServer = (data as ThreadData)._PipeStream;
			AppDebug.AddDebug(DebugType.CommonPipe, "Client connected on data-out thread [" + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString() + "].");
			try {
				while (true) {

					string Data;
					lock (PipeServer) {
						Data = "";
						if (_SendData.Count > 0) {
							Data = _SendData[0];
							_SendData.RemoveAt(0);
						}
					}
					if (Data != "") {
						byte[] message = Encoding.UTF8.GetBytes(Data + "|" + Convert.ToChar(169).ToString() + "|");
						PipeDataServer.WriteAsync(message, 0, message.Length);
						AppDebug.AddDebug(DebugType.OutgoingData, Data);
					}
					System.Threading.Thread.Sleep(2000);
				}
			}
			catch (ThreadAbortException) {
				PipeDataServer.Close();
			}
			catch (System.IO.IOException e) {
				AppDebug.AddDebug(DebugType.CommonPipe, "Error " + e.Message);
			}
			PipeDataServer.Close();
		}

		/// <summary>
		/// Static queues hold Base64 strings that the writer threads remove from the front.
		/// </summary>
		private static List<string> _SendData = new List<string>();

		private static List<string> _SendCommand = new List<string>();

		/// <summary>
		/// Without a running writer thread, the command is only logged and then dropped; otherwise
		/// it is queued as Base64 of its UTF-8 bytes, for example "ab" gives bytes 61 62 and then
		/// "YWI=".
		/// </summary>
		public void SendCommand(string Command) {
			if (_CommandOutThread == null) { // Bei offline mode muss _CommandOutThread nie gestartet werden
				_AppDebug.AddDebug(DebugType.OutgoingCommand, Command);
			}
			else {
				lock (this) {
					string Command64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(Command));
					_SendCommand.Add(Command64);
				}
			}
		}

		/// <summary>
		/// Same rule as SendCommand, applied to the data queue and _DataOutThread.
		/// </summary>
		public void SendData(string Data) {
			if (_DataOutThread == null) { // Bei offline mode muss _DataOutThread nie gestartet werden
				_AppDebug.AddDebug(DebugType.OutgoingData, Data);
			}
			else {
				lock (this) {
					string Data64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(Data));
					_SendData.Add(Data64);
				}
			}
		}

		/// <summary>
		/// Class used to pass data to thread method
		/// </summary>
		class ThreadData {
			/// <summary>
			/// Left null in the object passed to PipeThread; it is set only for the worker threads.
			/// </summary>
			public NamedPipeServerStream _PipeStream;
			public TIDebug _AppDebug;
			public TIMain _Main;
			public PipeServer _PipeServer;
		}

	}
}
