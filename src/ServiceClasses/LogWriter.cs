using System;
using System.IO;
using System.Reflection;

namespace RALNOTOR.ServiceClasses
{
    /// <summary>
    /// Appends timestamped lines to a log file next to the executable. The file is rotated once it
    /// reaches the size limit, keeping a single older copy.
    /// </summary>
    public static class LogWriter
    {
        private static string m_logFilePath = string.Empty;
        private static string m_logFilePath_old = string.Empty;
        private static bool   initialized   = false;

        /// <summary>
        /// Write a new log entry with the specified text.
        /// </summary>
        /// <param name="logMessage"></param>
        public static void LogWrite(string logMessage)
        {
            ///-)   Dient zur Initialisierung, wenn noch nicht geschehen.
            if(false == initialized)
            {
                ///-)   Dateipfade
                m_logFilePath      = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\RALNOTOR_log.txt";
                // Only one backup generation exists. A second rotation overwrites the earlier old
                // file.
                m_logFilePath_old  = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\RALNOTOR_log_old.txt";

                ///-)   Jetzt prüfen ob noch keine Datei vorhanden ist. Wenn ja, diese öffnen/erstellen.
                if (!File.Exists(m_logFilePath))
                {
                    // Create a file to write to.
                    File.Create(m_logFilePath).Close();
                }
                ///-)   Eine Logdatei gibt es schon, wie ist die Dateigröße.
                else
                {
                    ///            ACHTUNG: 104.857.600 Bytes entsprechen etwa 100 MBytes
                    ///                                 (wird aber nicht 100% genau angezeigt)
                    FileInfo info = new FileInfo(m_logFilePath);
                    // The size is checked only on the first write of the process. A long-running
                    // process can grow the file past the limit until the next start.
                    if(info.Length >= 104857600)
                    {
                        ///-)   Wenn die alte Log-Datei noch vorhanden ist, diese löschen.
                        if(File.Exists(m_logFilePath_old))
                        {
                            // File.Move throws if the target exists, so the old copy must be
                            // deleted first.
                            File.Delete(m_logFilePath_old);
                        }
                        ///-)   Die alte Log-Datei wird eine ältere Datei
                        File.Move(m_logFilePath, m_logFilePath_old);
                        ///-)     Danach eine neuen Datei, in welche die weiteren Zeilen geschrieben werden.
                        // Create a file to write to.
                        File.Create(m_logFilePath).Close();
                    }
                }
                // Set only after the setup succeeded. An exception in the setup block is not
                // caught here, so it reaches the caller and is retried on the next call.
                initialized = true;
            }

            ///-)   Jetzt Zeile(n) in die Log-Datei schreiben
            try
            {
                // The file is opened and closed for every entry, so lines are on disk immediately
                // even if the process dies.
                using (StreamWriter w = File.AppendText(m_logFilePath))
                {
                    AppendLog(logMessage, w);
                }
            }
            catch (Exception e)
            {
                // Write failures are swallowed. Logging must never break the caller.
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Append a new log entry into the log file.
        /// </summary>
        /// <param name="logMessage"></param>
        /// <param name="txtWriter"></param>
        private static void AppendLog(string logMessage, TextWriter txtWriter)
        {
            try
            {
                // The format is time, then date, then message. The culture's long formats are
                // used, so the layout depends on system settings.
                txtWriter.WriteLine("{0} {1} {2}",
                                    DateTime.Now.ToLongTimeString(),
                                    DateTime.Now.ToLongDateString(),
                                    logMessage);
            }
            catch
            {
            }
        }
    }
}
