/*
 * Pairs a uSku with a type string; both are required, always emitted and fixed by the constructor.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// StoreOverrideMatch
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "store-override-match")]
    internal class StoreOverrideMatch
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StoreOverrideMatch" /> class.
        /// </summary>
        /// <param name="uSku">uSku (required).</param>
        /// <param name="type">type (required).</param>
        [UnityEngine.Scripting.Preserve]
        public StoreOverrideMatch(string uSku, string type)
        {
            // USku uses the same JSON key, uSku, as SkuResponse and ProductResponse, so values
            // from those shapes carry over unchanged.
            USku = uSku;
            // Type is a free string with no fixed set of allowed values and no null check.
            Type = type;
        }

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
    }
}
