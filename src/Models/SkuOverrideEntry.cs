/*
 * Maps one store name to the sku that the product uses in that store, as an entry in
 * SkuResponse.SkuOverrides.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// SkuOverrideEntry
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "sku-override-entry")]
    internal class SkuOverrideEntry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SkuOverrideEntry" /> class.
        /// </summary>
        /// <param name="store">store (required).</param>
        /// <param name="sku">sku (required).</param>
        [UnityEngine.Scripting.Preserve]
        public SkuOverrideEntry(string store, string sku)
        {
            // Store is a free string, unlike the StoreOptions enum used for transaction tokens, so
            // any store name is accepted.
            Store = store;
            // Both values are required and always emitted; nothing prevents two entries for the
            // same store in one list.
            Sku = sku;
        }

        /// <summary>
        /// Gets or Sets Store
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "store", IsRequired = true, EmitDefaultValue = true)]
        public string Store { get;  }
        /// <summary>
        /// Gets or Sets Sku
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "sku", IsRequired = true, EmitDefaultValue = true)]
        public string Sku { get;  }
    }
}
