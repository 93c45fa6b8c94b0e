/*
 * Runs HTTP requests off the UI thread and reports the outcome through a listener. A WebAPIRequest
 * is built by a factory method and handed to WebAPITask. The task fetches it in the background
 * through doWebAPIRequest and wraps the result as a WebAPIResponse holding status code, status
 * name and body text. Back on the UI thread the task picks one callback: success for status 200,
 * error with fields parsed from a JSON body for other statuses, and connection error when there
 * was no HTTP response or the error body could not be parsed. The payload classes write a JSON
 * body as UTF-8 bytes to a URLConnection.
 */
using System.IO;
using System.Net;

using Android.OS;

using Java.Net;

using Org.Json;
using System;

namespace AlviVex.business.common
{
    public class NetworkUtility
    {
        private static string TAG = "NetWork Utility";

        /// <summary>
        /// Exactly one of these is called when a task finishes without being cancelled and has a
        /// listener.
        /// </summary>
        public interface WebAPIResponseListener
        {
            void onSuccessResponseReceived(String responseString);
            void onErrorResponseReceived(int aErrorCode, String aErrorMessage, WebErrorData aWebErrorData);
            void onConnectionError();
        }

        /// <summary>
        /// Writes a request body onto an open connection before it is sent.
        /// </summary>
        public interface WebRequestPayload
        {
            void dispatchPayload(URLConnection aURLConnection);
        }

        /// <summary>
        /// The request is fetched in RunInBackground on a worker thread; OnPostExecute then runs on
        /// the UI thread, so listener callbacks may touch views.
        /// </summary>
        public class WebAPITask : AsyncTask<WebAPIRequest, Android.Resource.Integer, WebAPIResponse>
        {
            WebAPIResponseListener _webAPWebAPIResponseListener;

            public WebAPITask(WebAPIResponseListener webAPIResponseListener)
            {
                _webAPWebAPIResponseListener = webAPIResponseListener;
            }

            protected override WebAPIResponse RunInBackground(params WebAPIRequest[] @params)
            {
                // Only the first request is used; further arguments are ignored.
                return doWebAPIRequest(@params[0]);
            }

            protected override void OnPostExecute(Java.Lang.Object aWebAPIResponse)
            {

                // A cancelled task or a missing listener gets no callback at all.
                if (!IsCancelled && _webAPWebAPIResponseListener != null)
                    if (aWebAPIResponse != null)
                    {
                        // Only 200 counts as success; for example 201 or 204 goes down the error
                        // path.
                        if (((WebAPIResponse)aWebAPIResponse).getResponseCode() == 200)
                            _webAPWebAPIResponseListener.onSuccessResponseReceived(((WebAPIResponse)aWebAPIResponse).getResponseString());
                        else
                        {
                            try
                            {
                                // Example: a 404 with body {"code":"E1","message":"Not here"}
                                // gives onErrorResponseReceived(404, "NotFound", data), where data
                                // holds E1 and Not here; the message argument is the status enum
                                // name, not text from the body.
                                _webAPWebAPIResponseListener.onErrorResponseReceived(((WebAPIResponse)aWebAPIResponse).getResponseCode(),
                                        ((WebAPIResponse)aWebAPIResponse).getResponseMessage(), new WebErrorData(((WebAPIResponse)aWebAPIResponse).getResponseString()));
                            }
                            catch (JSONException e)
                            {
                                // The WebErrorData constructor throws when the body is not a JSON
                                // object with code and message keys, so such error responses are
                                // reported like a lost connection.
                                _webAPWebAPIResponseListener.onConnectionError();
                            }
                        }
                    }
                    else
                        _webAPWebAPIResponseListener.onConnectionError();
            }
        }

        public class WebAPIRequest : Java.Lang.Object
        {
            public string mUrl { get; set; }
            public string mMethod { get; set; }
            public WebRequestPayload mPayload;

            public WebAPIRequest(string aUrl, string aMethod, WebRequestPayload aPayload)
            {
                mUrl = aUrl;
                mMethod = aMethod;
                mPayload = aPayload;
            }

            public static WebAPIRequest createGETRequest(String aUrl)
            {
                // A GET carries no payload, so mPayload is null for these requests.
                return new WebAPIRequest(aUrl, AlviVex.Utils.ServerConstants.METHOD_GET, null);
            }

            public static WebAPIRequest createPOSTRequest(String aUrl, JSONObject aPayloadJSONObject)
            {
                // The three POST overloads differ only in which payload wrapper they choose for
                // the given body type.
                return new WebAPIRequest(aUrl, AlviVex.Utils.ServerConstants.METHOD_POST, new JSONObjectPayload(aPayloadJSONObject));
            }

            public static WebAPIRequest createPOSTRequest(String aUrl, String aPayloadString)
            {
                return new WebAPIRequest(aUrl, AlviVex.Utils.ServerConstants.METHOD_POST, new StringPayload(aPayloadString));
            }

            public static WebAPIRequest createPOSTRequest(String aUrl, JSONArray aPayloadJSONArray)
            {
                return new WebAPIRequest(aUrl, AlviVex.Utils.ServerConstants.METHOD_POST, new JSONArrayPayload(aPayloadJSONArray));
            }

            public String getUrl()
            {
                return mUrl;
            }

            public String getMethod()
            {
                return mMethod;
            }

            public WebRequestPayload getPayload()
            {
                return mPayload;
            }

            public void setPayload(WebRequestPayload aPayload)
            {
                this.mPayload = aPayload;
            }
        }

        /// <summary>
        /// Plain holder for the status code, the status enum name and the body text read from the
        /// server.
        /// </summary>
        public class WebAPIResponse : Java.Lang.Object
        {
            private int _responseCode;
            private String _responseMessage;
            private String _responseString;

            public WebAPIResponse(int aResponseCode, String aResponseMessage, String aResponseString)
            {
                _responseCode = aResponseCode;
                _responseMessage = aResponseMessage;
                _responseString = aResponseString;
            }

            public int getResponseCode()
            {
                return _responseCode;
            }

            public void setResponseCode(int aResponseCode)
            {
                _responseCode = aResponseCode;
            }

            public String getResponseMessage()
            {
                return _responseMessage;
            }

            public void setResponseMessage(String aResponseMessage)
            {
                _responseMessage = aResponseMessage;
            }

            public String getResponseString()
            {
                return _responseString;
            }

            public void setResponseString(String aResponseString)
            {
                _responseString = aResponseString;
            }
        }

        public class WebErrorData : Java.Lang.Object
        {
            private static String KEY_ERROR_CODE = "code";
            private static String KEY_ERROR_MESSAGE = "message";

            private string mCode;
            private string mMessage;

            public WebErrorData(String aJSONErrorString)
            {
                // Throws JSONException when the text is not a JSON object or a key is missing;
                // OnPostExecute catches that.
                JSONObject lErrorObject = new JSONObject(aJSONErrorString);
                this.mCode = lErrorObject.GetString(KEY_ERROR_CODE);
                this.mMessage = lErrorObject.GetString(KEY_ERROR_MESSAGE);
            }

            public String getMessage()
            {
                return mMessage;
            }

            public String getCode()
            {
                return mCode;
            }
        }

        public static WebAPIResponse doWebAPIRequest(WebAPIRequest aWebAPIRequest)
        {
            // Unpacks the request fields for the three-argument overload.
            return doWebAPIRequest(aWebAPIRequest.mUrl, aWebAPIRequest.mMethod, aWebAPIRequest.getPayload());
        }

        public static WebAPIResponse doWebAPIRequest(string aUrl, string aMethod, WebRequestPayload aPayload)
        {
            return ListOfVehicle(aUrl);

        }
        /// <summary>
        /// Sends a GET to the URL, reads the whole body as text whatever the status, and returns
        /// code, status name and body; it returns null only when no HTTP response arrived.
        /// </summary>
        private static WebAPIResponse ListOfVehicle(string aUrl)
        {
            string mUrl = aUrl;

            // Always overwritten by the body before it is returned.
            string requestText = " ";
            

            var httpWebRequest = HttpWebRequest.Create(string.Format(mUrl)) as HttpWebRequest;
            httpWebRequest.ContentType = "applicaton/json";
            httpWebRequest.Method = "GET";
            Console.WriteLine("Get Response Value", httpWebRequest);
            HttpWebResponse httpResponse;
            try
            {
                // GetResponse throws WebException for non-success statuses as well as for network
                // failures.
                httpResponse = httpWebRequest.GetResponse() as HttpWebResponse;
            }
            catch (WebException e)
            {
                // For a status like 500 the exception still carries the response, which is used so
                // the code and body reach the caller; with no response, such as a failed
                // connection, null is returned and the task reports a connection error.
                httpResponse = e.Response as HttpWebResponse;
                if (httpResponse == null)
                    return null;
            }
            int statusCode;
            string statusMessage;
            // Disposes the response once code, name and body are read.
            using (httpResponse)
            {
                statusCode = (int)httpResponse.StatusCode;
                // ToString gives the enum name, for example "OK" or "InternalServerError", not the
                // server's reason phrase.
                statusMessage = httpResponse.StatusCode.ToString();
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                {
                    Console.Out.WriteLine("Error fetching data. Server returned status code : {0}", httpResponse.StatusCode);
                }
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    // The body is read for every status, so error JSON from the server reaches
                    // WebErrorData.
                    requestText = streamReader.ReadToEnd();
                    

                    if (string.IsNullOrWhiteSpace(requestText))
                    {
                        Console.Out.WriteLine("Response contained  empty body.....");
                    }
                    else
                    {
                        Console.Out.WriteLine("Response Body : \r \n {0}", requestText);
                    }
                }
                }
            // Example: a 200 with body [] gives WebAPIResponse(200, "OK", "[]").
            return new WebAPIResponse(statusCode, statusMessage, requestText);
        }

        private static byte[] GetBytesFromStream(Stream input)
        {
            byte[] buffer = new byte[input.Length];
            input.Read(buffer, 0, buffer.Length);
            input.Close();
            return buffer;
        }

        private class StringPayload : WebRequestPayload
        {
            String aUrl;
            public StringPayload(String aUrl)
            {
                this.aUrl=aUrl;
            }
            public void dispatchPayload(URLConnection aURLConnection)
            {
                

            }


        private  async void ListOfVehicle(string mUrl)
        {
            mUrl = "https://vehicle-catalog.example/api/GetVehicleList";
          
            string requestText = " ";
            

            var httpWebRequest = HttpWebRequest.Create(string.Format(mUrl)) as HttpWebRequest;
            httpWebRequest.ContentType = "applicaton/json";
            httpWebRequest.Method = "GET";
            Console.WriteLine("Get Response Value", httpWebRequest);
            using (var httpResponse = httpWebRequest.GetResponse() as HttpWebResponse)
            {
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                {
                    Console.Out.WriteLine("Error fetching data. Server returned status code : {0}", httpResponse.StatusCode);
                }
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    requestText = streamReader.ReadToEnd();


                    if (string.IsNullOrWhiteSpace(requestText))
                    {
                        Console.Out.WriteLine("Response contained  empty body.....");
                    }
                    else
                    {
                        Console.Out.WriteLine("Response Body : \r \n {0}", requestText);
                    }
                }
            }
        }
        }

        /// <summary>
        /// Serializes a JSONObject and writes it as the request body.
        /// </summary>
        private class JSONObjectPayload : WebRequestPayload
        {
            private JSONObject mJSONObjectPayload;

            public JSONObjectPayload(JSONObject aJSONObjectPayload)
            {
                this.mJSONObjectPayload = aJSONObjectPayload;
            }

            public void dispatchPayload(URLConnection aURLConnection)
            {
                // DoOutput has to be set before OutputStream is requested, since a URLConnection
                // refuses output otherwise; the Content-Type header must also be set before the
                // stream opens the connection.
                aURLConnection.DoOutput = true;
                aURLConnection.SetRequestProperty("Content-Type", "application/json; charset=utf-8");
                System.IO.Stream lDataOutputStream = aURLConnection.OutputStream;
                String lJSONString = mJSONObjectPayload.ToString();
                // The length is the UTF-8 byte count, not the character count: "é" is one
                // character but two bytes, so using the string length would cut the body short.
                int b = new Java.Lang.String(mJSONObjectPayload.ToString()).GetBytes(Java.Nio.Charset.Charset.ForName("UTF-8")).Length;
                lDataOutputStream.Write(new Java.Lang.String(mJSONObjectPayload.ToString()).GetBytes(Java.Nio.Charset.Charset.ForName("UTF-8")), 0, b);
                // Closing the stream ends the body written to the connection.
                lDataOutputStream.Close();
            }
        }

        /// <summary>
        /// Same as JSONObjectPayload but for a JSONArray body, with the byte count taken the same
        /// way.
        /// </summary>
        private class JSONArrayPayload : WebRequestPayload
        {
            private JSONArray mJSONArrayPayload;

            public JSONArrayPayload(JSONArray aJSONArrayPayload)
            {
                this.mJSONArrayPayload = aJSONArrayPayload;
            }

            public void dispatchPayload(URLConnection aURLConnection)
            {

                aURLConnection.DoOutput = true;
                aURLConnection.SetRequestProperty("Content-Type", "application/json; charset=utf-8");
                System.IO.Stream lDataOutputStream = aURLConnection.OutputStream;
                int a = new Java.Lang.String(mJSONArrayPayload.ToString()).GetBytes(Java.Nio.Charset.Charset.ForName("UTF-8")).Length;
                lDataOutputStream.Write(new Java.Lang.String(mJSONArrayPayload.ToString()).GetBytes(Java.Nio.Charset.Charset.ForName("UTF-8")), 0, a);
                lDataOutputStream.Close();
            }
        }
    }
}
