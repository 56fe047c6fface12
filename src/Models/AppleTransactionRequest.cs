/*
 * Request body holding one JWS-encoded Apple transaction string under the required jwsTransaction
 * key.
 */
using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    [Preserve]
    [DataContract(Name = "apple-transaction-request")]
    class AppleTransactionRequest
    {
        [Preserve]
        public AppleTransactionRequest(
            string jwsTransaction)
        {
            this.JwsTransaction = jwsTransaction;
        }

        /// <summary>
        /// Required and emitted even when null, so the key is always present in the written JSON.
        /// </summary>
        [Preserve]
        [DataMember(Name = "jwsTransaction", IsRequired = true, EmitDefaultValue = true)]
        
        public string JwsTransaction
        {
            get;
        }
    }
}
