using System;
using System.Collections.Generic;
using System.Linq;
using Unity.Services.Authentication.Internal; // For IAccessToken
#if NET_STANDARD || UNITY_IOS || UNITY_ANDROID || UNITY_SAMSUNG_TV || UNITY_TIZEN || UNITY_WEBGL || UNITY_WSA || UNITY_WII || UNITY_PS4 || UNITY_XBOXONE || UNITY_SWITCH || UNITY_LUMIN || UNITY_TVOS || UNITY_PS5 || UNITY_GAMECORE || UNITY_6000
using System.Net.Http;
#endif
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Purchasing.PaymentProviderService.Models;
using UnityEngine.Purchasing.PaymentProviderService.Scheduler;

namespace UnityEngine.Purchasing.PaymentProviderService.PaymentProvider
{
    [Preserve]
    internal class UpdateOrderRequest : PaymentProviderApiBaseRequest
    {
        /// <summary>
        /// Query and path parameters
        /// </summary>
        private string PathAndQueryParams;
        /// <summary>
        /// Unity Project ID.
        /// </summary>
        /// <value>Unity Project ID.</value>
        [Preserve]
        public string ProjectId { get; }

        /// <summary>
        /// Environment ID or name.
        /// </summary>
        /// <value>Environment ID or name.</value>
        [Preserve]
        public string EnvironmentId { get; }

        /// <summary>
        /// Order Id created from /order.
        /// </summary>
        /// <value>Order Id created from /order.</value>
        [Preserve]
        public string OrderId { get; }

        /// <summary>
        /// Parameter. Request to update order tutorial state
        /// </summary>
        [Preserve]
        public Models.UpdateOrderRequest UpdateOrderRequestParameter { get; }


        /// <summary>
        /// Instantiates a new UpdateOrderRequest.
        /// </summary>
        [Preserve]
        public UpdateOrderRequest(string projectId, string environmentId, string orderId, Models.UpdateOrderRequest updateOrderRequestParameter)
        {
            ProjectId = projectId;
            EnvironmentId = environmentId;
            OrderId = orderId;
            UpdateOrderRequestParameter = updateOrderRequestParameter;
            PathAndQueryParams = $"/v1/projects/{projectId}/environments/{environmentId}/orders/{orderId}";
        }

        public string ConstructUrl(string requestBasePath)
        {
            return requestBasePath + PathAndQueryParams;
        }

        /// <summary>
        /// Constructs the body parameter of the request.
        /// </summary>
        public byte[] ConstructBody()
        {

            return ConstructBody(UpdateOrderRequestParameter);
        }

        /// <summary>
        /// Constructs the HTTP headers from configuration and user settings.
        /// </summary>
        /// <returns>Dictionary of HTTP headers.</returns>
        public Dictionary<string, string> ConstructHeaders(IAccessToken accessToken, Configuration operationConfiguration = null)
        {
            var localVarHeaders = new Dictionary<string, string>();

            if (!string.IsNullOrEmpty(accessToken.AccessToken))
            {
                localVarHeaders.Add("authorization", "Bearer " + accessToken.AccessToken); // set service account bearer token
            }
            localVarHeaders.Add("Unity-Client-Version", Application.unityVersion);
            localVarHeaders.Add("Unity-Client-Mode", Scheduler.EngineStateHelper.IsPlaying ? "play" : "edit");


            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json",
                "application/problem+json"
            };
            String localVarHttpHeaderAccept = this.GenerateAcceptHeader(localVarHttpHeaderAccepts);
            if (!string.IsNullOrEmpty(localVarHttpHeaderAccept))
            {
                localVarHeaders.Add("Accept", localVarHttpHeaderAccept);
            }

            // to determine the Content-Type header
            String localVarHttpMethod = "PATCH";
            String localVarHttpContentType = this.GenerateContentTypeHeader(localVarHttpContentTypes);
            if (!string.IsNullOrEmpty(localVarHttpContentType))
            {
                localVarHeaders.Add("Content-Type", localVarHttpContentType);
            }
            else if (localVarHttpMethod == "POST" || localVarHttpMethod == "PATCH")
            {
                localVarHeaders.Add("Content-Type", "application/json");
            }

            // If there are operation specific configuration
            // we need to add them to the request.
            if (operationConfiguration?.Headers != null)
            {
                foreach (KeyValuePair<string, string> item in operationConfiguration.Headers)
                {
                    localVarHeaders[item.Key] = item.Value;
                }
            }

            return localVarHeaders;
        }
    }


}
