/*
 * Record of a validated Apple transaction, mapped to snake_case JSON keys. All constructor
 * arguments are optional, and EmitDefaultValue false drops any member still at its type's default
 * when writing, so absent fields come back as nulls or DateTime.MinValue when reading. Only the
 * fulfilled flag is always written.
 */
using System;
using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    [Preserve]
    [DataContract(Name = "apple-transaction-dto")]
    class AppleTransactionDto
    {
        /// <summary>
        /// Defaults mirror the member types: new DateTime() is DateTime.MinValue, which the
        /// serializer treats as the default and omits for ValidatedAt and UpdatedAt.
        /// </summary>
        [Preserve]
        public AppleTransactionDto(
            string hash = null,
            string playerId = null,
            string projectId = null,
            bool fulfilled = false,
            DateTime? fulfilledAt = null,
            string transactionId = null,
            string productId = null,
            int? quantity = null,
            string transactionType = null,
            DateTime validatedAt = new DateTime(),
            DateTime updatedAt = new DateTime(),
            DateTime? revokedAt = null)
        {
            this.Hash = hash;
            this.PlayerId = playerId;
            this.ProjectId = projectId;
            this.Fulfilled = fulfilled;
            this.FulfilledAt = fulfilledAt;
            this.TransactionId = transactionId;
            this.ProductId = productId;
            this.Quantity = quantity;
            this.TransactionType = transactionType;
            this.ValidatedAt = validatedAt;
            this.UpdatedAt = updatedAt;
            this.RevokedAt = revokedAt;
        }

        [Preserve]
        [DataMember(Name = "hash", EmitDefaultValue = false)]
        
        public string Hash
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "player_id",  EmitDefaultValue = false)]
        
        public string PlayerId
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "project_id", EmitDefaultValue = false)]
        
        public string ProjectId
        {
            get;
        }

        /// <summary>
        /// Unlike the other members this one is emitted even when false, so readers always see the
        /// fulfilled state.
        /// </summary>
        [Preserve]
        [DataMember(Name = "fulfilled", EmitDefaultValue = true)]
        
        public bool Fulfilled
        {
            get;
        }

        /// <summary>
        /// Nullable, so null is the omitted default; any set time is written.
        /// </summary>
        [Preserve]
        [DataMember(Name = "fulfilled_at", EmitDefaultValue = false)]
        
        public DateTime? FulfilledAt
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "transaction_id", EmitDefaultValue = false)]
        
        public string TransactionId
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "product_id", EmitDefaultValue = false)]
        
        public string ProductId
        {
            get;
        }

        /// <summary>
        /// For int? the default is null, not 0, so a quantity of 0 is still written while null is
        /// left out.
        /// </summary>
        [Preserve]
        [DataMember(Name = "quantity", EmitDefaultValue = false)]
        
        public int? Quantity
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "transaction_type", EmitDefaultValue = false)]
        
        public string TransactionType
        {
            get;
        }

        /// <summary>
        /// A non-nullable DateTime: if never set it stays DateTime.MinValue and is skipped, so a
        /// missing key and the minimum value look alike after reading.
        /// </summary>
        [Preserve]
        [DataMember(Name = "validated_at", EmitDefaultValue = false)]
        
        public DateTime ValidatedAt
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "updated_at", EmitDefaultValue = false)]
        
        public DateTime UpdatedAt
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "revoked_at", EmitDefaultValue = false)]
        
        public DateTime? RevokedAt
        {
            get;
        }
    }
}
