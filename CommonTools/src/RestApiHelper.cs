/*
 * Posts JSON to the service whose base address is Params.ApiUrl and turns each outcome into a
 * WebApiResponse with a numeric code. GetBaseApiInstance hands out one shared client and replaces
 * it when ApiUrl changes, so callers should fetch it through that method each time.
 */
using System.Net;
using RestSharp;

namespace Common.Tools
{
    public class WebApiResponse
    {
        /// <summary>
        /// 0 on success; otherwise the HTTP status code, or 1 when no answer came.
        /// </summary>
        public int HataKodu { get; set; }
        public string HataMsg { get; set; }
        public string Content { get; set; }
    }

    /// <summary>
    /// Client of the counting service at Params.ApiUrl.
    /// </summary>
    public class RestApiHelper
    {
        private static RestApiHelper instance;
        private readonly string baseUrl;
        private readonly RestClient client;

        private RestApiHelper(string baseUrl)
        {
            this.baseUrl = baseUrl;
            client = new RestClient(baseUrl) { Timeout = 5000, ReadWriteTimeout = 5000 };
        }

        public static RestApiHelper GetBaseApiInstance()
        {
            // Compared as strings, so an edited ApiUrl gives a new client with its own 5-second
            // timeouts on the next call.
            if (instance == null || instance.baseUrl != Params.ApiUrl)
                instance = new RestApiHelper(Params.ApiUrl);
            return instance;
        }

        /// <summary>
        /// Posts body as JSON to ApiUrl + resource.
        /// </summary>
        public WebApiResponse PostWithRequestBody(string resource, object body)
        {
            var request = new RestRequest(resource, Method.POST);
            if (body != null)
                request.AddParameter("application/json", Tools.JsonSerialize(body), ParameterType.RequestBody);
            // RestSharp's Execute reports failures in the response instead of throwing. StatusCode
            // 0 means no HTTP answer came, and it is mapped to 1 below.
            IRestResponse response = client.Execute(request);
            if (response.IsSuccessful)
                return new WebApiResponse { HataKodu = 0, Content = response.Content };
            // A transport error carries ErrorMessage; an HTTP error usually has only a status,
            // e.g. 404 with "Not Found".
            return new WebApiResponse
            {
                HataKodu = response.StatusCode == 0 ? 1 : (int)response.StatusCode,
                HataMsg = response.ErrorMessage ?? response.StatusDescription
            };
        }
    }
}
