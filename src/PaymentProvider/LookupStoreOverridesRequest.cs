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
    internal class LookupStoreOverridesRequest : PaymentProviderApiBaseRequest
    {
        /// <summary>
        /// Query and path parameters
        /// </summary>
        private string PathAndQueryParams;
        /// <summary>
        /// Unity Project ID
        /// </summary>
        /// <value>Unity Project ID</value>
        [Preserve]
        public string ProjectId { get; }

        [Preserve]
        public List<string> StoreOverrideId { get; }

        [Preserve]
        public string Store { get; }


        /// <summary>
        /// Instantiates a new LookupStoreOverridesRequest.
        /// </summary>
        [Preserve]
        public LookupStoreOverridesRequest(string projectId, List<string> storeOverrideId, string store)
        {
            ProjectId = projectId;
            StoreOverrideId = storeOverrideId;
            Store = store;
            PathAndQueryParams = $"/v1/projects/{projectId}/catalog/store-overrides";
            var localVarQueryParams = new List<String>();
            if (StoreOverrideId != null)
            {
                localVarQueryParams = AddParamsToQueryParams(localVarQueryParams, "storeOverrideId", StoreOverrideId, "form", true);
            }
            if (!string.IsNullOrEmpty(Store))
            {
                localVarQueryParams = AddParamsToQueryParams(localVarQueryParams, "store", Store);
            }
            if (localVarQueryParams.Count > 0)
            {
                PathAndQueryParams += "?" + string.Join("&", localVarQueryParams);
            }
        }
    }
}
