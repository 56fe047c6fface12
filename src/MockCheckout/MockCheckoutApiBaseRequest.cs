/*
 * Base of the mock checkout requests, which only build their path and share nothing yet.
 */
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.MockCheckout
{
    [Preserve]
    internal abstract class MockCheckoutApiBaseRequest
    {
    }
}
