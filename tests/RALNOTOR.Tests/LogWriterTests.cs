/*
 * Writes two messages through LogWriter, then reads RALNOTOR_log.txt beside the assembly to check
 * they are its last two lines, in order.
 */
using System;
using System.IO;
using System.Linq;
using RALNOTOR.ServiceClasses;
using Xunit;

namespace RALNOTOR.Tests
{
    public class LogWriterTests
    {
        [Fact]
        public void LogWrite_AppendsOneLineBesideTheProgram()
        {
            string LogFile = Path.Combine(Path.GetDirectoryName(typeof(LogWriter).Assembly.Location), "RALNOTOR_log.txt");
            // The Guid makes the message unique, so lines left by earlier runs cannot match.
            string Message = "Test " + Guid.NewGuid();
            LogWriter.LogWrite(Message);
            LogWriter.LogWrite(Message + " 2");
            string[] Lines = File.ReadAllLines(LogFile);
            Assert.EndsWith(" " + Message, Lines[Lines.Length - 2]);
            Assert.EndsWith(" " + Message + " 2", Lines.Last());
        }
    }
}
