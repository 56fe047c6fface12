/*
 * Lists the payment providers the service offers, plus an optional switch for the payment options
 * popup.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// PaymentProvidersResponse
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "payment-providers-response")]
    internal class PaymentProvidersResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentProvidersResponse" /> class.
        /// </summary>
        /// <param name="paymentOptionsPopupEnabled">Flag to enable payment options popup.</param>
        /// <param name="providers">providers.</param>
        [UnityEngine.Scripting.Preserve]
        public PaymentProvidersResponse(List<string> providers, bool? paymentOptionsPopupEnabled = default)
        {
            // Providers is required and always written, so a null list is sent as an explicit
            // null. The list is stored by reference and keeps the order it was given in.
            Providers = providers;
            // PaymentOptionsPopupEnabled is a nullable bool with three states: true, false, or
            // null for not sent. Only null is omitted from the JSON; false is still written
            // because it is not the default of bool?.
            PaymentOptionsPopupEnabled = paymentOptionsPopupEnabled;
        }

        /// <summary>
        /// Gets or Sets Providers
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "providers", IsRequired = true, EmitDefaultValue = true)]
        public List<string> Providers { get;  }
        /// <summary>
        /// Flag to enable payment options popup
        /// </summary>
        /// <value>Flag to enable payment options popup</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "paymentOptionsPopupEnabled", EmitDefaultValue = false)]
        public bool? PaymentOptionsPopupEnabled { get;  }
    }
}
