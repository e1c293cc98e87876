/*
 * Calls the local store-and-forward service over REST and returns its body, either raw or
 * deserialized from JSON, and throws when a call fails.
 */
using System;
using Newtonsoft.Json;
using RestSharp;
using VellaNia.Configuration;

namespace VellaNia.Activities.Eft.StoreForward.ServiceRequests
{
    /// <summary>
    /// The local store-and-forward service's REST interface, at StoreForwardLocalIP and
    /// RestApiPortNumber; its answers are JSON.
    /// </summary>
    internal static class StoreForwardRestApi
    {
        public static string Send(string resource, Method method)
        {
            var configuration = VellaNiaConfiguration.Instance;
            var response = new RestClient(string.Format("http://{0}:{1}/api/", configuration.StoreForwardLocalIP, configuration.RestApiPortNumber)).Execute(new RestRequest(resource, method));
            // On failure, the message names the resource and the transport error, or the HTTP
            // status when there is no error message.
            if (!response.IsSuccessful)
                throw new InvalidOperationException("The store and forward service did not answer " + resource + ": " + (response.ErrorMessage ?? response.StatusDescription));
            return response.Content;
        }

        public static T Get<T>(string resource)
        {
            return JsonConvert.DeserializeObject<T>(Send(resource, Method.GET));
        }
    }
}
