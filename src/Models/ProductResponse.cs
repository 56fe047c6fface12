/*
 * Presents one catalog product ready for display: its catalog listing id, its uSku, an image
 * address, a LocalizedProductDetail for the text and a LocalizedPricing for the price. All five
 * values are required and always emitted, and the two nested objects have their own required
 * members. A complete instance therefore nests title, description and language under
 * productDetails, and price, currency and the price string under pricing.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// A Unity catalog.products entry derived from the provided Project ID, Environment ID, Stores, your input, and what was live for the store of choice at checkout time. Presented in a localized format based on the requested locale and supplied currency..
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "product-response")]
    internal class ProductResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductResponse" /> class.
        /// </summary>
        /// <param name="catalogListingId">catalogListingId (required).</param>
        /// <param name="uSku">uSku (required).</param>
        /// <param name="imageUrl">imageUrl (required).</param>
        /// <param name="productDetails">productDetails (required).</param>
        /// <param name="pricing">pricing (required).</param>
        [UnityEngine.Scripting.Preserve]
        public ProductResponse(string catalogListingId, string uSku, string imageUrl, LocalizedProductDetail productDetails, LocalizedPricing pricing)
        {
            // CatalogListingId and USku are both kept, so the same product can be matched against
            // either the catalogListingIds or the skus of an OrderRequest.
            CatalogListingId = catalogListingId;
            USku = uSku;
            // ImageUrl is stored as given; nothing here fetches or checks it.
            ImageUrl = imageUrl;
            // ProductDetails and Pricing are held by reference and not copied, so one
            // LocalizedPricing instance may be shared by several products.
            ProductDetails = productDetails;
            Pricing = pricing;
        }

        /// <summary>
        /// Gets or Sets CatalogListingId
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "catalogListingId", IsRequired = true, EmitDefaultValue = true)]
        public string CatalogListingId { get;  }
        /// <summary>
        /// Gets or Sets USku
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "uSku", IsRequired = true, EmitDefaultValue = true)]
        public string USku { get;  }
        /// <summary>
        /// Gets or Sets ImageUrl
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "imageUrl", IsRequired = true, EmitDefaultValue = true)]
        public string ImageUrl { get;  }
        /// <summary>
        /// Gets or Sets ProductDetails
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "productDetails", IsRequired = true, EmitDefaultValue = true)]
        public LocalizedProductDetail ProductDetails { get;  }
        /// <summary>
        /// Gets or Sets Pricing
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "pricing", IsRequired = true, EmitDefaultValue = true)]
        public LocalizedPricing Pricing { get;  }
    }
}
