/*
 * Immutable request carrying the full account link record: the link, title, settlement and title
 * product identifiers and names, project id, both API keys and two KYC status flags. Every member
 * is required and emitted, so Newtonsoft rejects incoming JSON missing any key, while null, zero,
 * false and default Guid values are still written out. The method tag fixes the message kind to a
 * single value.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    [Preserve]
    [DataContract(Name = "account-link-request")]
    class AccountLinkRequest
    {
        /// <summary>
        /// Properties are get-only, so every value must come through this constructor; when reading
        /// JSON, Newtonsoft matches its parameters to members by name.
        /// </summary>
        [Preserve]
        public AccountLinkRequest(
            AccountLinkRequest.MethodOptions method,
            string linkId,
            string title,
            Guid titleId,
            int settlementId,
            string settlement,
            Guid titleProductId,
            string titleProduct,
            int codaProjectId,
            string sandboxApiKey,
            string productionApiKey,
            bool kycSubmitted,
            bool kycVerified)
        {
            this.Method = method;
            this.LinkId = linkId;
            this.Title = title;
            this.TitleId = titleId;
            this.SettlementId = settlementId;
            this.Settlement = settlement;
            this.TitleProductId = titleProductId;
            this.TitleProduct = titleProduct;
            this.CodaProjectId = codaProjectId;
            this.SandboxApiKey = sandboxApiKey;
            this.ProductionApiKey = productionApiKey;
            this.KycSubmitted = kycSubmitted;
            this.KycVerified = kycVerified;
        }

        /// <summary>
        /// Written through StringEnumConverter as the EnumMember text rather than the number 1.
        /// </summary>
        [Preserve]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [DataMember(Name = "method", IsRequired = true, EmitDefaultValue = true)]
        
        public AccountLinkRequest.MethodOptions Method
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
        /// IsRequired maps to a key that must be present but may hold null, so a null title still
        /// passes deserialization.
        /// </summary>
        [Preserve]
        [DataMember(Name = "title", IsRequired = true, EmitDefaultValue = true)]
        
        public string Title
        {
            get;
        }

        /// <summary>
        /// Guid values are written in their standard hyphenated string form.
        /// </summary>
        [Preserve]
        [DataMember(Name = "titleId", IsRequired = true, EmitDefaultValue = true)]
        
        public Guid TitleId
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "settlementId", IsRequired = true, EmitDefaultValue = true)]
        
        public int SettlementId
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "settlement", IsRequired = true, EmitDefaultValue = true)]
        
        public string Settlement
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "titleProductId", IsRequired = true, EmitDefaultValue = true)]
        
        public Guid TitleProductId
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "titleProduct", IsRequired = true, EmitDefaultValue = true)]
        
        public string TitleProduct
        {
            get;
        }

        /// <summary>
        /// Sent under the codaProjectId key as a plain integer, 0 included.
        /// </summary>
        [Preserve]
        [DataMember(Name = "codaProjectId", IsRequired = true, EmitDefaultValue = true)]
        
        public int CodaProjectId
        {
            get;
        }

        /// <summary>
        /// The sandbox and production keys travel side by side in the same message, each written
        /// even when null.
        /// </summary>
        [Preserve]
        [DataMember(Name = "sandboxApiKey", IsRequired = true, EmitDefaultValue = true)]
        
        public string SandboxApiKey
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "productionApiKey", IsRequired = true, EmitDefaultValue = true)]
        
        public string ProductionApiKey
        {
            get;
        }

        /// <summary>
        /// Both flags are always written, so false appears explicitly rather than being dropped.
        /// </summary>
        [Preserve]
        [DataMember(Name = "kycSubmitted", IsRequired = true, EmitDefaultValue = true)]
        
        public bool KycSubmitted
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "kycVerified", IsRequired = true, EmitDefaultValue = true)]
        
        public bool KycVerified
        {
            get;
        }
        
        [Preserve]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum MethodOptions
        {
            /// <summary>
            /// The only member; numbering from 1 leaves default(MethodOptions) without a name.
            /// </summary>
            [EnumMember(Value = "account-link")]
            AccountLink = 1,
        }
    }
}
