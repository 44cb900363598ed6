// STAND-IN for the outside sign-in library (namespace Zaltazo.Erm.Auth), which cannot be had here.
// Only the types and members the program calls. It asks for user name and password with the
// program's Login_Dlg and gets the token from the profile server's stand-in
// (stubs/Profile_Server, POST <Erm_Auth_Token_Url> with {"username","password"}).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Zaltazo.Erm.Auth.Interfaces
{
    public interface IErmAuthService : IDisposable
    {
        Task<Zaltazo.Erm.Auth.Models.ErmTokenResult> GetErmTokenAsync();
    }
}

namespace Zaltazo.Erm.Auth.Models
{
    public class ErmUserDetails
    {
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class ErmTokenResult
    {
        public string AccessToken { get; set; }
        public int ExpiresIn { get; set; }
        public string TokenType { get; set; }
        public string RefreshToken { get; set; }
        public ErmUserDetails UserDetails { get; set; }
    }
}

namespace Zaltazo.Erm.Auth.Exceptions
{
    public class EntraAuthenticationException : Exception
    {
        public EntraAuthenticationException(string message, bool isUserCancellation = false, bool isNetworkError = false) : base(message)
        {
            IsUserCancellation = isUserCancellation;
            IsNetworkError = isNetworkError;
        }
        public bool IsUserCancellation { get; }
        public bool IsNetworkError { get; }
    }

    public class ErmTokenExchangeException : Exception
    {
        public ErmTokenExchangeException(string message) : base(message) { }
    }

    public class ErmAuthConfigurationException : Exception
    {
        public ErmAuthConfigurationException(string message) : base(message) { }
    }
}

namespace Zaltazo.Erm.Auth
{
    using Zaltazo.Erm.Auth.Exceptions;
    using Zaltazo.Erm.Auth.Models;

    /// <summary>
    /// Both factories need one setting, Erm_Auth_Token_Url: the token address of the server.
    /// </summary>
    public static class ErmAuthServiceFactory
    {
        /// <summary>
        /// Reads Erm_Auth_Token_Url from the appSettings of the program's App.config.
        /// </summary>
        public static Interfaces.IErmAuthService Create()
        {
            return new Erm_Auth_Service(ConfigurationManager.AppSettings["Erm_Auth_Token_Url"], "App.config");
        }

        /// <summary>
        /// Reads Erm_Auth_Token_Url from a JSON object file (example: stubs/Erm_Auth/Erm_Auth.json).
        /// </summary>
        public static Interfaces.IErmAuthService CreateFromJsonFile(string path)
        {
            Dictionary<string, object> Settings;
            try
            {
                Settings = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(File.ReadAllText(path));
            }
            catch (Exception Ex)
            {
                throw new ErmAuthConfigurationException("Can't read " + path + ": " + Ex.Message);
            }
            object Token_Url = null;
            Settings?.TryGetValue("Erm_Auth_Token_Url", out Token_Url);
            return new Erm_Auth_Service(Token_Url as string, path);
        }
    }

    /// <summary>
    /// Password sign-in against the token address; one HttpClient per service, freed by Dispose.
    /// </summary>
    internal class Erm_Auth_Service : Interfaces.IErmAuthService
    {
        private readonly Uri m_Token_Url;
        private readonly HttpClient m_Http_Client = new HttpClient();

        public Erm_Auth_Service(string Token_Url, string Source)
        {
            if (!Uri.TryCreate(Token_Url, UriKind.Absolute, out m_Token_Url))
            {
                throw new ErmAuthConfigurationException("No valid Erm_Auth_Token_Url in " + Source);
            }
        }

        /// <summary>
        /// Shows Login_Dlg on the calling (UI) thread, then asks the server for a token.
        /// </summary>
        public async Task<ErmTokenResult> GetErmTokenAsync()
        {
            JavaScriptSerializer Json = new JavaScriptSerializer();
            string Credentials;
            using (IDATA_Plus_Monitor.Login_Dlg Dlg = new IDATA_Plus_Monitor.Login_Dlg())
            {
                if (Dlg.ShowDialog() != DialogResult.OK)
                {
                    throw new EntraAuthenticationException("Sign-in cancelled by the user.", isUserCancellation: true);
                }
                Credentials = Json.Serialize(new Dictionary<string, string> { { "username", Dlg.Username }, { "password", Dlg.Password } });
            }

            HttpResponseMessage Response;
            try
            {
                Response = await m_Http_Client.PostAsync(m_Token_Url, new StringContent(Credentials, Encoding.UTF8, "application/json"));
            }
            catch (HttpRequestException Ex)
            {
                throw new EntraAuthenticationException(Ex.Message, isNetworkError: true);
            }
            string Reply = await Response.Content.ReadAsStringAsync();
            if (!Response.IsSuccessStatusCode)
            {
                throw new ErmTokenExchangeException(Reply);
            }

            Dictionary<string, object> Token = Json.Deserialize<Dictionary<string, object>>(Reply);
            Dictionary<string, object> User = Token["user"] as Dictionary<string, object>;
            return new ErmTokenResult
            {
                AccessToken = (string)Token["access_token"],
                ExpiresIn = Convert.ToInt32(Token["expires_in"]),
                TokenType = (string)Token["token_type"],
                RefreshToken = (string)Token["refresh_token"],
                UserDetails = (User == null) ? null : new ErmUserDetails { DisplayName = (string)User["display_name"], Email = (string)User["email"], FirstName = (string)User["first_name"], LastName = (string)User["last_name"] }
            };
        }

        public void Dispose()
        {
            m_Http_Client.Dispose();
        }
    }
}
