/*
 * Wraps three calls to a licensing web API whose base address and path come from
 * ApiEndPoint.Instance: fetching licenses, fetching the client, and posting client data for
 * synchronization. Each call sends the token in a Token header, runs RestSharp's blocking Execute
 * on a thread-pool task, and turns the JSON body into the result with Json.NET. Failures are not
 * thrown to the caller. They become text in the caller's GoogleError.Message and the method
 * returns null, so callers read error.IsError rather than the result alone. The error object must
 * be non-null, since it is written before any try block.
 */
using Obdavia.Synchronization.Google;
using Obdavia.Synchronization.Www;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Obdavia.Synchronization.ApiClient
{
    /// <summary>
    /// Api licenses.
    /// </summary>
    public static class ApiLicenses
    {
        /// <summary>
        /// Get licenses asynchronous.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <param name="error">Error.</param>
        /// <returns></returns>
        public static async Task<List<WwwLicense>> GetLicensesAsync(string token, GoogleError error)
        {
            // Stays null unless deserialization of a response body succeeds.
            List<WwwLicense> returnList = null;
            // Cleared first so a message left by an earlier call does not make this one look
            // failed; IsError is true exactly when Message is non-empty.
            error.Message = string.Empty;
            if (string.IsNullOrEmpty(token))
                error.Message = "Token is empty";
            else
            {

                try
                {
                    IRestClient client = new RestClient(ApiEndPoint.Instance.Address);
                    IRestRequest request = new RestRequest($"{ApiEndPoint.Instance.Path}/licenses", Method.GET);
                    request.AddHeader("Token", token);

                    // Execute is synchronous, so it is pushed onto a task. The lambda writes
                    // returnList and error through captured variables, and awaiting the task
                    // ensures both are set before the return below.
                    await Task.Run(() => 
                    {
                        try
                        {
                            // Only the body is inspected here, not the HTTP status. A body that is
                            // not a license list falls to the catch below and becomes the message,
                            // and an empty body is reported as the server not responding.
                            var data = client.Execute(request).Content;
                            if (!string.IsNullOrEmpty(data))
                            {
                                try
                                {
                                    returnList = JsonConvert.DeserializeObject<List<WwwLicense>>(data);
                                }
                                catch (Exception)
                                {
                                    // The raw body is kept as the message, so plain-text error
                                    // output from the server reaches the caller unchanged.
                                    error.Message = data;
                                }
                            }
                            else
                                error.Message = "Server is not responding";
                        }
                        catch (Exception ex)
                        {
                            error.Message = ex.Message;
                        }
                    });
                }
                catch (Exception ex)
                {
                    // Catches failures while building the client or request, outside the task.
                    error.Message = ex.Message;
                }
            }
            // Either null with error.Message set, or the parsed list with an empty message.
            return returnList;
        }
        /// <summary>
        /// Get client asynchronous.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <param name="error">Error.</param>
        /// <returns></returns>
        public static async Task<WwwClient> GetClientAsync(string token, GoogleError error)
        {
            WwwClient returnValue = null;
            error.Message = string.Empty;
            if (string.IsNullOrEmpty(token))
                error.Message = "Token is empty";
            else
            {

                try
                {
                    IRestClient client = new RestClient(ApiEndPoint.Instance.Address);
                    IRestRequest request = new RestRequest($"{ApiEndPoint.Instance.Path}/clients", Method.GET);
                    request.AddHeader("Token", token);

                    await Task.Run(() => 
                    {
                        try
                        {
                            // As in GetLicensesAsync, an unparsable body becomes the error
                            // message; here the body of an error status does too.
                            var response = client.Execute(request);
                            var data = response.Content;
                            // A failed status with a body passes that body on as the message; a
                            // failed status with an empty body gets the same text as an empty
                            // successful body.
                            if (!response.IsSuccessful)
                                error.Message = string.IsNullOrEmpty(data) ? "Server is not responding" : data;
                            else if (!string.IsNullOrEmpty(data))
                            {
                                try
                                {
                                    returnValue = JsonConvert.DeserializeObject<WwwClient>(data);
                                }
                                catch (Exception)
                                {
                                    error.Message = data;
                                }
                            }
                            else
                                error.Message = "Server is not responding";
                        }
                        catch (Exception ex)
                        {
                            error.Message = ex.Message;
                        }
                    });
                }
                catch (Exception ex)
                {
                    error.Message = ex.Message;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Sync client asynchronous.
        /// </summary>
        /// <param name="clientToSync">Client to synchronize.</param>
        /// <param name="token">Token.</param>
        /// <param name="error">Error.</param>
        /// <returns></returns>
        public static async Task<WwwClient> SyncClientAsync(WwwClient clientToSync, string token, GoogleError error)
        {
            // Same contract as GetClientAsync: null plus a message on any failure, the parsed
            // client otherwise.
            WwwClient returnValue = null;
            error.Message = string.Empty;
            if (string.IsNullOrEmpty(token))
                error.Message = "Token is empty";
            else
            {

                try
                {
                    IRestClient client = new RestClient(ApiEndPoint.Instance.Address);
                    // POST to clients/SyncClientData under the configured path; the response body,
                    // when the status is successful, is parsed as a WwwClient and becomes the
                    // result.
                    IRestRequest request = new RestRequest($"{ApiEndPoint.Instance.Path}/clients/SyncClientData", Method.POST);
                    request.AddHeader("Token", token);
                    request.AddJsonBody(clientToSync);

                    await Task.Run(() =>
                    {
                        try
                        {
                            var response = client.Execute(request);
                            var data = response.Content;
                            if (!response.IsSuccessful)
                                error.Message = string.IsNullOrEmpty(data) ? "Server is not responding" : data;
                            else if (!string.IsNullOrEmpty(data))
                            {
                                try
                                {
                                    returnValue = JsonConvert.DeserializeObject<WwwClient>(data);
                                }
                                catch (Exception)
                                {
                                    error.Message = data;
                                }
                            }
                            else
                                error.Message = "Server is not responding";
                        }
                        catch (Exception ex)
                        {
                            error.Message = ex.Message;
                        }
                    });
                }
                catch (Exception ex)
                {
                    error.Message = ex.Message;
                }
            }
            return returnValue;
        }
    }
}
