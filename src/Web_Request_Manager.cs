/*
 * Sends HTTP requests with JSON headers and returns the response body as a string. Each public
 * Send_* overload builds a fresh header dictionary through Get_Headers_With_Authentication and
 * passes it to the static Send_Request. That dictionary gets a bearer Authorization header when a
 * token is set. Send_Request creates a new WebClient for every call and downloads or uploads
 * depending on the method. The token field is the only instance state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace IDATA_Plus_Monitor
{
    public class Web_Request_Manager
    {
        private string m_Bearer_Token;

        /// <summary>
        /// Read when each request is built, not at construction, so a new token takes effect on the
        /// next call.
        /// </summary>
        public string Bearer_Token
        {
            get { return m_Bearer_Token; }
            set { m_Bearer_Token = value; }
        }

        /// <summary>
        /// Returns the body on success. A WebException that carries a response is rethrown as a
        /// plain Exception holding the server's error body, while one with no response escapes
        /// unchanged.
        /// </summary>
        private static string Send_Request(string url, string method, string body, Dictionary<string, string> customHeaders)
        {
            try
            {
                WebClient webClient = new WebClient();
                webClient.Encoding = Encoding.UTF8;
                
                // Set default headers
                webClient.Headers.Add("Content-Type", "application/json");
                webClient.Headers.Add("Accept", "application/json");
                webClient.Headers.Add("User-Agent", "ERM IData Monitor/1.0");

                // Add custom headers
                if (customHeaders != null)
                {
                    foreach (var header in customHeaders)
                    {
                        webClient.Headers.Add(header.Key, header.Value);
                    }
                }

                string response;

                switch (method)
                {
                    case "GET":
                        response = webClient.DownloadString(url);
                        break;
                    
                    case "POST":
                    case "PUT":
                    case "DELETE":
                        // A null body is sent as an empty string, so DELETE and a body-less POST
                        // or PUT still go through UploadString with the method name passed
                        // explicitly.
                        response = webClient.UploadString(url, method, body ?? "");
                        break;
                    
                    default:
                        // Caught by the general handler below and rethrown as, for example,
                        // "Request failed: Unsupported HTTP method: PATCH".
                        throw new Exception($"Unsupported HTTP method: {method}");
                }

                return response;
            }
            catch (WebException webEx)
            {
                if (webEx.Response != null)
                {
                    var responseStream = webEx.Response.GetResponseStream();
                    var reader = new StreamReader(responseStream);
                    var errorResponse = reader.ReadToEnd();
                    
                    throw new Exception($"Web request failed: {errorResponse}");
                }
                
                // With no response there is no server body to report, so the original WebException
                // propagates as is.
                throw;
            }
            catch (Exception ex)
            {
                // Only the message survives here. Other exceptions from the try block, including
                // the unsupported-method one, end up with this prefix.
                throw new Exception($"Request failed: {ex.Message}");
            }
        }

        /// <summary>
        /// Builds a new dictionary on each call, so the caller's headers are not modified.
        /// Dictionary.Add throws on a repeated key, so passing an Authorization entry while a token
        /// is set fails before any request is sent.
        /// </summary>
        private Dictionary<string, string> Get_Headers_With_Authentication(Dictionary<string, string> additionalHeaders)
        {
            Dictionary<string, string> headers = new Dictionary<string, string>();

            // Add authorization header if bearer token is available
            if (!string.IsNullOrEmpty(m_Bearer_Token))
            {
                headers.Add("Authorization", $"Bearer {m_Bearer_Token}");
            }

            // Add additional headers
            if (additionalHeaders != null)
            {
                foreach (var header in additionalHeaders)
                {
                    headers.Add(header.Key, header.Value);
                }
            }

            return headers;
        }

        /// <summary>
        /// A null or empty token here means requests carry no Authorization header.
        /// </summary>
        public Web_Request_Manager(string bearerToken)
        {
            m_Bearer_Token = bearerToken;
        }

        public Web_Request_Manager()
        {
            m_Bearer_Token = null;
        }

        public string Send_Get_Request(string url)
        {
            return Send_Request(url, "GET", null, Get_Headers_With_Authentication(null));
        }

        public string Send_Get_Request(string url, Dictionary<string, string> customHeaders)
        {
            return Send_Request(url, "GET", null, Get_Headers_With_Authentication(customHeaders));
        }

        public string Send_Post_Request(string url, string jsonBody)
        {
            return Send_Request(url, "POST", jsonBody, Get_Headers_With_Authentication(null));
        }

        public string Send_Post_Request(string url, string jsonBody, Dictionary<string, string> customHeaders)
        {
            return Send_Request(url, "POST", jsonBody, Get_Headers_With_Authentication(customHeaders));
        }

        public string Send_Put_Request(string url, string jsonBody)
        {
            return Send_Request(url, "PUT", jsonBody, Get_Headers_With_Authentication(null));
        }

        public string Send_Put_Request(string url, string jsonBody, Dictionary<string, string> customHeaders)
        {
            return Send_Request(url, "PUT", jsonBody, Get_Headers_With_Authentication(customHeaders));
        }

        public string Send_Delete_Request(string url)
        {
            return Send_Request(url, "DELETE", null, Get_Headers_With_Authentication(null));
        }

        public string Send_Delete_Request(string url, Dictionary<string, string> customHeaders)
        {
            return Send_Request(url, "DELETE", null, Get_Headers_With_Authentication(customHeaders));
        }
    }
}
