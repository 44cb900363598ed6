/*
 * Wraps one shared JavaScriptSerializer in three static calls: JSON text to a loose dictionary,
 * JSON text to a typed object, and an object to JSON text. Any failure in these calls reaches the
 * caller as a plain Exception whose message is a fixed prefix followed by the original message.
 */
namespace IDATA_Plus_Monitor
{
    using System;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;

    public static class JASON_Parser
    {
        private static JavaScriptSerializer Json_Serializer = new JavaScriptSerializer();

        public static Dictionary<string, object> Parse_Json_To_Dictionary(string jsonString)
        {
            try
            {
                // The cast works only when the JSON root is an object. A root array or scalar
                // raises InvalidCastException, which is reported as a parsing failure.
                return (Dictionary<string, object>)Json_Serializer.DeserializeObject(jsonString);
            }
            catch (Exception ex)
            {
                throw new Exception("JSON parsing failed: " + ex.Message);
            }
        }

        public static T Parse_Json_To_Object<T>(string jsonString)
        {
            try
            {
                return Json_Serializer.Deserialize<T>(jsonString);
            }
            catch (Exception ex)
            {
                throw new Exception("JSON parsing failed: " + ex.Message);
            }
        }

        public static string Object_To_Json(object obj)
        {
            try
            {
                return Json_Serializer.Serialize(obj);
            }
            catch (Exception ex)
            {
                throw new Exception("JSON serialization failed: " + ex.Message);
            }
        }
    }
}
