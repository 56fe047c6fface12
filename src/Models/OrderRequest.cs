/*
 * Builds the body sent to create an order: who is buying, what they want, in which currency, and
 * optionally how it is paid. Only Player and Currency are required constructor arguments. The rest
 * default to null and, because their DataMember entries set EmitDefaultValue to false, are left
 * out of the JSON entirely instead of being sent as null. Products can be named by sku, by catalog
 * listing id, or both, and the type does not insist that either list be present or non-empty.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// OrderRequest
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "order-request")]
    internal class OrderRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderRequest" /> class.
        /// </summary>
        /// <param name="player">player.</param>
        /// <param name="skus">The skus of the products to be purchased..</param>
        /// <param name="catalogListingIds">The catalogListingIds of the products to be purchased..</param>
        /// <param name="currency">The currencyCode (ISO 4217) to be used. Example: USD.</param>
        /// <param name="country">Country.</param>
        /// <param name="paymentProvider">Payment providers to be used (mock, apple, google) without necessity to authenticate through device stores. If not sent, available payment providers for the player&#39;s device and region&#39;s will be returned in an order detail to be individually fulfilled..</param>
        /// <param name="externalTransactionTokens">transaction tokens or ids to fulfill the transaction..</param>
        /// <param name="deviceInfo">deviceInfo.</param>
        [UnityEngine.Scripting.Preserve]
        public OrderRequest(Player player, string currency, List<string> skus = default, List<string> catalogListingIds = default, string country = default, string paymentProvider = default, List<OrderRequestExternalTransactionTokensInner> externalTransactionTokens = default, DeviceInfo deviceInfo = default)
        {
            // Player is required and always emitted, so passing null produces an explicit null
            // player entry rather than an omitted key.
            Player = player;
            // Skus and CatalogListingIds are both optional; passing neither still builds a
            // request, and which one the service uses when both are sent is not decided here.
            Skus = skus;
            CatalogListingIds = catalogListingIds;
            // Currency is the second constructor argument even though it is assigned after the
            // lists, because required parameters come before the defaulted ones; positional call
            // sites must follow that order. No format check is made on it.
            Currency = currency;
            // Country is optional and dropped from the JSON when null.
            Country = country;
            // PaymentProvider is a free string, not an enum, so any provider name is passed
            // through unchecked; leaving it null omits the key.
            PaymentProvider = paymentProvider;
            // Each token entry pairs a store with its token. The list is stored by reference, so
            // changing it after construction changes what gets serialized.
            ExternalTransactionTokens = externalTransactionTokens;
            // DeviceInfo is the last optional member and, like the others after Currency, is
            // omitted from the JSON when null.
            DeviceInfo = deviceInfo;
        }

        /// <summary>
        /// Gets or Sets Player
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "player", IsRequired = true, EmitDefaultValue = true)]
        public Player Player { get;  }
        /// <summary>
        /// The skus of the products to be purchased.
        /// </summary>
        /// <value>The skus of the products to be purchased.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "skus", EmitDefaultValue = false)]
        public List<string> Skus { get;  }
        /// <summary>
        /// The catalogListingIds of the products to be purchased.
        /// </summary>
        /// <value>The catalogListingIds of the products to be purchased.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "catalogListingIds", EmitDefaultValue = false)]
        public List<string> CatalogListingIds { get;  }
        /// <summary>
        /// The currencyCode (ISO 4217) to be used. Example: USD
        /// </summary>
        /// <value>The currencyCode (ISO 4217) to be used. Example: USD</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "currency", IsRequired = true, EmitDefaultValue = true)]
        public string Currency { get;  }
        /// <summary>
        /// Gets or Sets Country
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "country", EmitDefaultValue = false)]
        public string Country { get;  }
        /// <summary>
        /// Payment providers to be used (mock, apple, google) without necessity to authenticate through device stores. If not sent, available payment providers for the player&#39;s device and region&#39;s will be returned in an order detail to be individually fulfilled.
        /// </summary>
        /// <value>Payment providers to be used (mock, apple, google) without necessity to authenticate through device stores. If not sent, available payment providers for the player&#39;s device and region&#39;s will be returned in an order detail to be individually fulfilled.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "paymentProvider", EmitDefaultValue = false)]
        public string PaymentProvider { get;  }
        /// <summary>
        /// transaction tokens or ids to fulfill the transaction.
        /// </summary>
        /// <value>transaction tokens or ids to fulfill the transaction.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "externalTransactionTokens", EmitDefaultValue = false)]
        public List<OrderRequestExternalTransactionTokensInner> ExternalTransactionTokens { get;  }
        /// <summary>
        /// Gets or Sets DeviceInfo
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "deviceInfo", EmitDefaultValue = false)]
        public DeviceInfo DeviceInfo { get;  }
    }
}
