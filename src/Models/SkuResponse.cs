/*
 * Describes one catalog listing with its uSku, its type and an optional list of per-store sku
 * overrides built from SkuOverrideEntry. The first three values are required and always written;
 * the override list is optional and omitted when null.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// A listing in Unity&#39;s catalog that may have store overrides.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "sku-response")]
    internal class SkuResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SkuResponse" /> class.
        /// </summary>
        /// <param name="catalogListingId">catalogListingId (required).</param>
        /// <param name="uSku">uSku (required).</param>
        /// <param name="type">type (required).</param>
        /// <param name="skuOverrides">skuOverrides.</param>
        [UnityEngine.Scripting.Preserve]
        public SkuResponse(string catalogListingId, string uSku, string type, List<SkuOverrideEntry> skuOverrides = default)
        {
            // CatalogListingId and USku mirror the same pair on ProductResponse, so the two shapes
            // can be joined on either value.
            CatalogListingId = catalogListingId;
            USku = uSku;
            // Type is a free string; no set of allowed product types is enforced.
            Type = type;
            // SkuOverrides is stored by reference and may be null or empty. When no entry names a
            // given store, nothing in this type supplies a substitute sku.
            SkuOverrides = skuOverrides;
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
        /// Gets or Sets Type
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "type", IsRequired = true, EmitDefaultValue = true)]
        public string Type { get;  }
        /// <summary>
        /// Gets or Sets SkuOverrides
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "skuOverrides", EmitDefaultValue = false)]
        public List<SkuOverrideEntry> SkuOverrides { get;  }
    }
}
