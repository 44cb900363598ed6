using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web.Script.Serialization;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// Runs the profile server stand-in (stubs/Profile_Server, built by run_tests.sh) for the tests
    /// of one class, on the loopback port that the program's setting Zaltazo_Api_Base_Url names
    /// (Mono reads the .config once per AppDomain, so run_tests.sh writes the tests' .config with a
    /// free port before the run), else on a free port.
    /// </summary>
    public class Profile_Server_Fixture : IDisposable
    {
        public readonly string Base_Url;
        readonly Process m_Server;

        public Profile_Server_Fixture()
        {
            TcpListener Free_Port = new TcpListener(IPAddress.Loopback, 0);
            Free_Port.Start();
            int Port = ((IPEndPoint)Free_Port.LocalEndpoint).Port;
            Free_Port.Stop();
            Uri Setting;
            if (Uri.TryCreate(ConfigurationManager.AppSettings["Zaltazo_Api_Base_Url"], UriKind.Absolute, out Setting) && Setting.IsLoopback)
            {
                Port = Setting.Port;
            }
            string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Profile_Server/bin/Debug/net48/Profile_Server.exe");
            m_Server = Process.Start(new ProcessStartInfo("mono", "\"" + Exe + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            m_Server.StandardOutput.ReadLine();
            Base_Url = "http://127.0.0.1:" + Port;
        }

        /// <summary>
        /// The token reply for the seed's user, as the sign-in stand-in gets it.
        /// </summary>
        public Dictionary<string, object> Get_Token()
        {
            string Reply = new WebClient().UploadString(Base_Url + "/oauth/token", "{\"username\":\"tester\",\"password\":\"tester123\"}");
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(Reply);
        }

        /// <summary>
        /// One call to the server as the seed's user; the JSON reply as a dictionary.
        /// </summary>
        public Dictionary<string, object> Call(string Method, string Path, string Body = "")
        {
            WebClient Client = new WebClient();
            Client.Headers["Authorization"] = "Bearer " + Get_Token()["access_token"];
            string Reply = (Method == "GET") ? Client.DownloadString(Base_Url + Path) : Client.UploadString(Base_Url + Path, Method, Body);
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(Reply);
        }

        public void Dispose()
        {
            m_Server.Kill();
            m_Server.WaitForExit();
        }
    }
}
