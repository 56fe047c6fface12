/*
 * Shared parts of the payment provider requests: their Accept and Content-Type headers, their
 * URL-escaped query parameters and their JSON body, written through Newtonsoft.Json so that the
 * models' DataContract, DataMember and JsonConverter attributes decide the keys and values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.PaymentProvider
{
    [Preserve]
    internal abstract class PaymentProviderApiBaseRequest
    {
        /// <summary>
        /// Joins the accepted types, or gives null when there are none.
        /// </summary>
        [Preserve]
        public string GenerateAcceptHeader(string[] accepts)
        {
            return accepts.Length == 0 ? null : string.Join(", ", accepts);
        }

        /// <summary>
        /// Gives the first content type, or null when there are none.
        /// </summary>
        [Preserve]
        public string GenerateContentTypeHeader(string[] contentTypes)
        {
            return contentTypes.Length == 0 ? null : contentTypes[0];
        }

        /// <summary>
        /// Adds one key=value pair and returns the list.
        /// </summary>
        [Preserve]
        public List<string> AddParamsToQueryParams(List<string> queryParams, string key, string value)
        {
            queryParams.Add(Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(value));
            return queryParams;
        }

        /// <summary>
        /// Adds the values in form style: one pair a value when exploded, else one pair with the
        /// values joined by commas. Returns the list.
        /// </summary>
        [Preserve]
        public List<string> AddParamsToQueryParams(List<string> queryParams, string key, List<string> values, string style, bool explode)
        {
            if (explode)
            {
                foreach (var value in values)
                {
                    AddParamsToQueryParams(queryParams, key, value);
                }
                return queryParams;
            }
            queryParams.Add(Uri.EscapeDataString(key) + "=" + string.Join(",", values.Select(Uri.EscapeDataString)));
            return queryParams;
        }

        /// <summary>
        /// Gives the model as UTF-8 JSON, or null for no model.
        /// </summary>
        [Preserve]
        protected byte[] ConstructBody(object body)
        {
            return body == null ? null : Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
        }
    }
}
