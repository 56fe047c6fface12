/*
 * Carries the single signed transaction string sent to request a refund of an Apple purchase, set
 * once by the constructor.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// RefundAppleTransactionRequest
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "refund-apple-transaction-request")]
    internal class RefundAppleTransactionRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RefundAppleTransactionRequest" /> class.
        /// </summary>
        /// <param name="jwsTransaction">The jws encoded JWT transaction signed token..</param>
        [UnityEngine.Scripting.Preserve]
        public RefundAppleTransactionRequest(string jwsTransaction)
        {
            // The JWS value is stored as an opaque string: it is not decoded, verified or split
            // here. It is always written, even when null.
            JwsTransaction = jwsTransaction;
        }

        /// <summary>
        /// The jws encoded JWT transaction signed token.
        /// </summary>
        /// <value>The jws encoded JWT transaction signed token.</value>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "jwsTransaction", IsRequired = true, EmitDefaultValue = true)]
        public string JwsTransaction { get;  }
    }
}
