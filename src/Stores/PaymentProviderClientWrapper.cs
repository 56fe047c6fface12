/*
 * The client of the payment provider service. Each call builds its request, sends it with
 * HttpClient, and reads the JSON reply into its model; a reply that is not a success fails as an
 * HttpException, its body read into BasicErrorResponse where it is one, and a failure to connect
 * fails as it is. Both callbacks run through ThreadHelper.TaskScheduler, so on the engine's main
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Unity.Services.Authentication.Internal;
using UnityEngine.Purchasing.PaymentProviderService;
using UnityEngine.Purchasing.PaymentProviderService.Http;
using UnityEngine.Purchasing.PaymentProviderService.Models;
using UnityEngine.Purchasing.PaymentProviderService.PaymentProvider;
using UnityEngine.Purchasing.PaymentProviderService.Scheduler;
using UnityEngine.Scripting;
using UpdateOrderRequest = UnityEngine.Purchasing.PaymentProviderService.Models.UpdateOrderRequest;

namespace UnityEngine.Purchasing.Stores
{
    /// <summary>
    /// Holds the token, project, environment and configuration that Initialize sets, and builds
    /// every request from them. Initialize must therefore run first: until it does, m_Configuration
    /// is null, so any call throws NullReferenceException in the caller itself and no callback is
    /// reached.
    /// </summary>
    [Preserve]
    class PaymentProviderClientWrapper : IPaymentProviderClientWrapper
    {
        /// <summary>
        /// One HttpClient serves every instance and every call, so its connections are reused from
        /// request to request.
        /// </summary>
        private static readonly HttpClient s_HttpClient = new HttpClient();

        /// <summary>
        /// Only Initialize sets these four; calling it again changes the requests built afterwards,
        /// not ones already sent.
        /// </summary>
        private IAccessToken m_AccessToken;
        private string m_ProjectId;
        private string m_EnvironmentId;
        private Configuration m_Configuration;

        /// <inheritdoc />
        [Preserve]
        public void Initialize(IAccessToken accessToken, string projectId, string environmentId, Configuration configuration)
        {
            m_AccessToken = accessToken;
            m_ProjectId = projectId;
            m_EnvironmentId = environmentId;
            m_Configuration = configuration;
        }

        /// <inheritdoc />
        [Preserve]
        public void ListPaymentProviders(Action<PaymentProvidersResponse> onSuccess, Action<Exception> onFailure)
        {
            var request = new ListPaymentProvidersRequest(m_ProjectId, m_EnvironmentId);
            // The URL, headers and body are built here on the caller's thread, from the fields as
            // they are now; only the sending and the callbacks come later.
            Send(HttpMethod.Get, request.ConstructUrl(m_Configuration.BasePath), request.ConstructHeaders(m_AccessToken, m_Configuration), request.ConstructBody(), onSuccess, onFailure);
        }

        /// <inheritdoc />
        [Preserve]
        public void InitiateOrder(OrderRequest orderRequest, Action<OrderResponse> onSuccess, Action<Exception> onFailure)
        {
            var request = new InitiatePaymentProviderOrderRequest(m_ProjectId, m_EnvironmentId, orderRequest);
            Send(HttpMethod.Post, request.ConstructUrl(m_Configuration.BasePath), request.ConstructHeaders(m_AccessToken, m_Configuration), request.ConstructBody(), onSuccess, onFailure);
        }

        /// <inheritdoc />
        [Preserve]
        public void GetOrder(string orderId, Action<OrderResponse> onSuccess, Action<Exception> onFailure)
        {
            var request = new GetOrderRequest(m_ProjectId, m_EnvironmentId, orderId);
            Send(HttpMethod.Get, request.ConstructUrl(m_Configuration.BasePath), request.ConstructHeaders(m_AccessToken, m_Configuration), request.ConstructBody(), onSuccess, onFailure);
        }

        /// <inheritdoc />
        [Preserve]
        public void UpdateOrder(string orderId, UpdateOrderRequest.StatusOptions status, Action<OrderResponse> onSuccess, Action<Exception> onFailure)
        {
            // Through the alias above, a bare UpdateOrderRequest names the model, so the request
            // class of the same name is written with its namespace; the model holds only the new
            // status.
            var request = new PaymentProviderService.PaymentProvider.UpdateOrderRequest(m_ProjectId, m_EnvironmentId, orderId, new UpdateOrderRequest(status));
            Send(HttpMethod.Patch, request.ConstructUrl(m_Configuration.BasePath), request.ConstructHeaders(m_AccessToken, m_Configuration), request.ConstructBody(), onSuccess, onFailure);
        }

        /// <inheritdoc />
        [Preserve]
        public void ListEntitled(Action<List<OrderResponse>> onSuccess, Action<Exception> onFailure)
        {
            var request = new ListEntitledRequest(m_ProjectId, m_EnvironmentId);
            Send(HttpMethod.Get, request.ConstructUrl(m_Configuration.BasePath), request.ConstructHeaders(m_AccessToken, m_Configuration), request.ConstructBody(), onSuccess, onFailure);
        }

        /// <summary>
        /// Sends the request off the main thread and hands its outcome to one of the callbacks on it.
        /// </summary>
        private static void Send<T>(HttpMethod method, string url, Dictionary<string, string> headers, byte[] body, Action<T> onSuccess, Action<Exception> onFailure)
        {
            // Send returns once the request is started. TaskContinuationOptions.None runs the
            // continuation whether SendAsync succeeded or failed, and ThreadHelper.TaskScheduler
            // runs it on the main thread.
            SendAsync<T>(method, url, headers, body).ContinueWith(task =>
            {
                T result;
                try
                {
                    // GetResult rethrows the task's own exception rather than an
                    // AggregateException, so onFailure gets the HttpException,
                    // HttpRequestException or JsonException itself.
                    result = task.GetAwaiter().GetResult();
                }
                catch (Exception e)
                {
                    onFailure(e);
                    return;
                }
                // onSuccess is called outside the try, so an exception it throws does not reach
                // onFailure; it only faults the continuation's task, which Send does not keep.
                onSuccess(result);
            }, CancellationToken.None, TaskContinuationOptions.None, ThreadHelper.TaskScheduler);
        }

        /// <summary>
        /// ConfigureAwait(false) keeps the sending and parsing off the main thread's context; only
        /// Send's continuation goes back to it.
        /// </summary>
        private static async Task<T> SendAsync<T>(HttpMethod method, string url, Dictionary<string, string> headers, byte[] body)
        {
            using (var message = new HttpRequestMessage(method, url))
            {
                if (body != null)
                {
                    // The content must exist before the headers are copied, because a header the
                    // request itself refuses can only be placed on the content.
                    message.Content = new ByteArrayContent(body);
                }
                foreach (var header in headers)
                {
                    // Content-Type belongs to the body, not to the request's own headers.
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                    {
                        // With no body, as in a GET, there is no content, so a header the request
                        // refuses is dropped.
                        message.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
                using (var response = await s_HttpClient.SendAsync(message).ConfigureAwait(false))
                {
                    // The body is read whatever the status, because a failed reply needs it for
                    // its error.
                    var json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        BasicErrorResponse error = null;
                        try
                        {
                            // An empty body gives null, leaving Error null. A 502 whose body is an
                            // HTML page throws JsonReaderException instead, so the call fails as
                            // HttpException(502, null), whose message is "The service answered
                            // 502: ".
                            error = JsonConvert.DeserializeObject<BasicErrorResponse>(json);
                        }
                        catch (JsonException)
                        {
                            // A body that is no error reply, such as a server's HTML page, leaves the status alone.
                        }
                        throw new HttpException((int)response.StatusCode, error);
                    }
                    // A success reply is read into T without checking its shape; JSON that does
                    // not fit throws a JsonException, which reaches onFailure as it is, not as an
                    // HttpException.
                    return JsonConvert.DeserializeObject<T>(json);
                }
            }
        }
    }
}
