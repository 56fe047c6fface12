/*
 * The client of the payment provider service.
 */
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.Stores
{
    [Preserve]
    class PaymentProviderClientWrapper : IPaymentProviderClientWrapper
    {
    }
}
