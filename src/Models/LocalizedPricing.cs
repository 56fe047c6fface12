/*
 * Holds one product price as the service sends it: a whole-number amount, a currency code and a
 * display string already formatted for the player. All three values are fixed by the constructor
 * and read through get-only properties. Each is marked required with EmitDefaultValue true, so a
 * serializer that honors these DataMember attributes writes every key even when the value is null
 * or zero.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// A localized price for a product.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "localized-pricing")]
    internal class LocalizedPricing
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedPricing" /> class.
        /// </summary>
        /// <param name="price">The price to buy the product.</param>
        /// <param name="currency">The currency required to buy the product.</param>
        /// <param name="localizedPriceString">The human-readable <see cref=&quot;price&quot; currency=&quot;&quot; /> string..</param>
        [UnityEngine.Scripting.Preserve]
        public LocalizedPricing(long price, string currency, string localizedPriceString)
        {
            // Price is a long with no scaling or rounding here, so it is stored exactly as passed.
            Price = price;
            Currency = currency;
            // LocalizedPriceString is kept alongside Price and Currency rather than derived from
            // them, so nothing here keeps the display text in step with the numeric price.
            LocalizedPriceString = localizedPriceString;
        }

        /// <summary>
        /// The price to buy the product.
        /// </summary>
        /// <value>The price to buy the product.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "price", IsRequired = true, EmitDefaultValue = true)]
        public long Price { get;  }
        /// <summary>
        /// The currency required to buy the product.
        /// </summary>
        /// <value>The currency required to buy the product.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "currency", IsRequired = true, EmitDefaultValue = true)]
        public string Currency { get;  }
        /// <summary>
        /// The human-readable <see cref=\&quot;price\&quot;
        /// currency=\&quot;\&quot; />
        /// string..
        /// </summary>
        /// <value>The human-readable <see cref=\&quot;price\&quot; currency=\&quot;\&quot; /> string..</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "localizedPriceString", IsRequired = true, EmitDefaultValue = true)]
        public string LocalizedPriceString { get;  }
    }
}
