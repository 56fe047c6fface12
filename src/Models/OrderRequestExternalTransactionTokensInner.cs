/*
 * Describes one receipt token from a platform store that an order request can carry, together with
 * the store that issued it and an optional kind of transaction. StringEnumConverter turns the two
 * nested enums into their EnumMember strings, so StoreOptions.Apple travels as apple and
 * TypeOptions.LinkOut as linkOut. Both enums start at 1, which leaves 0 free to mean not set.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// OrderRequestExternalTransactionTokensInner
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "order_request_externalTransactionTokens_inner")]
    internal class OrderRequestExternalTransactionTokensInner
    {
        /// <summary>
        /// Defines Store
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StoreOptions
        {
            /// <summary>
            /// Enum Apple for "apple"
            /// </summary>
            [EnumMember(Value = "apple")]
            Apple = 1,

            /// <summary>
            /// Enum Google for "google"
            /// </summary>
            [EnumMember(Value = "google")]
            Google = 2
        }

        /// <summary>
        /// Defines Type
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeOptions
        {
            /// <summary>
            /// Enum Acquisition for "acquisition"
            /// </summary>
            [EnumMember(Value = "acquisition")]
            Acquisition = 1,

            /// <summary>
            /// Enum Services for "services"
            /// </summary>
            [EnumMember(Value = "services")]
            Services = 2,

            /// <summary>
            /// Enum LinkOut for "linkOut"
            /// </summary>
            [EnumMember(Value = "linkOut")]
            LinkOut = 3
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderRequestExternalTransactionTokensInner" /> class.
        /// </summary>
        /// <param name="store">store (required).</param>
        /// <param name="token">token (required).</param>
        /// <param name="type">type.</param>
        [UnityEngine.Scripting.Preserve]
        public OrderRequestExternalTransactionTokensInner(StoreOptions store, string token, TypeOptions type = default)
        {
            // Store is required and always written; its two named members map to the strings apple
            // and google.
            Store = store;
            // Token is kept exactly as passed, with no check for null or empty text.
            Token = token;
            // Type defaults to 0, which is not a named member. Because EmitDefaultValue is false,
            // that default is left out of the JSON, so leaving out the argument sends no type key
            // at all. Example: new OrderRequestExternalTransactionTokensInner(StoreOptions.Google,
            // t) writes store and token only.
            Type = type;
        }

        /// <summary>
        /// Gets or Sets Store
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember(Name = "store", IsRequired = true, EmitDefaultValue = true)]
        public StoreOptions Store { get;  }
        /// <summary>
        /// Gets or Sets Token
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "token", IsRequired = true, EmitDefaultValue = true)]
        public string Token { get;  }
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember(Name = "type", EmitDefaultValue = false)]
        public TypeOptions Type { get;  }
    }
}
