/*
 * Builds the body that changes an order's status to fulfilled, cancelled or revoked. StatusOptions
 * members start at 1, and StringEnumConverter writes each one as its EnumMember string, so
 * StatusOptions.Revoked is sent as revoked.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// UpdateOrderRequest
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "update-order-request")]
    internal class UpdateOrderRequest
    {
        /// <summary>
        /// Defines Status
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatusOptions
        {
            /// <summary>
            /// Enum Fulfilled for "fulfilled"
            /// </summary>
            [EnumMember(Value = "fulfilled")]
            Fulfilled = 1,

            /// <summary>
            /// Enum Cancelled for "cancelled"
            /// </summary>
            [EnumMember(Value = "cancelled")]
            Cancelled = 2,

            /// <summary>
            /// Enum Revoked for "revoked"
            /// </summary>
            [EnumMember(Value = "revoked")]
            Revoked = 3
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateOrderRequest" /> class.
        /// </summary>
        /// <param name="status">status (required).</param>
        [UnityEngine.Scripting.Preserve]
        public UpdateOrderRequest(StatusOptions status)
        {
            // Status is required and always emitted, so every update carries exactly one status.
            // OrderResponse.Status, by contrast, is a plain string and is not limited to these
            // three values.
            Status = status;
        }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember(Name = "status", IsRequired = true, EmitDefaultValue = true)]
        public StatusOptions Status { get;  }
    }
}
