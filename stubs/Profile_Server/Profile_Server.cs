// STAND-IN for the profile server (which cannot be had here): a small HTTP server on 127.0.0.1
// that issues tokens to the users of Seed.json and serves the profile calls of
// src/Zaltazo_Api_Manager.cs. Created and updated profiles are kept in memory only.
// Usage: mono Profile_Server.exe <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Profile_Server
{
    /// <summary>
    /// One signed-in user: the refresh token issued with the access token, and its expiry.
    /// </summary>
    class Session
    {
        public Dictionary<string, object> User;
        public string Refresh_Token;
        public DateTime Expiry;
    }

    static class Program
    {
        static JavaScriptSerializer Json = new JavaScriptSerializer();
        static Dictionary<string, object> Seed;
        static List<Dictionary<string, object>> Profiles;
        static Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        static int Next_Profile_ID;

        static void Main(string[] args)
        {
            int Port = Convert.ToInt32(args[0]);
            Seed = Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Seed.json")));
            Profiles = ((object[])Seed["profiles"]).Cast<Dictionary<string, object>>().ToList();
            Next_Profile_ID = Profiles.Max(p => Convert.ToInt32(p["profile_id"])) + 1;

            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            Listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + Port + "/");

            while (true)
            {
                HttpListenerContext Context = Listener.GetContext();
                int Status = 200;
                object Reply;
                try
                {
                    Reply = Handle(Context.Request, ref Status);
                }
                catch (Exception Ex)
                {
                    Status = 400;
                    Reply = Error("bad_request", Ex.Message);
                }
                byte[] Bytes = Encoding.UTF8.GetBytes(Json.Serialize(Reply));
                Context.Response.StatusCode = Status;
                Context.Response.ContentType = "application/json; charset=utf-8";
                Context.Response.OutputStream.Write(Bytes, 0, Bytes.Length);
                Context.Response.Close();
            }
        }

        /// <summary>
        /// DeserializeObject gives JSON arrays as object[], which the seed and the stored profiles use.
        /// </summary>
        static Dictionary<string, object> Parse(string Text)
        {
            return (Dictionary<string, object>)Json.DeserializeObject(Text);
        }

        static Dictionary<string, object> Error(string Code, string Message)
        {
            return new Dictionary<string, object> { { "error", Code }, { "message", Message } };
        }

        /// <summary>
        /// Routes one request. Every call except the token request needs a live bearer token.
        /// </summary>
        static object Handle(HttpListenerRequest Request, ref int Status)
        {
            string Route = Request.HttpMethod + " " + Request.Url.AbsolutePath.TrimEnd('/');
            string Body = new StreamReader(Request.InputStream, Encoding.UTF8).ReadToEnd();

            if (Route == "POST /oauth/token")
            {
                return Issue_Token(Parse(Body), ref Status);
            }

            string Authorization = Request.Headers["Authorization"] ?? "";
            string Access_Token = Authorization.StartsWith("Bearer ") ? Authorization.Substring(7) : "";
            Session User_Session;
            if (!Sessions.TryGetValue(Access_Token, out User_Session) || (User_Session.Expiry < DateTime.Now))
            {
                Status = 401;
                return Error("unauthorized", "Missing or invalid bearer token");
            }

            string[] Parts = Route.Split('/');
            if (Route == "GET /profiles")
            {
                // The list leaves out the settings text; GET /profiles/{id} gives it.
                return new Dictionary<string, object> { { "profiles", Profiles.Select(p => p.Where(Field => Field.Key != "profile_data").ToDictionary(Field => Field.Key, Field => Field.Value)).ToArray() } };
            }
            if (Route == "GET /car-models")
            {
                return new Dictionary<string, object> { { "make_models", Seed["make_models"] } };
            }
            if (Route == "POST /oauth/revoke")
            {
                string Refresh_Token = Parse(Body)["token"] as string;
                foreach (string Token in Sessions.Where(s => s.Value.Refresh_Token == Refresh_Token).Select(s => s.Key).ToList())
                {
                    Sessions.Remove(Token);
                }
                return new Dictionary<string, object> { { "result", true } };
            }
            if (Route == "POST /profiles")
            {
                Dictionary<string, object> New_Profile = new Dictionary<string, object> { { "profile_id", Next_Profile_ID++ }, { "is_active", true }, { "created_by", User_Session.User["display_name"] } };
                Store(New_Profile, Body);
                Profiles.Add(New_Profile);
                return new Dictionary<string, object> { { "profile_id", New_Profile["profile_id"] } };
            }
            if ((Parts.Length == 3) && (Parts[1] == "profiles"))
            {
                Dictionary<string, object> Profile = Profiles.FirstOrDefault(p => Convert.ToString(p["profile_id"]) == Parts[2]);
                if (Profile == null)
                {
                    Status = 404;
                    return Error("not_found", "Profile " + Parts[2] + " not found");
                }
                if (Parts[0] == "GET ")
                {
                    return Profile;
                }
                if (Parts[0] == "PUT ")
                {
                    Store(Profile, Body);
                    return new Dictionary<string, object> { { "result", true } };
                }
            }
            Status = 404;
            return Error("not_found", "No such call: " + Route);
        }

        /// <summary>
        /// Copies the fields a create or update sends into the stored profile. The client sends
        /// profile_type as a one-element array and reads it back as a string.
        /// </summary>
        static void Store(Dictionary<string, object> Profile, string Body)
        {
            foreach (KeyValuePair<string, object> Field in Parse(Body))
            {
                Profile[Field.Key] = Field.Value;
            }
            Profile["profile_type"] = ((object[])Profile["profile_type"])[0];
            Profile["update_date"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Password sign-in for the users of the seed. expires_in is in minutes, as the program
        /// reads it.
        /// </summary>
        static object Issue_Token(Dictionary<string, object> Credentials, ref int Status)
        {
            Dictionary<string, object> User = ((object[])Seed["users"]).Cast<Dictionary<string, object>>().FirstOrDefault(u => Equals(u["user_name"], Credentials["username"]) && Equals(u["password"], Credentials["password"]));
            if (User == null)
            {
                Status = 401;
                return Error("invalid_grant", "Unknown user name or wrong password");
            }

            Session New_Session = new Session { User = User, Refresh_Token = Guid.NewGuid().ToString("N"), Expiry = DateTime.Now.AddMinutes(60) };
            string Access_Token = Guid.NewGuid().ToString("N");
            Sessions[Access_Token] = New_Session;
            return new Dictionary<string, object>
            {
                { "access_token", Access_Token }, { "token_type", "Bearer" }, { "expires_in", 60 }, { "refresh_token", New_Session.Refresh_Token },
                { "user", User.Where(Field => Field.Key != "password").ToDictionary(Field => Field.Key, Field => Field.Value) }
            };
        }
    }
}
