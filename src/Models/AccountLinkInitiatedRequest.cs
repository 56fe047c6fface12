/*
 * Immutable request announcing that an account link was started, written as JSON carrying a fixed
 * method tag, the link id and the settlement id.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    [Preserve]
    [DataContract(Name = "account-link-initiated-request")]
    class AccountLinkInitiatedRequest
    {
        [Preserve]
        public AccountLinkInitiatedRequest(
            AccountLinkInitiatedRequest.MethodOptions method,
            string linkId,
            int settlementId)
        {
            this.Method = method;
            this.LinkId = linkId;
            this.SettlementId = settlementId;
        }

        /// <summary>
        /// StringEnumConverter writes the EnumMember value, so the method goes out as its text tag
        /// rather than the number 1.
        /// </summary>
        [Preserve]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [DataMember(Name = "method", IsRequired = true, EmitDefaultValue = true)]
        
        public AccountLinkInitiatedRequest.MethodOptions Method
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "linkId", IsRequired = true, EmitDefaultValue = true)]
        
        public string LinkId
        {
            get;
        }

        /// <summary>
        /// Required and always emitted, so a settlement id of 0 is still written.
        /// </summary>
        [Preserve]
        [DataMember(Name = "settlementId", IsRequired = true, EmitDefaultValue = true)]
        
        public int SettlementId
        {
            get;
        }
        
        [Preserve]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum MethodOptions
        {
            /// <summary>
            /// Numbering starts at 1, so default(MethodOptions) matches no member.
            /// </summary>
            [EnumMember(Value = "account-link-initiated")]
            AccountLinkInitiated = 1,
        }
    }
}
