/*
 * Carries the title and description of a product in one locale as a read-only record filled by its
 * constructor. Every member is required and always emitted, so a serializer that follows these
 * attributes treats none of them as optional.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// Localized metadata for a product.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "localized-product-detail")]
    internal class LocalizedProductDetail
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedProductDetail" /> class.
        /// </summary>
        /// <param name="title">The name of the product.</param>
        /// <param name="description">The description of the product.</param>
        /// <param name="language">The locale associated with this name and description. language-COUNTRY.</param>
        [UnityEngine.Scripting.Preserve]
        public LocalizedProductDetail(string title, string description, string language)
        {
            // Title and Description are stored as given, with no trimming and no check for null or
            // empty text.
            Title = title;
            Description = description;
            // Language is a plain string; no check is made that it follows the language-COUNTRY
            // form, so any value passes through unchanged.
            Language = language;
        }

        /// <summary>
        /// The name of the product.
        /// </summary>
        /// <value>The name of the product.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "title", IsRequired = true, EmitDefaultValue = true)]
        public string Title { get;  }
        /// <summary>
        /// The description of the product.
        /// </summary>
        /// <value>The description of the product.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "description", IsRequired = true, EmitDefaultValue = true)]
        public string Description { get;  }
        /// <summary>
        /// The locale associated with this name and description. language-COUNTRY
        /// </summary>
        /// <value>The locale associated with this name and description. language-COUNTRY</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "language", IsRequired = true, EmitDefaultValue = true)]
        public string Language { get;  }
    }
}
