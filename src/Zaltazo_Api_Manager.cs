/*
 * Talks to a profile server over REST. It keeps an access token, a refresh token and an expiry
 * time for the session, and hands the token to a Web_Request_Manager that sends the requests.
 * Public operations such as Login, Refresh_Server_Data, Update_Profile and Create_New_Profile
 * report progress through two optional delegates and call private Do_* helpers in a fixed order.
 * The helpers build JSON payloads through JASON_Parser, send them under m_BaseUrl, and pass the
 * reply text to the Parse_* methods, which map dictionary keys onto profile and car model objects.
 * Login, or the constructor that takes a token, sets the handler's bearer token before profiles or
 * car models are fetched.
 */
namespace IDATA_Plus_Monitor 
{
    using System;
    using System.Net;
    using System.Collections.Generic;
    using System.Security.Authentication;
    using System.Web.Script.Serialization;
    using System.Linq;


    public class Zaltazo_Api_Manager
    {

        /// <summary>
        /// Default server root that both constructors copy into m_BaseUrl; only m_BaseUrl is read
        /// when building request URLs.
        /// </summary>
        private readonly string m_Base_Url = "https://api-test.example/api/v1";

        /// <summary>
        /// Prefix for every request path, such as "/profiles" or "/car-models", so it should carry
        /// no trailing slash.
        /// </summary>
        string m_BaseUrl;
        /// <summary>
        /// Passed to the profile filter in Do_Load_All_Profiles_Operations to decide which server
        /// profiles are kept.
        /// </summary>
        bool m_Is_Work_On_FD_Device;
        /// <summary>
        /// Sends every GET, POST and PUT. Its Bearer_Token is set on login and nulled by
        /// Clear_Tokens, alongside m_AccessToken.
        /// </summary>
        Web_Request_Manager m_RequestHandler;

        // Authentication Properties
        string m_AccessToken;
        /// <summary>
        /// Filled from the login response object and read only by Logout, which revokes it on the
        /// server when it is non-empty.
        /// </summary>
        string m_RefreshToken;
        /// <summary>
        /// Local time at which the token lapses; DateTime.MinValue stands for "no expiry recorded".
        /// </summary>
        DateTime m_TokenExpiryTime;

        // Event delegate     
        public delegate void ProgressMessageHandler(string message);
        public delegate void ProgressValueHandler(int percentage);
        /// <summary>
        /// Either delegate may stay null; Notify_Progress_Message and Raise_Progress_Value then do
        /// nothing.
        /// </summary>
        ProgressMessageHandler m_OnProgressMessage;
        ProgressValueHandler m_OnProgressValue;




        #region Constructors

        /// <summary>
        /// Constructor of Zaltazo_Api_Manager.
        /// </summary>
        public Zaltazo_Api_Manager()
        {
            // Enables TLS 1.2 configuration to ensure all HTTP requests made by the server use TLS version 1.2 instead of weaker protocols like SSL 3.0 and TLS 1.0.

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;


            // The TLS setting above is process-wide on ServicePointManager, so it also affects
            // other connections in the process. This constructor starts with no tokens, so
            // Is_Connected is false until Login succeeds.
            m_BaseUrl = m_Base_Url;
            m_Is_Work_On_FD_Device = false;
            m_RequestHandler = new Web_Request_Manager();
            m_AccessToken = null;
            m_RefreshToken = null;
            m_TokenExpiryTime = DateTime.MinValue;

            m_OnProgressMessage = null;
            m_OnProgressValue = null;
        }

        /// <summary>
        /// Constructor of Zaltazo_Api_Manager with Connection Configuration.
        /// </summary>
        /// <param name="accessToken">Access Token</param>
        public Zaltazo_Api_Manager(string accessToken)
        {
            // Enables TLS 1.2 configuration to ensure all HTTP requests made by the server use TLS version 1.2 instead of weaker protocols like SSL 3.0 and TLS 1.0.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            m_BaseUrl = m_Base_Url;
            // The handler gets the token at construction and Is_Connected is true at once, but no
            // expiry is known, so Get_Time_Until_Expiry returns TimeSpan.Zero.
            m_RequestHandler = new Web_Request_Manager(accessToken);
            m_AccessToken = accessToken;
            m_RefreshToken = null;
            m_TokenExpiryTime = DateTime.MinValue;

            m_OnProgressMessage = null;
            m_OnProgressValue = null;
        }


        #endregion



        #region Public Properties

        /// <summary>
        /// Gets or sets the base URL for the API.
        /// </summary>
        public string Base_Url
        {
            // Changing this after construction redirects every later request, because each helper
            // reads m_BaseUrl when it builds its URL.
            get { return m_BaseUrl; }
            set { m_BaseUrl = value; }
        }

        /// <summary>
        /// Gets or sets whether the application is working on a field device.
        /// </summary>
        public bool Is_Work_On_FD_Device
        {
            // Set this before Login or Refresh_Server_Data; the filter reads it on each profile
            // load, so profiles already loaded are not refiltered.
            get { return m_Is_Work_On_FD_Device; }
            set { m_Is_Work_On_FD_Device = value; }
        }

        /// <summary>
        /// Gets the current access token.
        /// </summary>
        public string Access_Token
        {
            // Holds the subject token given to Login, or the token given to the constructor, not a
            // token issued in a server reply.
            get { return m_AccessToken; }
        }

        /// <summary>
        /// Gets the refresh token.
        /// </summary>
        public string Refresh_Token
        {
            get { return m_RefreshToken; }
        }

        /// <summary>
        /// Gets the access token expiry time.
        /// </summary>
        public DateTime Token_Expiry_Time
        {
            // Measured against DateTime.Now, so it is local time rather than UTC.
            get { return m_TokenExpiryTime; }
        }


        /// <summary>
        /// Gets or sets delegate for progress message updates.
        /// </summary>
        public ProgressMessageHandler On_Progress_Message
        {
            // The delegate is called synchronously, on the thread that runs the operation, each
            // time a step begins.
            get { return m_OnProgressMessage; }
            set { m_OnProgressMessage = value; }
        }

        /// <summary>
        /// Gets or sets delegate for progress value updates.
        /// </summary>
        public ProgressValueHandler On_Progress_Value
        {
            get { return m_OnProgressValue; }
            set { m_OnProgressValue = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Notifies progress message update.
        /// </summary>
        private void Notify_Progress_Message(string message)
        {
            // The null check lets callers run every operation without any progress reporting.
            if (m_OnProgressMessage != null)
            {
                m_OnProgressMessage(message);
            }
        }

        /// <summary>
        /// Raises progress value update.
        /// </summary>
        private void Raise_Progress_Value(int percentage)
        {
            if (m_OnProgressValue != null)
            {
                // Clamps the value into 0..100 before reporting it: -3 is reported as 0 and 120 as
                // 100. When no delegate is set, no clamping happens, because nothing is reported.
                if (percentage < 0)
                {
                    percentage = 0;
                }
                if (percentage > 100)
                {
                    percentage = 100;
                }
                m_OnProgressValue(percentage);
            }
        }

        /// <summary>
        /// Clears authentication tokens.
        /// </summary>
        private void Clear_Tokens()
        {
            // Resets all three token fields and the handler's copy, so Is_Connected turns false
            // and Get_Time_Until_Expiry returns TimeSpan.Zero afterwards.
            m_AccessToken = null;
            m_RefreshToken = null;
            m_TokenExpiryTime = DateTime.MinValue;
            if (m_RequestHandler != null)
            {
                m_RequestHandler.Bearer_Token = null;
            }
        }


        #endregion



        #region Public Methods

        /// <summary>
        /// Disconnects from the API and clears authentication tokens.
        /// </summary>
        public void Disconnect()
        {
            // Clears local state only; unlike Logout, it sends no revoke request to the server.
            Clear_Tokens();
        }

        /// <summary>
        /// Checks if connected with valid tokens.
        /// </summary>
        /// <returns>True if connected.</returns>
        public bool Is_Connected()
        {
            // Checks only that a token is present; an expired token still counts as connected, so
            // use Is_Token_Expired for freshness.
            return !string.IsNullOrEmpty(m_AccessToken);
        }

        /// <summary>
        /// Checks if the access token is expired.
        /// </summary>
        /// <returns>True if token is expired or will expire soon.</returns>
        public bool Is_Token_Expired()
        {
            // With no token at all, the session counts as expired.
            if (string.IsNullOrEmpty(m_AccessToken))
            {
                return true;
            }

            // Consider token expired if it will expire in the next 5 minutes
            bool isExpire = DateTime.Now >= m_TokenExpiryTime.AddMinutes(-5);

            // The token counts as expired 5 minutes early. For an expiry of 10:00, a check at 9:56
            // compares 9:56 >= 9:55 and returns true, while a check at 9:54 returns false.
            return isExpire;
        }

        /// <summary>
        /// Gets the time remaining until token expires.
        /// </summary>
        /// <returns>TimeSpan representing time until expiry.</returns>
        public TimeSpan Get_Time_Until_Expiry()
        {
            // With no token, no time remains.
            if (string.IsNullOrEmpty(m_AccessToken))
            {
                return TimeSpan.Zero;
            }

            // Example: an expiry of 10:00 checked at 9:30 gives 30 minutes.
            TimeSpan timeUntilExpiry = m_TokenExpiryTime - DateTime.Now;

            // Clamp to zero if negative
            if (timeUntilExpiry.TotalSeconds < 0)
            {
                // Checked at 10:05 the difference is -5 minutes, which is returned as
                // TimeSpan.Zero, so callers never see a negative span.
                return TimeSpan.Zero;
            }

            return timeUntilExpiry;
        }


        #region API REST Methods

        /// <summary>
        /// Login to the server.
        /// </summary>
        /// <param name="Subject_Token">User's subject token from IDATA+ application</param>
        /// <param name="Result_Autentication">Authentication Token Response Object.</param>
        /// <param name="Result_Profiles">List of Profile_Data_Object.</param>
        /// <param name="Result_Cars_Models">List of Car_Make_And_Models_Object.</param>
        /// <returns>bool. True if is success, else false.</returns>
        public bool Login(string Subject_Token, ref Authentication_Token_Response_Object Result_Autentication, ref List<Profile_Data_Object> Result_Profiles, ref List<Car_Make_And_Models_Object> Result_Cars_Models)
        {
            // Runs three steps in order: store the tokens, load the filtered profiles, then load
            // the car models. Each failed step throws, so the method either returns true or
            // throws; it never returns false. A failure leaves any tokens already stored in place.
            try
            {
                // Progress goes 5, 50, 90 and 100 across the three steps.
                Notify_Progress_Message("Preparing Authentication Request...");
                Raise_Progress_Value(5);

                // Login 
                if (!Do_Login_Operations(Subject_Token, ref Result_Autentication))
                {
                    // Do_Login_Operations returns false only when Result_Autentication is null.
                    throw new Exception("Login To The Server Failed");
                }

                // Load All Profiles
                Notify_Progress_Message("Loading Profiles From The Server...");
                Raise_Progress_Value(50);
                // An empty list after the device-type filter also counts as failure here, even
                // though the server replied normally.
                if (!Do_Load_All_Profiles_Operations(ref Result_Profiles))
                {
                    throw new Exception("Loading Profiles From The Server failed");
                }

                // Load All Cars Models
                Notify_Progress_Message("Loading Cars Models From The Server...");
                Raise_Progress_Value(90);
                // No make and model entries in the reply also counts as failure and aborts the
                // login.
                if (!Do_Load_All_Cars_Models_Operations(ref Result_Cars_Models))
                {
                    throw new Exception("Loading Cars Models From The Server failed");
                }

                Notify_Progress_Message("Authentication Successful");
                Raise_Progress_Value(100);

                return true;
            }
            catch (Exception ex)
            {
                // A helper that fails may already have sent its own "Error:" message, so a
                // listener can get two messages for one failure. When no profile matches the
                // filter, the thrown message reads "Login Failed ==> Loading Profiles From The
                // Server failed".
                Notify_Progress_Message("Login To The Server Failed: " + ex.Message);
                throw new Exception("Login Failed ==> " + ex.Message);
            }
        }

        /// <summary>
        /// Log out of the server.
        /// </summary>
        public bool Logout()
        {
            // Tries to revoke the refresh token on the server, then always clears the local
            // tokens. Failures in the revoke step are swallowed, so in practice the method returns
            // true unless a progress delegate or Clear_Tokens throws.
            try
            {
                Notify_Progress_Message("Initiating logout...");
                Raise_Progress_Value(10);

                // The authentication response object defaults Refresh_Token to "", so a login
                // whose response carried no refresh token skips the server call entirely.
                if (!string.IsNullOrEmpty(m_RefreshToken))
                {
                    try
                    {
                        Notify_Progress_Message("Revoking tokens on server...");
                        Raise_Progress_Value(30);

                        // Revoke payload: the refresh token itself, plus a hint that names its
                        // kind.
                        var revokeData = new Dictionary<string, object>
                        {
                            { "token", m_RefreshToken },
                            { "token_type_hint", "refresh_token" }
                        };

                        string jsonPayload = JASON_Parser.Object_To_Json(revokeData);

                        Notify_Progress_Message("Sending revoke request...");
                        Raise_Progress_Value(60);
                        try
                        {
                            // The reply is not read; whether the server accepted the revoke does
                            // not change the outcome.
                            m_RequestHandler.Send_Post_Request(m_BaseUrl + "/oauth/revoke", jsonPayload);

                        }
                        catch (Exception)
                        {
                            // Ignore Exceptions On Logout
                        }
                    }
                    catch (Exception)
                    {
                        // Ignore Exceptions On Logout
                    }
                }

                // Local clearing happens even when the revoke was skipped or failed, so the client
                // is always logged out locally.
                Notify_Progress_Message("Clearing local tokens...");
                Raise_Progress_Value(80);

                // Clear tokens (always successful from client perspective)
                Clear_Tokens();

                Notify_Progress_Message("Logout completed");
                Raise_Progress_Value(100);
            }
            catch (Exception ex)
            {
                Notify_Progress_Message("Logout Failed: " + ex.Message);
                throw new Exception("Logout Failed ==> " + ex.Message);
            }

            // Reached only when no exception left the outer block.
            return true;
        }

        /// <summary>
        /// Refresh server data.
        /// </summary>
        /// <param name="Result_Profiles">List of Profile_Data_Object.</param>
        /// <param name="Result_Cars_Models">List of Car_Make_And_Models_Object.</param>
        /// <returns>bool. True if is success, else false.</returns>
        public bool Refresh_Server_Data(ref List<Profile_Data_Object> Result_Profiles, ref List<Car_Make_And_Models_Object> Result_Cars_Models)
        {
            // Repeats Login's two loading steps without touching the tokens, so it relies on
            // whatever token the handler already holds. Both output lists are rebuilt, and the
            // method returns true or throws.
            try
            {
                // Load All Profiles
                Notify_Progress_Message("Loading Profiles From The Server...");
                Raise_Progress_Value(50);
                if (!Do_Load_All_Profiles_Operations(ref Result_Profiles))
                {
                    throw new Exception("Loading Profiles From The Server failed");
                }

                // Load All Cars Models
                Notify_Progress_Message("Loading Cars Models From The Server...");
                Raise_Progress_Value(90);
                if (!Do_Load_All_Cars_Models_Operations(ref Result_Cars_Models))
                {
                    throw new Exception("Loading Cars Models From The Server failed");
                }


                Notify_Progress_Message("Refresh Server Data Successful");
                Raise_Progress_Value(100);

                return true;
            }
            catch (Exception ex)
            {
                Notify_Progress_Message("Refresh Server Data Failed: " + ex.Message);
                throw new Exception("Refresh Server Data Failed ==> " + ex.Message);
            }
        }

        /// <summary>
        /// Get Profile By ID data.
        /// </summary>
        /// <param name="profileId">ID of Profile</param>
        /// <param name="Result_Profile">Profile_Data_Object.</param>
        /// <returns>bool. True if is success, else false.</returns>
        public bool Get_Profile_By_ID(int profileId, ref Profile_Data_Object Result_Profile)
        {
            // Unlike the other public operations, this rethrows the original exception with throw,
            // so the caller sees the helper's message unchanged.
            try
            {
                Notify_Progress_Message("Preparing request for Profile ID: " + profileId);
                Raise_Progress_Value(10);

                // The helper either returns true or throws, so a failure arrives through the catch
                // below.
                if (!Do_Get_Profile_By_ID_Operations(profileId, ref Result_Profile))
                {
                    throw new Exception("Loading Specific Profile Data From The Server failed");
                }

                Notify_Progress_Message("Load Specific Profile Successful");
                Raise_Progress_Value(100);

                return true;

            }
            catch (Exception ex)
            {
                Notify_Progress_Message("Error: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Update Profile and store server-side.
        /// </summary>
        /// <param name="Profile_To_Update">Profile_Data_Object of Profile to Update</param>
        /// <param name="Result_Profiles">List of Profile_Data_Object.</param>
        /// <returns>bool. True if is success, else false.</returns>
        public bool Update_Profile(Profile_Data_Object Profile_To_Update, ref List<Profile_Data_Object> Result_Profiles)
        {
            // Sends the changed profile with PUT, then reloads the full filtered profile list so
            // the caller's list reflects the server's state after the update.
            try
            {
                Notify_Progress_Message("Update Exist Profile In The Server...");
                Raise_Progress_Value(10);

                // False comes back when the reply has no "result" key or its value is false; both
                // abort before the reload.
                if (!Do_Update_Profile_Operations(Profile_To_Update))
                {
                    throw new Exception("Profile Update failed:");
                }

                // Load All Profiles
                Notify_Progress_Message("Loading Profiles From The Server...");
                Raise_Progress_Value(70);
                // Reloading also applies the device-type filter, so an updated profile that no
                // longer matches the device type drops out of Result_Profiles.
                if (!Do_Load_All_Profiles_Operations(ref Result_Profiles))
                {
                    throw new Exception("Loading Profiles From The Server failed");
                }

                Notify_Progress_Message("Update Profile Successful");
                Raise_Progress_Value(100);

                return true;
            }
            catch (Exception ex)
            {
                Notify_Progress_Message("Error Update Profile: " + ex.Message);
                throw new Exception("Update Profile failed ==> " + ex.Message);
            }

        }

        /// <summary>
        /// Create new Profile and store server-side.
        /// </summary>
        /// <param name="New_Profile_To_Create">Profile_Data_Object of Profile to Create</param> 
        /// <returns>int. Profile ID if is success, else -1.</returns>
        public int Create_New_Profile(Profile_Data_Object New_Profile_To_Create, ref List<Profile_Data_Object> Result_Profiles)
        {
            // Creates the profile with POST, reloads the filtered list, and returns the server's
            // new profile ID. Failures throw instead of returning -1.
            try
            {
                Notify_Progress_Message("Create New Profile In The Server...");
                Raise_Progress_Value(30);

                int newProfileId = Do_Create_New_Profile_Operations(New_Profile_To_Create);
                // -1 is what Parse_Create_Profile_Response returns when the reply lacks
                // "profile_id".
                if (newProfileId == -1)
                {
                    throw new Exception("New Profile Creation Failed");
                }

                Notify_Progress_Message("Loading Profiles From The Server...");
                Raise_Progress_Value(60);

                if (!Do_Load_All_Profiles_Operations(ref Result_Profiles))
                {
                    throw new Exception("Loading Profiles From The Server failed");
                }

                Notify_Progress_Message("New Profile Creation Successful");
                Raise_Progress_Value(100);

                // The new ID is returned even if the device-type filter left the new profile out
                // of Result_Profiles.
                return newProfileId;

            }
            catch (Exception ex)
            {
                Notify_Progress_Message("Error Creating Profile: " + ex.Message);
                throw new Exception("Create Profile Failed ==> " + ex.Message);
            }
        }

        #endregion


        #region API REST METHODS --> Helper Methods

        /// <summary>
        /// Performs login operations and stores authentication tokens.
        /// </summary>
        /// <param name="subject_token">User's subject token from IDATA+ application</param>
        /// <param name="Result_Autentication">Authentication Token Response Object.</param>
        /// <returns>bool. True if is success, else false.</returns>
        private bool Do_Login_Operations(string subject_token, ref Authentication_Token_Response_Object Result_Autentication)
        {
            // Sends no request. It takes the subject token as the access token, ignores the
            // response object's own Access_Token, and copies only the refresh token and lifetime
            // from that object.
            if (Result_Autentication != null)
            {
                // Store the subject token as access token
                m_AccessToken = subject_token;
                m_RefreshToken = Result_Autentication.Refresh_Token;

                // From this point the handler carries the subject token for the profile and car
                // model requests.
                m_RequestHandler.Bearer_Token = subject_token;

                // Calculate token expiry time
                if (Result_Autentication.Total_Minutes_Token_Valid > 0)
                {
                    // For example, a lifetime of 30 sets the expiry 30 minutes after now. A value
                    // of 0 or below falls to the one-hour default instead.
                    m_TokenExpiryTime = DateTime.Now.AddMinutes(Result_Autentication.Total_Minutes_Token_Valid);
                }
                else
                {
                    // Fallback: assume 1 hour expiry
                    m_TokenExpiryTime = DateTime.Now.AddHours(1);
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets all available profiles for the authenticated user.
        /// </summary>
        /// <param name="Result_Profiles">List of Profile_Data_Object.</param>
        /// <returns>bool. True if is success, else false.</returns>
        private bool Do_Load_All_Profiles_Operations(ref List<Profile_Data_Object> Result_Profiles)
        {
            // Reuses the caller's list by clearing it, or creates one when null, so the caller's
            // reference stays valid. Returns true only when at least one profile passes the
            // device-type filter.
            try
            {
                if (Result_Profiles == null)
                {
                    Result_Profiles = new List<Profile_Data_Object>();
                }
                else
                {
                    Result_Profiles.Clear();
                }

                // GET on "/profiles". A reply without a "profiles" key parses to an empty list,
                // which ends in false below.
                List<Profile_Data_Object> profilesList = Parse_Get_All_Profiles_Response(m_RequestHandler.Send_Get_Request(m_BaseUrl + "/profiles"));



                if (profilesList != null && profilesList.Count > 0)
                {
                    for (int i = 0; i < profilesList.Count; i++)
                    {
                        // Only profiles for which
                        // Global_Functions.Check_If_Profile_Is_Match_To_Device_Type returns true,
                        // given the current m_Is_Work_On_FD_Device value, are kept; the rest are
                        // dropped silently.
                        if (Global_Functions.Check_If_Profile_Is_Match_To_Device_Type(profilesList[i], m_Is_Work_On_FD_Device))
                        {
                            Result_Profiles.Add(profilesList[i]);
                        }
                    }
                }
                // Result_Profiles is never null here, so this comes down to "at least one profile
                // kept".
                if (Result_Profiles != null && Result_Profiles.Count > 0)
                {
                    return true;
                }


            }
            catch (Exception ex)
            {
                // Parse and network errors are reported to the listener, then rethrown unchanged
                // to the public operation.
                Notify_Progress_Message("Error: " + ex.Message);
                throw;
            }
            return false;
        }

        /// <summary>
        /// Gets all the available car make and his module.
        /// </summary>
        /// <param name="Result_Cars_Models">List of Car_Make_And_Models_Object.</param>
        /// <returns>bool. True if is success, else false.</returns>
        private bool Do_Load_All_Cars_Models_Operations(ref List<Car_Make_And_Models_Object> Result_Cars_Models)
        {
            // Returns true only when the reply holds at least one make entry.
            try
            {
                if (Result_Cars_Models == null)
                {
                    Result_Cars_Models = new List<Car_Make_And_Models_Object>();
                }
                else
                {
                    // Clearing empties the caller's original list, which is not refilled; the
                    // parsed list replaces it below.
                    Result_Cars_Models.Clear();
                }

                // GET on "/car-models". The parser always returns an object whose MakeModelsList
                // is non-null.
                Car_Make_And_Models_Response_Object carModelsResponse = Parse_Car_Models_Response(m_RequestHandler.Send_Get_Request(m_BaseUrl + "/car-models"));
                // The ref parameter now points at the parser's new list, so the caller receives
                // that list and not the one it passed in.
                Result_Cars_Models = carModelsResponse.MakeModelsList;

                // False here means the reply had no "make_models" key or an empty array.
                if (Result_Cars_Models != null && Result_Cars_Models.Count > 0)
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                Notify_Progress_Message("Error: " + ex.Message);
                throw;
            }

            return false;
        }

        /// <summary>
        /// Create new Profile and store server-side.
        /// </summary>
        /// <param name="New_Profile_To_Create">Profile_Data_Object of Profile to Create</param> 
        /// <returns>int. Profile ID if is success, else -1.</returns>
        private int Do_Create_New_Profile_Operations(Profile_Data_Object New_Profile_To_Create)
        {
            // Builds the create payload from the profile's fields and posts it. Returns the parsed
            // new ID, or -1 when the reply carries none. Every error is rethrown with a "Create
            // profile failed:" prefix.
            try
            {
                if (New_Profile_To_Create == null)
                {
                    // A null profile is rejected before any payload is built.
                    throw new Exception("Error creating profile");
                }


                // Create request payload
                var requestData = new Dictionary<string, object>();

                // Profile_Settings and Profile_Server_Commands are sent as plain strings, exactly
                // as stored on the object.
                requestData.Add("profile_data", New_Profile_To_Create.Profile_Settings);
                requestData.Add("profile_commands", New_Profile_To_Create.Profile_Server_Commands);
                // The server receives the single type wrapped in a one-element array.
                requestData.Add("profile_type", new[] { New_Profile_To_Create.Profile_Type });
                // Profile_Mandatory_Parameters must be non-null: ToArray on a null list throws
                // ArgumentNullException, which is reported as a failed create.
                requestData.Add("mandatory_parameters", New_Profile_To_Create.Profile_Mandatory_Parameters.ToArray());
                requestData.Add("comments", New_Profile_To_Create.Profile_Comments);
                // Every new profile is sent with status "Draft", whatever Profile_Status holds.
                requestData.Add("status", "Draft");
                requestData.Add("source_profile_id", New_Profile_To_Create.Profile_Source_Profile_ID);
                requestData.Add("device_type_id", New_Profile_To_Create.Profile_Device_Type_ID);
                requestData.Add("ican_version", New_Profile_To_Create.Profile_ICAN_Version);


                // Add optional vehicle category
                if (New_Profile_To_Create.Profile_Vehicle_Category != null)
                {
                    // The "vehicle_category" key is left out of the payload altogether when the
                    // profile has no category, rather than being sent as null.
                    var vehicleCategory = new Dictionary<string, object>
                    {
                        { "make", New_Profile_To_Create.Profile_Vehicle_Category.Make },
                        { "model", New_Profile_To_Create.Profile_Vehicle_Category.Model },
                        { "from_year", New_Profile_To_Create.Profile_Vehicle_Category.From_Year },
                        { "to_year", New_Profile_To_Create.Profile_Vehicle_Category.To_Year },
                        { "engine_type", New_Profile_To_Create.Profile_Vehicle_Category.Engine_Type },
                    };
                    requestData.Add("vehicle_category", vehicleCategory);
                }

                // The dictionary serializes to a JSON object with the keys above, and nested
                // dictionaries and arrays become nested JSON.
                string jsonPayload = JASON_Parser.Object_To_Json(requestData);

                // Create specific headers for creating Profile
                var customHeaders = new Dictionary<string, string>
                    {
                        { "Content-Type", "application/json-patch+json" }
                    };


                // POST to "/profiles" with an explicit Content-Type header passed only for this
                // request.
                string response = m_RequestHandler.Send_Post_Request(m_BaseUrl + "/profiles", jsonPayload, customHeaders);
                // A reply that is not a JSON object throws here; a reply object without
                // "profile_id" yields -1.
                int newProfileId = Parse_Create_Profile_Response(response);
                return newProfileId;

            }
            catch (Exception ex)
            {
                Notify_Progress_Message("Error creating profile: " + ex.Message);
                throw new Exception("Create profile failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Update Profile and store server-side.
        /// </summary>
        /// <param name="Profile_To_Update">Profile_Data_Object of Profile to Update</param> 
        /// <returns>bool. True if is success, else false.</returns>
        private bool Do_Update_Profile_Operations(Profile_Data_Object Profile_To_Update)
        {
            // Sends the same fields as a create, by PUT to the profile's own URL. Returns the
            // server's "result" flag, or false when the reply lacks it. Errors are rethrown with
            // an "Update profile failed:" prefix.
            try
            {
                if (Profile_To_Update == null)
                {
                    Notify_Progress_Message("Error Update profile");
                    throw new Exception("Error Update profile");
                }

                // Create request payload
                var requestData = new Dictionary<string, object>();

                requestData.Add("profile_data", Profile_To_Update.Profile_Settings);
                requestData.Add("profile_commands", Profile_To_Update.Profile_Server_Commands);
                requestData.Add("profile_type", new[] { Profile_To_Update.Profile_Type });
                // As in create, a null Profile_Mandatory_Parameters list makes ToArray throw and
                // the update fails.
                requestData.Add("mandatory_parameters", Profile_To_Update.Profile_Mandatory_Parameters.ToArray());
                requestData.Add("comments", Profile_To_Update.Profile_Comments);
                // An update also resets the status to "Draft", so an update never keeps another
                // status through this call.
                requestData.Add("status", "Draft");
                requestData.Add("source_profile_id", Profile_To_Update.Profile_Source_Profile_ID);
                requestData.Add("device_type_id", Profile_To_Update.Profile_Device_Type_ID);
                requestData.Add("ican_version", Profile_To_Update.Profile_ICAN_Version);


                // Add optional vehicle category
                if (Profile_To_Update.Profile_Vehicle_Category != null)
                {
                    var vehicleCategory = new Dictionary<string, object>
                    {
                        { "make", Profile_To_Update.Profile_Vehicle_Category.Make },
                        { "model", Profile_To_Update.Profile_Vehicle_Category.Model },
                        { "from_year", Profile_To_Update.Profile_Vehicle_Category.From_Year },
                        { "to_year", Profile_To_Update.Profile_Vehicle_Category.To_Year },
                        { "engine_type", Profile_To_Update.Profile_Vehicle_Category.Engine_Type },
                    };
                    requestData.Add("vehicle_category", vehicleCategory);
                }

                string commandPayload = JASON_Parser.Object_To_Json(requestData);

                // Example: with Profile_ID 42 the URL becomes m_BaseUrl + "/profiles/42", so
                // Profile_ID must hold the server's ID for that profile.
                string requestURL = string.Format("{0}/profiles/{1}", m_BaseUrl, Profile_To_Update.Profile_ID);

                // Create specific headers for updating Profile
                var customHeaders = new Dictionary<string, string>
                    {
                        { "Content-Type", "application/json-patch+json" }
                    };

                // PUT rather than POST, with the same explicit Content-Type as create.
                string response = m_RequestHandler.Send_Put_Request(requestURL, commandPayload, customHeaders);

                // Success depends on the reply, not on the request completing without error.
                bool result = Parse_Update_Profile_Response(response);

                return result;

            }
            catch (Exception ex)
            {
                Notify_Progress_Message("Error updating profile: " + ex.Message);
                throw new Exception("Update profile failed: " + ex.Message);
            }

        }

        /// <summary>
        /// Get Profile By ID data.
        /// </summary>
        /// <param name="profileId">ID of Profile</param>
        /// <param name="Result_Profile">Profile_Data_Object.</param>
        /// <returns>bool. True if is success, else false.</returns>
        private bool Do_Get_Profile_By_ID_Operations(int profileId, ref Profile_Data_Object Result_Profile)
        {
            try
            {
                // This placeholder is always replaced by the parsed object below, so the caller
                // never keeps its own instance.
                if (Result_Profile == null)
                {
                    Result_Profile = new Profile_Data_Object();
                }

                // Example: profileId 7 gives m_BaseUrl + "/profiles/7".
                string requestURL = string.Format("{0}/profiles/{1}", m_BaseUrl, profileId);

                // Keys missing from the reply keep the Profile_Data_Object defaults ("" strings, 0
                // numbers, null lists).
                Result_Profile = Parse_Specific_Profile_Data_Response(m_RequestHandler.Send_Get_Request(requestURL));

                // True does not mean the profile exists: any reply that parses as a JSON object
                // yields a profile object.
                return true;

            }
            catch (Exception ex)
            {
                Notify_Progress_Message("Error On Getting Specific Profile Data : " + ex.Message);
                throw new Exception("Error On Getting Specific Profile Data ==> " + ex.Message);
            }
        }


        #endregion


        #region JSON RESPONSE PARSING

        /// <summary>
        /// Given the response from request to Get All Profiles, parse the JSON reponse to Profile_Data_Object list
        /// </summary>
        /// <param name="jsonResponse">The reponse to form request based on GET All Profiles API from server</param>
        /// <returns> List of Profile_Data_Object. If Success - List with Data, Else Empty list</returns>
        private List<Profile_Data_Object> Parse_Get_All_Profiles_Response(string jsonResponse)
        {
            // Starts empty, so a reply without a "profiles" key returns an empty list rather than
            // null.
            List<Profile_Data_Object> result = new List<Profile_Data_Object>();

            try
            {
                // JavaScriptSerializer turns JSON objects into Dictionary<string, object> and JSON
                // arrays into object[], which the casts below rely on.
                var dataDictionary = JASON_Parser.Parse_Json_To_Dictionary(jsonResponse);

                if (dataDictionary.ContainsKey("profiles"))
                {
                    // The as-cast yields null when "profiles" is not an array, and the loop then
                    // throws, which is caught and reported as a parse failure.
                    var profilesArray = dataDictionary["profiles"] as object[];

                    foreach (var profile in profilesArray)
                    {
                        // Each array element is expected to be a JSON object; anything else gives
                        // null here and fails on the first ContainsKey.
                        var profileData = profile as Dictionary<string, object>;

                        Profile_Data_Object tempProfile = new Profile_Data_Object();

                        if (profileData.ContainsKey("profile_id"))
                        {
                            // Convert.ToInt32 accepts the int or decimal that the serializer
                            // produces for JSON numbers, and numeric strings too.
                            tempProfile.Profile_ID = Convert.ToInt32(profileData["profile_id"]);
                        }

                        if (profileData.ContainsKey("profile_data"))
                        {
                            // A key present with a JSON null value makes ToString throw, which
                            // turns into a parse failure for the whole list; only vehicle_category
                            // is checked for null.
                            tempProfile.Profile_Settings = profileData["profile_data"].ToString();
                        }

                        if (profileData.ContainsKey("profile_commands"))
                        {
                            tempProfile.Profile_Server_Commands = profileData["profile_commands"].ToString();
                        }

                        if (profileData.ContainsKey("profile_type"))
                        {
                            tempProfile.Profile_Type = profileData["profile_type"].ToString();
                        }
                        if (profileData.ContainsKey("comments"))
                        {
                            tempProfile.Profile_Comments = profileData["comments"].ToString();
                        }

                        if (profileData.ContainsKey("update_date"))
                        {
                            tempProfile.Profile_Update_Date = profileData["update_date"].ToString();
                        }

                        if (profileData.ContainsKey("status"))
                        {
                            tempProfile.Profile_Status = profileData["status"].ToString();
                        }

                        if (profileData.ContainsKey("is_active"))
                        {
                            // Convert.ToBoolean accepts a JSON boolean or the strings "true" and
                            // "false".
                            tempProfile.Profile_Is_Active = Convert.ToBoolean(profileData["is_active"]);
                        }

                        if (profileData.ContainsKey("source_profile_id"))
                        {
                            tempProfile.Profile_Source_Profile_ID = Convert.ToInt32(profileData["source_profile_id"]);
                        }

                        if (profileData.ContainsKey("device_type_id"))
                        {
                            tempProfile.Profile_Device_Type_ID = Convert.ToInt32(profileData["device_type_id"]);
                        }

                        if (profileData.ContainsKey("ican_version"))
                        {
                            tempProfile.Profile_ICAN_Version = profileData["ican_version"].ToString();
                        }
                        if (profileData.ContainsKey("created_by"))
                        {
                            tempProfile.Profile_Created_By = profileData["created_by"].ToString();
                        }

                        if (profileData.ContainsKey("mandatory_parameters"))
                        {
                            // The list exists only when the key is present. Without it,
                            // Profile_Mandatory_Parameters stays null, and sending that profile
                            // back through create or update fails.
                            tempProfile.Profile_Mandatory_Parameters = new List<string>();
                            // Every entry is kept as its string form, so a number 5 becomes "5".
                            foreach (object item in (object[])profileData["mandatory_parameters"])
                            {
                                tempProfile.Profile_Mandatory_Parameters.Add(item.ToString());
                            }
                        }

                        // A null category is treated like a missing one and leaves
                        // Profile_Vehicle_Category null.
                        if (profileData.ContainsKey("vehicle_category") && profileData["vehicle_category"] != null)
                        {
                            Dictionary<string, object> vehicleCategory = (Dictionary<string, object>)profileData["vehicle_category"];
                            tempProfile.Profile_Vehicle_Category = new Vehicle_Category_Object();
                            if (vehicleCategory.ContainsKey("make"))
                            {
                                tempProfile.Profile_Vehicle_Category.Make = vehicleCategory["make"].ToString();
                            }
                            if (vehicleCategory.ContainsKey("model"))
                            {
                                tempProfile.Profile_Vehicle_Category.Model = vehicleCategory["model"].ToString();
                            }
                            if (vehicleCategory.ContainsKey("from_year"))
                            {
                                tempProfile.Profile_Vehicle_Category.From_Year = Convert.ToInt32(vehicleCategory["from_year"]);
                            }
                            if (vehicleCategory.ContainsKey("to_year"))
                            {
                                tempProfile.Profile_Vehicle_Category.To_Year = Convert.ToInt32(vehicleCategory["to_year"]);
                            }
                            if (vehicleCategory.ContainsKey("engine_type"))
                            {
                                tempProfile.Profile_Vehicle_Category.Engine_Type = vehicleCategory["engine_type"].ToString();
                            }
                        }

                        // Profiles are added in server order; filtering happens later in
                        // Do_Load_All_Profiles_Operations.
                        result.Add(tempProfile);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any error while reading the reply, including a bad cast or a null value, aborts
                // the whole list rather than skipping one profile.
                throw new Exception("Failed to parse profiles response: " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Given the response from request to Get Specific Profile Data, parse the JSON reponse to Profile_Data_Object. 
        /// </summary>
        /// <param name="jsonResponse">The reponse to form request based on GET Specific Profile Data API from server</param>
        /// <returns> Profile_Data_Object. If Success - Respomse Object with Data, Else - Empty object</returns>
        private Profile_Data_Object Parse_Specific_Profile_Data_Response(string jsonResponse)
        {
            // Applies the same key-to-field mapping as the list parser, but to the root object of
            // the reply instead of each "profiles" entry.
            try
            {
                var dataDictionary = JASON_Parser.Parse_Json_To_Dictionary(jsonResponse);
                Profile_Data_Object tempProfile = new Profile_Data_Object();

                if (dataDictionary.ContainsKey("profile_id"))
                {
                    tempProfile.Profile_ID = Convert.ToInt32(dataDictionary["profile_id"]);
                }

                if (dataDictionary.ContainsKey("profile_data"))
                {
                    tempProfile.Profile_Settings = dataDictionary["profile_data"].ToString();
                }

                if (dataDictionary.ContainsKey("profile_commands"))
                {
                    tempProfile.Profile_Server_Commands = dataDictionary["profile_commands"].ToString();
                }

                if (dataDictionary.ContainsKey("profile_type"))
                {
                    tempProfile.Profile_Type = dataDictionary["profile_type"].ToString();
                }
                if (dataDictionary.ContainsKey("comments"))
                {
                    tempProfile.Profile_Comments = dataDictionary["comments"].ToString();
                }

                if (dataDictionary.ContainsKey("update_date"))
                {
                    tempProfile.Profile_Update_Date = dataDictionary["update_date"].ToString();
                }

                if (dataDictionary.ContainsKey("status"))
                {
                    tempProfile.Profile_Status = dataDictionary["status"].ToString();
                }

                if (dataDictionary.ContainsKey("is_active"))
                {
                    tempProfile.Profile_Is_Active = Convert.ToBoolean(dataDictionary["is_active"]);
                }

                if (dataDictionary.ContainsKey("source_profile_id"))
                {
                    tempProfile.Profile_Source_Profile_ID = Convert.ToInt32(dataDictionary["source_profile_id"]);
                }

                if (dataDictionary.ContainsKey("device_type_id"))
                {
                    tempProfile.Profile_Device_Type_ID = Convert.ToInt32(dataDictionary["device_type_id"]);
                }

                if (dataDictionary.ContainsKey("ican_version"))
                {
                    tempProfile.Profile_ICAN_Version = dataDictionary["ican_version"].ToString();
                }
                if (dataDictionary.ContainsKey("created_by"))
                {
                    tempProfile.Profile_Created_By = dataDictionary["created_by"].ToString();
                }

                if (dataDictionary.ContainsKey("mandatory_parameters"))
                {
                    tempProfile.Profile_Mandatory_Parameters = new List<string>();
                    // A "mandatory_parameters" value that is not an array fails this cast and
                    // aborts the parse.
                    foreach (object item in (object[])dataDictionary["mandatory_parameters"])
                    {
                        tempProfile.Profile_Mandatory_Parameters.Add(item.ToString());
                    }
                }

                // As in the list parser, a null category leaves Profile_Vehicle_Category null.
                if (dataDictionary.ContainsKey("vehicle_category") && dataDictionary["vehicle_category"] != null)
                {
                    Dictionary<string, object> vehicleCategory = (Dictionary<string, object>)dataDictionary["vehicle_category"];
                    tempProfile.Profile_Vehicle_Category = new Vehicle_Category_Object();
                    if (vehicleCategory.ContainsKey("make"))
                    {
                        tempProfile.Profile_Vehicle_Category.Make = vehicleCategory["make"].ToString();
                    }
                    if (vehicleCategory.ContainsKey("model"))
                    {
                        tempProfile.Profile_Vehicle_Category.Model = vehicleCategory["model"].ToString();
                    }
                    if (vehicleCategory.ContainsKey("from_year"))
                    {
                        tempProfile.Profile_Vehicle_Category.From_Year = Convert.ToInt32(vehicleCategory["from_year"]);
                    }
                    if (vehicleCategory.ContainsKey("to_year"))
                    {
                        tempProfile.Profile_Vehicle_Category.To_Year = Convert.ToInt32(vehicleCategory["to_year"]);
                    }
                    if (vehicleCategory.ContainsKey("engine_type"))
                    {
                        tempProfile.Profile_Vehicle_Category.Engine_Type = vehicleCategory["engine_type"].ToString();
                    }
                }

                return tempProfile;


            }
            catch (Exception ex)
            {
                // The caller gets a plain Exception whose message starts with this prefix.
                throw new Exception("Failed to parse profile response: " + ex.Message);
            }
        }

        /// <summary>
        /// Given the response from request to Get Available Car Make And Models, parse the JSON reponse to Car_Make_And_Models_Response object. 
        /// </summary>
        /// <param name="jsonResponse">The reponse to form request Available Car Make And Models from server</param>
        /// <returns> Car_Make_And_Models_Response_Object - If Success - Respomse Object with Data, Else - Empty object</returns>
        private Car_Make_And_Models_Response_Object Parse_Car_Models_Response(string jsonResponse)
        {
            // Maps "make_models" into a list of makes, each with its models as strings. The
            // returned MakeModelsList is never null, even when the key is absent.
            try
            {
                Dictionary<string, object> dataDictionary = JASON_Parser.Parse_Json_To_Dictionary(jsonResponse);
                Car_Make_And_Models_Response_Object tempCarModelsResponse = new Car_Make_And_Models_Response_Object();

                tempCarModelsResponse.MakeModelsList = new List<Car_Make_And_Models_Object>();

                if (dataDictionary.ContainsKey("make_models"))
                {
                    // Each element is cast to a dictionary in the foreach itself, so a non-object
                    // element throws InvalidCastException and the whole parse fails.
                    foreach (Dictionary<string, object> item in (object[])dataDictionary["make_models"])
                    {
                        Car_Make_And_Models_Object tempCarMakeAndModels = new Car_Make_And_Models_Object();

                        if (item.ContainsKey("make"))
                        {
                            tempCarMakeAndModels.Make = item["make"].ToString();
                        }
                        if (item.ContainsKey("models"))
                        {
                            // Models stays null for a make whose entry has no "models" key.
                            tempCarMakeAndModels.Models = new List<string>();
                            foreach (object moduleItem in (object[])item["models"])
                            {
                                // Each model is stored as its string form.
                                tempCarMakeAndModels.Models.Add(moduleItem.ToString());
                            }
                        }

                        tempCarModelsResponse.MakeModelsList.Add(tempCarMakeAndModels);
                    }
                }

                return tempCarModelsResponse;
            }
            catch (Exception ex)
            {
                // Wraps every read error into one message, so callers cannot tell a missing array
                // from a bad element.
                throw new Exception("Failed to parse car models response: " + ex.Message);
            }
        }

        /// <summary>
        /// Given the response from request to Create New Profile from server, parse the JSON reponse to Profile_Data_Object. 
        /// </summary>
        /// <param name="jsonResponse">The reponse to form request to Create New Profile from server</param>
        /// <returns>int - If Success - New Profile ID, Else -1</returns>
        private int Parse_Create_Profile_Response(string jsonResponse)
        {
            // Returns the new ID from "profile_id", or -1 when the key is missing; malformed JSON
            // throws instead of returning -1.
            try
            {
                Dictionary<string, object> dataDictionary = JASON_Parser.Parse_Json_To_Dictionary(jsonResponse);

                if (dataDictionary.ContainsKey("profile_id"))
                {
                    return Convert.ToInt32(dataDictionary["profile_id"]);
                }
                else
                {
                    return -1;
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Failed to parse create profile response: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the "result" flag of the update reply as a bool; a missing key gives false, and
        /// unparsable JSON throws.
        /// </summary>
        private bool Parse_Update_Profile_Response(string jsonResponse)
        {
            try
            {
                Dictionary<string, object> dataDictionary = JASON_Parser.Parse_Json_To_Dictionary(jsonResponse);

                if (dataDictionary.ContainsKey("result"))
                {
                    // Convert.ToBoolean also accepts the strings "true" and "false", so either a
                    // JSON boolean or a string value works.
                    return Convert.ToBoolean(dataDictionary["result"]);
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Failed to parse update profile response: " + ex.Message);
            }
        }

        #endregion

        #endregion

    }
}
