/*
 * Plain data holders for the server exchange: login response details, profiles with an optional
 * vehicle category, and the car make and model list. Each constructor sets strings to "" and
 * numbers to 0, and leaves lists and nested objects null, so the parsers and payload builders in
 * Zaltazo_Api_Manager must check or fill those before use.
 */
namespace IDATA_Plus_Monitor 
{
    using System.Collections.Generic;

    #region Class Authentication_Token_Response_Object
    public class User_Details_Object
    {
        public string Email;
        public string Display_Name;
        public string First_Name;
        public string Last_Name;

        public User_Details_Object()
        {
            Email = "";
            Display_Name = "";
            First_Name = "";
            Last_Name = "";
        }
    }
    public class Authentication_Token_Response_Object
    {
        public string Access_Token;
        /// <summary>
        /// A value of 0 or below makes login fall back to a one-hour expiry.
        /// </summary>
        public int Total_Minutes_Token_Valid;
        public string Token_Type;
        public string Refresh_Token;
        public User_Details_Object User_Details;

        public Authentication_Token_Response_Object()
        {
            Access_Token = "";
            Total_Minutes_Token_Valid = 0;
            Token_Type = "";
            // Login's revoke check treats this "" default as "no refresh token", so Logout then
            // skips the server call.
            Refresh_Token = "";

            User_Details = null;
        }
    }
    #endregion

    #region Class Profile_Data_Object
    /// <summary>
    /// Optional part of a profile; when absent from a profile, create and update leave the
    /// "vehicle_category" key out of the payload.
    /// </summary>
    public class Vehicle_Category_Object
    {
        public string Make;
        public string Model;
        public int From_Year;
        public int To_Year;
        public string Engine_Type;

        public Vehicle_Category_Object()
        {
            Make = "";
            Model = "";
            From_Year = 0;
            To_Year = 0;
            Engine_Type = "";
        }
    }
    public class Profile_Data_Object
    {
        public int Profile_ID;
        public string Profile_Settings;
        public string Profile_Server_Commands;
        public string Profile_Type;
        /// <summary>
        /// Null by default. Create and update call ToArray on it, so it must be set before a
        /// profile built in code is sent.
        /// </summary>
        public List<string> Profile_Mandatory_Parameters;
        public string Profile_Comments;
        public string Profile_Update_Date;
        public string Profile_Status;
        public bool Profile_Is_Active;
        /// <summary>
        /// Sent unchanged in both create and update payloads; the server's meaning for 0 is not
        /// fixed here.
        /// </summary>
        public int Profile_Source_Profile_ID;
        public int Profile_Device_Type_ID;
        public string Profile_ICAN_Version;
        public Vehicle_Category_Object Profile_Vehicle_Category;
        public string Profile_Created_By;

        public Profile_Data_Object()
        {
            Profile_ID = 0;
            Profile_Settings = "";
            Profile_Server_Commands = "";
            Profile_Type = "";
            Profile_Mandatory_Parameters = null;
            Profile_Comments = "";
            Profile_Update_Date = "";
            Profile_Status = "";
            Profile_Is_Active = false;
            Profile_Source_Profile_ID = 0;
            Profile_Device_Type_ID = 0;
            Profile_ICAN_Version = "";
            Profile_Vehicle_Category = null;
            Profile_Created_By = "";
        }
    }

    #endregion

    #region Car_Make_And_Models_Object

    public class Car_Make_And_Models_Object
    {
        public string Make;
        /// <summary>
        /// Null unless the reply's entry had a "models" key.
        /// </summary>
        public List<string> Models;
        public Car_Make_And_Models_Object()
        {
            Make = "";
            Models = null;
        }
    }
    public class Car_Make_And_Models_Response_Object
    {
        public List<Car_Make_And_Models_Object> MakeModelsList;

        public Car_Make_And_Models_Response_Object()
        {
            // Null until Parse_Car_Models_Response replaces it with a list.
            MakeModelsList = null;
        }
    }
    #endregion
}
