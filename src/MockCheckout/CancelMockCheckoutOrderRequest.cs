using System;
using System.Linq;
using Unity.Services.Authentication.Internal; // For IAccessToken
#if NET_STANDARD || UNITY_IOS || UNITY_ANDROID || UNITY_SAMSUNG_TV || UNITY_TIZEN || UNITY_WEBGL || UNITY_WSA || UNITY_WII || UNITY_PS4 || UNITY_XBOXONE || UNITY_SWITCH || UNITY_LUMIN || UNITY_TVOS || UNITY_PS5 || UNITY_GAMECORE || UNITY_6000
using System.Net.Http;
#endif
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Purchasing.PaymentProviderService.Models;

namespace UnityEngine.Purchasing.PaymentProviderService.MockCheckout
{
    [Preserve]
    internal class CancelMockCheckoutOrderRequest : MockCheckoutApiBaseRequest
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
        /// Order ID created from /order
        /// </summary>
        /// <value>Order ID created from /order</value>
        [Preserve]
        public string OrderId { get; }


        /// <summary>
        /// Instantiates a new CancelMockCheckoutOrderRequest.
        /// </summary>
        [Preserve]
        public CancelMockCheckoutOrderRequest(string projectId, string environmentId, string orderId)
        {
            ProjectId = projectId;
            EnvironmentId = environmentId;
            OrderId = orderId;
            PathAndQueryParams = $"/v1/projects/{projectId}/environments/{environmentId}/mock-checkout/orders/{orderId}/cancel";
        }
    }
}
