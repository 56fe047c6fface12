/*
 * Hands out one shared payment provider client wrapper, created on the first call and returned
 * unchanged on every later call.
 */
using UnityEngine.Purchasing.Stores;

namespace UnityEngine.Purchasing.PaymentProviderService
{
    static class PaymentProviderServiceProvider
    {
        private static IPaymentProviderClientWrapper s_Instance;

        public static IPaymentProviderClientWrapper Instance()
        {
            return s_Instance ?? (s_Instance = new PaymentProviderClientWrapper());
        }
    }
}
