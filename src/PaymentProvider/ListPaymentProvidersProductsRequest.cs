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
    internal class ListPaymentProvidersProductsRequest : PaymentProviderApiBaseRequest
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

        [Preserve]
        public string Locale { get; }

        [Preserve]
        public string Currency { get; }

        [Preserve]
        public List<string> Sku { get; }


        /// <summary>
        /// Instantiates a new ListPaymentProvidersProductsRequest.
        /// </summary>
        [Preserve]
        public ListPaymentProvidersProductsRequest(string projectId, string locale = null, string currency = null, List<string> sku = null)
        {
            ProjectId = projectId;
            Locale = locale;
            Currency = currency;
            Sku = sku;
            PathAndQueryParams = $"/v1/projects/{projectId}/catalog/products";
            var localVarQueryParams = new List<String>();
            if (!string.IsNullOrEmpty(Locale))
            {
                localVarQueryParams = AddParamsToQueryParams(localVarQueryParams, "locale", Locale);
            }
            if (!string.IsNullOrEmpty(Currency))
            {
                localVarQueryParams = AddParamsToQueryParams(localVarQueryParams, "currency", Currency);
            }
            if (Sku != null)
            {
                localVarQueryParams = AddParamsToQueryParams(localVarQueryParams, "sku", Sku, "form", true);
            }
            if (localVarQueryParams.Count > 0)
            {
                PathAndQueryParams += "?" + string.Join("&", localVarQueryParams);
            }
        }
    }
}
