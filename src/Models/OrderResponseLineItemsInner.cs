/*
 * One line of a returned order, naming a product by sku, catalog listing id and product type.
 * Every argument is optional and every member is dropped from the JSON when null, so an
 * all-default instance serializes to an empty object.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// OrderResponseLineItemsInner
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "order_response_lineItems_inner")]
    internal class OrderResponseLineItemsInner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderResponseLineItemsInner" /> class.
        /// </summary>
        /// <param name="sku">sku.</param>
        /// <param name="catalogListingId">catalogListingId.</param>
        /// <param name="productType">productType.</param>
        [UnityEngine.Scripting.Preserve]
        public OrderResponseLineItemsInner(string sku = default, string catalogListingId = default, string productType = default)
        {
            // Sku and CatalogListingId are both optional, so a line may identify its product by
            // either one, both or neither.
            Sku = sku;
            CatalogListingId = catalogListingId;
            // ProductType is a free string with no fixed set of values.
            ProductType = productType;
        }

        /// <summary>
        /// Gets or Sets Sku
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "sku", EmitDefaultValue = false)]
        public string Sku { get;  }
        /// <summary>
        /// Gets or Sets CatalogListingId
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "catalogListingId", EmitDefaultValue = false)]
        public string CatalogListingId { get;  }
        /// <summary>
        /// Gets or Sets ProductType
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "productType", EmitDefaultValue = false)]
        public string ProductType { get;  }
    }
}
