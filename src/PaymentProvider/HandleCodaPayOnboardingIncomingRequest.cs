using System.Net;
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
    internal class HandleCodaPayOnboardingIncomingRequest : PaymentProviderApiBaseRequest
    {
        /// <summary>
        /// Query and path parameters
        /// </summary>
        private string PathAndQueryParams;
        [Preserve]
        public string Authorization { get; }

        /// <summary>
        /// Parameter. OnboardingCallbackWebhookRequest
        /// </summary>
        [Preserve]
        public Models.HandleCodaPayOnboardingIncomingRequest HandleCodaPayOnboardingIncomingRequestParameter { get; }


        /// <summary>
        /// Instantiates a new HandleCodaPayOnboardingIncomingRequest.
        /// </summary>
        [Preserve]
        public HandleCodaPayOnboardingIncomingRequest(string authorization, Models.HandleCodaPayOnboardingIncomingRequest handleCodaPayOnboardingIncomingRequestParameter)
        {
            Authorization = authorization;
            HandleCodaPayOnboardingIncomingRequestParameter = handleCodaPayOnboardingIncomingRequestParameter;
            PathAndQueryParams = "/v1/payment-providers/codapay/onboarding/incoming";
        }
    }
}
