using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair for one test class. Port_Name is the program's end, a
    /// /dev/ttyUSB* name of this test run's own (SerialPort.GetPortNames lists it); Far_End is
    /// played raw by the test, or by the unit's stand-in after Start_Stand_In. Needs the
    /// modem-line shim in LD_PRELOAD, as tests/run_tests.sh sets it.
    /// </summary>
    public class Unit_Line_Fixture : IDisposable
    {
        private static int Count;
        public readonly string Port_Name;
        public readonly string Far_End;
        public readonly List<string> Stand_In_Log = new List<string>();
        private readonly Process Socat;
        private Process Stand_In;

        public Unit_Line_Fixture()
        {
            string Id = Process.GetCurrentProcess().Id + "0" + Interlocked.Increment(ref Count);
            Port_Name = "/dev/ttyUSB" + Id;
            Far_End = Path.Combine(Path.GetTempPath(), "unit_far_end_" + Id);
            Socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port_Name + " pty,raw,echo=0,link=" + Far_End) { UseShellExecute = false });
            Wait_Until(() => File.Exists(Port_Name) && File.Exists(Far_End));
        }

        /// <summary>
        /// Starts the unit's stand-in on the far end; its stdout lines collect in Stand_In_Log.
        /// </summary>
        public void Start_Stand_In()
        {
            string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Unit_Stand_In/bin/Debug/net48/Unit_Stand_In.exe");
            Stand_In = new Process { StartInfo = new ProcessStartInfo("mono", "\"" + Exe + "\" " + Far_End) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true } };
            Stand_In.OutputDataReceived += (Sender, Line) => { lock (Stand_In_Log) Stand_In_Log.Add(Line.Data); };
            Stand_In.Start();
            Stand_In.BeginOutputReadLine();
            Wait_Until(() => { lock (Stand_In_Log) return Stand_In_Log.Count > 0; });
        }

        /// <summary>
        /// One line on the stand-in's console, e.g. "event 420".
        /// </summary>
        public void Tell_Stand_In(string Line)
        {
            Stand_In.StandardInput.WriteLine(Line);
            Stand_In.StandardInput.Flush();
        }

        public static void Wait_Until(Func<bool> Condition)
        {
            for (int i = 0; i < 100 && !Condition(); i++)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            foreach (Process P in new[] { Stand_In, Socat })
                if (P != null && !P.HasExited)
                    P.Kill();
            File.Delete(Port_Name);
            File.Delete(Far_End);
        }
    }
}
