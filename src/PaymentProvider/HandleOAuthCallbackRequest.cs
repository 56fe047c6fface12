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

namespace UnityEngine.Purchasing.PaymentProviderService.PaymentProvider
{
    [Preserve]
    internal class HandleOAuthCallbackRequest : PaymentProviderApiBaseRequest
    {
        /// <summary>
        /// Query and path parameters
        /// </summary>
        private string PathAndQueryParams;
        [Preserve]
        public string PaymentProviderId { get; }

        [Preserve]
        public string Code { get; }

        [Preserve]
        public string State { get; }


        /// <summary>
        /// Instantiates a new HandleOAuthCallbackRequest.
        /// </summary>
        [Preserve]
        public HandleOAuthCallbackRequest(string paymentProviderId, string code, string state)
        {
            PaymentProviderId = paymentProviderId;
            Code = code;
            State = state;
            PathAndQueryParams = $"/v1/payment-providers/{paymentProviderId}/oauth/callback";
            var localVarQueryParams = new List<String>();
            if (!string.IsNullOrEmpty(Code))
            {
                localVarQueryParams = AddParamsToQueryParams(localVarQueryParams, "code", Code);
            }
            if (!string.IsNullOrEmpty(State))
            {
                localVarQueryParams = AddParamsToQueryParams(localVarQueryParams, "state", State);
            }
            if (localVarQueryParams.Count > 0)
            {
                PathAndQueryParams += "?" + string.Join("&", localVarQueryParams);
            }
        }
    }
}
