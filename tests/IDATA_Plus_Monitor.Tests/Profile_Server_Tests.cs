/*
 * Calls Zaltazo_Api_Manager directly against the fixture's profile server, covering sign-in,
 * reading, creating and updating profiles, and token errors. Each test gets a token from Get_Token
 * and signs in through Sign_In, which fills m_Profiles and m_Make_Models by reference. xUnit
 * builds a new instance of the class per test, so those lists start empty each time while the
 * server is shared by the whole class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web.Script.Serialization;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    public class Profile_Server_Tests : IClassFixture<Profile_Server_Fixture>
    {
        readonly Profile_Server_Fixture m_Server;
        /// <summary>
        /// Login, Create_New_Profile and Update_Profile take this list by ref and change it.
        /// </summary>
        List<Profile_Data_Object> m_Profiles;
        List<Car_Make_And_Models_Object> m_Make_Models;

        public Profile_Server_Tests(Profile_Server_Fixture Server)
        {
            m_Server = Server;
        }

        /// <summary>
        /// Signs in as the sign-in handler does (On_Connect_To_Zaltazo_Server_Button_Click).
        /// </summary>
        Zaltazo_Api_Manager Sign_In(bool Is_FD_Device, Dictionary<string, object> Token)
        {
            Zaltazo_Api_Manager Client = new Zaltazo_Api_Manager();
            Client.Base_Url = m_Server.Base_Url;
            Client.Is_Work_On_FD_Device = Is_FD_Device;
            // The refresh token travels in the authentication object and the access token as an
            // argument.
            Authentication_Token_Response_Object Authentication = new Authentication_Token_Response_Object { Refresh_Token = (string)Token["refresh_token"] };
            Client.Login((string)Token["access_token"], ref Authentication, ref m_Profiles, ref m_Make_Models);
            return Client;
        }

        [Fact]
        public void Login_Lists_Profiles_Of_The_Device_Family()
        {
            Sign_In(false, m_Server.Get_Token());
            // Every listed profile must have one of the chosen family's device type IDs. The FD
            // sign-in then replaces the list.
            Assert.All(m_Profiles, p => Assert.Contains(p.Profile_Device_Type_ID, APP_CONST.IDATA_DEVICES_IDS_ARRAY));
            Assert.NotEmpty(m_Make_Models);
            Sign_In(true, m_Server.Get_Token());
            Assert.All(m_Profiles, p => Assert.Contains(p.Profile_Device_Type_ID, APP_CONST.FDCAN_DEVICES_IDS_ARRAY));
            // The list comes without settings text; Get_Profile_By_ID is what fills
            // Profile_Settings.
            Assert.Equal("", m_Profiles[0].Profile_Settings);
        }

        [Fact]
        public void Get_Profile_By_ID_Gives_Its_Settings()
        {
            Profile_Data_Object Profile = null;
            Sign_In(false, m_Server.Get_Token()).Get_Profile_By_ID(1001, ref Profile);
            Assert.Contains("[GLOBAL SETTINGS]", Profile.Profile_Settings);
            Assert.Equal("Draft", Profile.Profile_Status);
            Assert.Equal(new List<string> { "1A" }, Profile.Profile_Mandatory_Parameters);
            Assert.Equal("Corolla", Profile.Profile_Vehicle_Category.Model);
        }

        [Fact]
        public void Created_Profile_Comes_Back()
        {
            Zaltazo_Api_Manager Client = Sign_In(true, m_Server.Get_Token());
            Profile_Data_Object New_Profile = new Profile_Data_Object { Profile_Settings = "[GLOBAL SETTINGS]\nDEVICE ID=133\n", Profile_Type = "Migun", Profile_Mandatory_Parameters = new List<string> { "2B" }, Profile_Device_Type_ID = 133, Profile_Vehicle_Category = new Vehicle_Category_Object { Make = "Volvo", Model = "FH16", From_Year = 2019, To_Year = 2024, Engine_Type = "גז" } };
            // Create_New_Profile returns the server's new ID and adds the profile to m_Profiles.
            int New_ID = Client.Create_New_Profile(New_Profile, ref m_Profiles);
            Profile_Data_Object Profile = null;
            Client.Get_Profile_By_ID(New_ID, ref Profile);
            Assert.Equal(New_Profile.Profile_Settings, Profile.Profile_Settings);
            Assert.Equal("Migun", Profile.Profile_Type);
            Assert.Equal("גז", Profile.Profile_Vehicle_Category.Engine_Type);
            // The server sets the creator from the signed-in user.
            Assert.Equal("Test User", Profile.Profile_Created_By);
            Assert.Contains(m_Profiles, p => p.Profile_ID == New_ID);
        }

        [Fact]
        public void Draft_Profile_Update_Is_Stored()
        {
            Zaltazo_Api_Manager Client = Sign_In(true, m_Server.Get_Token());
            Profile_Data_Object Profile = null;
            Client.Get_Profile_By_ID(1002, ref Profile);
            Profile.Profile_Comments = "Updated";
            // Update returns true for the Draft profile 1002. Reading the profile back shows the
            // new comment and the unchanged type.
            Assert.True(Client.Update_Profile(Profile, ref m_Profiles));
            Client.Get_Profile_By_ID(1002, ref Profile);
            Assert.Equal("Updated", Profile.Profile_Comments);
            Assert.Equal("Migun", Profile.Profile_Type);
        }

        [Fact]
        public void Bad_Or_Revoked_Token_Gives_The_Server_Message()
        {
            // A bad access token makes Login throw, with the server's message in the exception
            // text.
            Exception Error = Assert.ThrowsAny<Exception>(() => Sign_In(false, new Dictionary<string, object> { { "access_token", "not-a-token" }, { "refresh_token", "" } }));
            Assert.Contains("Missing or invalid bearer token", Error.Message);
            Dictionary<string, object> Token = m_Server.Get_Token();
            // After Logout the same token is refused, so logging out ends that token on the
            // server.
            Sign_In(false, Token).Logout();
            Error = Assert.ThrowsAny<Exception>(() => Sign_In(false, Token));
            Assert.Contains("Missing or invalid bearer token", Error.Message);
        }
    }
}
