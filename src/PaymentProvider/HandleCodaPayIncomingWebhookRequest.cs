using Unity.Services.Authentication.Internal; // For IAccessToken
#if NET_STANDARD || UNITY_IOS || UNITY_ANDROID || UNITY_SAMSUNG_TV || UNITY_TIZEN || UNITY_WEBGL || UNITY_WSA || UNITY_WII || UNITY_PS4 || UNITY_XBOXONE || UNITY_SWITCH || UNITY_LUMIN || UNITY_TVOS || UNITY_PS5 || UNITY_GAMECORE || UNITY_6000
using System.Net.Http;
#endif
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Purchasing.PaymentProviderService.Models;

namespace UnityEngine.Purchasing.PaymentProviderService.PaymentProvider
{
    [Preserve]
    internal class HandleCodaPayIncomingWebhookRequest : PaymentProviderApiBaseRequest
    {
        /// <summary>
        /// Query and path parameters
        /// </summary>
        private string PathAndQueryParams;

        /// <summary>
        /// Instantiates a new HandleCodaPayIncomingWebhookRequest.
        /// </summary>
        [Preserve]
        public HandleCodaPayIncomingWebhookRequest()
        {
            PathAndQueryParams = "/v1/payment-providers/codapay/incoming";
        }
    }
}
