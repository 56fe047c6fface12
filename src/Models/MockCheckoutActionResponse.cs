/*
 * Wraps the single redirect address returned after a simulated checkout action, set once by the
 * constructor and read through a get-only property.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// The action that has been performed to the checkout order. If redirectUrl is returned, then the user must be sent to the provided URL to continue the checkout process.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "mock-checkout-action-response")]
    internal class MockCheckoutActionResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MockCheckoutActionResponse" /> class.
        /// </summary>
        /// <param name="redirectUrl">The URL to send the user to in order to complete the checkout process..</param>
        [UnityEngine.Scripting.Preserve]
        public MockCheckoutActionResponse(string redirectUrl)
        {
            // The redirect URL is required and always written, even when null. Nothing here parses
            // or validates it, so code that follows it must handle a null or malformed value
            // itself.
            RedirectUrl = redirectUrl;
        }

        /// <summary>
        /// The URL to send the user to in order to complete the checkout process.
        /// </summary>
        /// <value>The URL to send the user to in order to complete the checkout process.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "redirectUrl", IsRequired = true, EmitDefaultValue = true)]
        public string RedirectUrl { get;  }
    }
}
