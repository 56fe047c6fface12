/*
 * Holds an order as returned by the service: its identity, owning project and environment, player,
 * payment provider details, line items, lifecycle status and timestamps. Id, Status, CreatedAt and
 * UpdatedAt are the required constructor arguments and are always emitted. Every other member is
 * optional and, with EmitDefaultValue false, is left out of the JSON when it holds its type's
 * default. Members are read-only after construction, so a changed order means a new instance.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// OrderResponse
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "order-response")]
    internal class OrderResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderResponse" /> class.
        /// </summary>
        /// <param name="id">id (required).</param>
        /// <param name="status">status (required).</param>
        /// <param name="createdAt">createdAt (required).</param>
        /// <param name="updatedAt">updatedAt (required).</param>
        /// <param name="projectId">projectId.</param>
        /// <param name="environmentId">environmentId.</param>
        /// <param name="playerId">playerId.</param>
        /// <param name="paymentProvider">paymentProvider.</param>
        /// <param name="paymentProviderResourceId">paymentProviderResourceId.</param>
        /// <param name="url">url.</param>
        /// <param name="lineItems">lineItems.</param>
        /// <param name="fulfilledAt">fulfilledAt.</param>
        /// <param name="revokedAt">revokedAt.</param>
        /// <param name="customReferenceId">customReferenceId.</param>
        /// <param name="metadata">metadata.</param>
        [UnityEngine.Scripting.Preserve]
        public OrderResponse(Guid id, string status, DateTime createdAt, DateTime updatedAt, Guid projectId = default, Guid environmentId = default, string playerId = default, string paymentProvider = default, string paymentProviderResourceId = default, string url = default, List<OrderResponseLineItemsInner> lineItems = default, DateTime? fulfilledAt = default, DateTime? revokedAt = default, string customReferenceId = default, Dictionary<string, string> metadata = default)
        {
            // Id is always written, even when it is Guid.Empty.
            Id = id;
            // ProjectId and EnvironmentId are non-nullable Guids, so an absent value shows up as
            // Guid.Empty, and that empty Guid is dropped from the JSON because it equals the
            // default.
            ProjectId = projectId;
            EnvironmentId = environmentId;
            // PlayerId is a string here, unlike the Guid ids above.
            PlayerId = playerId;
            // PaymentProvider and PaymentProviderResourceId are plain strings; this type does not
            // tie them to the provider names used in OrderRequest.
            PaymentProvider = paymentProvider;
            PaymentProviderResourceId = paymentProviderResourceId;
            // Url is stored as received; nothing here checks or opens it.
            Url = url;
            // LineItems is stored by reference and is null when none were passed, so readers must
            // check for null before iterating.
            LineItems = lineItems;
            // Status is a free string rather than UpdateOrderRequest.StatusOptions, so values
            // other than fulfilled, cancelled and revoked can arrive and be kept.
            Status = status;
            // FulfilledAt and RevokedAt are nullable DateTime values; null stands for no timestamp
            // and is left out of the JSON.
            FulfilledAt = fulfilledAt;
            RevokedAt = revokedAt;
            // CustomReferenceId is optional and omitted when null.
            CustomReferenceId = customReferenceId;
            // Metadata is a string-to-string dictionary kept by reference, so it cannot hold
            // duplicate keys, and a null dictionary is omitted.
            Metadata = metadata;
            // CreatedAt and UpdatedAt are non-nullable and always written, so an unset value
            // serializes as DateTime.MinValue rather than being dropped.
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "id", IsRequired = true, EmitDefaultValue = true)]
        public Guid Id { get;  }
        /// <summary>
        /// Gets or Sets ProjectId
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "projectId", EmitDefaultValue = false)]
        public Guid ProjectId { get;  }
        /// <summary>
        /// Gets or Sets EnvironmentId
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "environmentId", EmitDefaultValue = false)]
        public Guid EnvironmentId { get;  }
        /// <summary>
        /// Gets or Sets PlayerId
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "playerId", EmitDefaultValue = false)]
        public string PlayerId { get;  }
        /// <summary>
        /// Gets or Sets PaymentProvider
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "paymentProvider", EmitDefaultValue = false)]
        public string PaymentProvider { get;  }
        /// <summary>
        /// Gets or Sets PaymentProviderResourceId
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "paymentProviderResourceId", EmitDefaultValue = false)]
        public string PaymentProviderResourceId { get;  }
        /// <summary>
        /// Gets or Sets Url
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "url", EmitDefaultValue = false)]
        public string Url { get;  }
        /// <summary>
        /// Gets or Sets LineItems
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "lineItems", EmitDefaultValue = false)]
        public List<OrderResponseLineItemsInner> LineItems { get;  }
        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "status", IsRequired = true, EmitDefaultValue = true)]
        public string Status { get;  }
        /// <summary>
        /// Gets or Sets FulfilledAt
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "fulfilledAt", EmitDefaultValue = false)]
        public DateTime? FulfilledAt { get;  }
        /// <summary>
        /// Gets or Sets RevokedAt
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "revokedAt", EmitDefaultValue = false)]
        public DateTime? RevokedAt { get;  }
        /// <summary>
        /// Gets or Sets CustomReferenceId
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "customReferenceId", EmitDefaultValue = false)]
        public string CustomReferenceId { get;  }
        /// <summary>
        /// Gets or Sets Metadata
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "metadata", EmitDefaultValue = false)]
        public Dictionary<string, string> Metadata { get;  }
        /// <summary>
        /// Gets or Sets CreatedAt
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "createdAt", IsRequired = true, EmitDefaultValue = true)]
        public DateTime CreatedAt { get;  }
        /// <summary>
        /// Gets or Sets UpdatedAt
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "updatedAt", IsRequired = true, EmitDefaultValue = true)]
        public DateTime UpdatedAt { get;  }
    }
}
