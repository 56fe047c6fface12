/*
 * One line of a simulated order: the product's sku, its product type, its price as a long and its
 * currency code. All four values are required, always emitted and fixed at construction.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// MockCheckoutOrderResponseLineItemsInner
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "mock_checkout_order_response_lineItems_inner")]
    internal class MockCheckoutOrderResponseLineItemsInner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MockCheckoutOrderResponseLineItemsInner" /> class.
        /// </summary>
        /// <param name="sku">sku.</param>
        /// <param name="productType">productType.</param>
        /// <param name="price">price.</param>
        /// <param name="currency">currency.</param>
        [UnityEngine.Scripting.Preserve]
        public MockCheckoutOrderResponseLineItemsInner(string sku, string productType, long price, string currency)
        {
            // Sku and ProductType are free-form strings here; no list of allowed product types is
            // enforced.
            Sku = sku;
            ProductType = productType;
            // Price uses the same long representation as LocalizedPricing.Price, so a value can
            // move between the two without conversion.
            Price = price;
            // Currency is paired with Price on each line, so nothing stops the lines of one order
            // from carrying different currency strings.
            Currency = currency;
        }

        /// <summary>
        /// Gets or Sets Sku
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "sku", IsRequired = true, EmitDefaultValue = true)]
        public string Sku { get;  }
        /// <summary>
        /// Gets or Sets ProductType
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "productType", IsRequired = true, EmitDefaultValue = true)]
        public string ProductType { get;  }
        /// <summary>
        /// Gets or Sets Price
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "price", IsRequired = true, EmitDefaultValue = true)]
        public long Price { get;  }
        /// <summary>
        /// Gets or Sets Currency
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "currency", IsRequired = true, EmitDefaultValue = true)]
        public string Currency { get;  }
    }
}
