/*
 * The shared client of the payment provider service, as the game's store code sees it.
 */
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.Stores
{
    [Preserve]
    interface IPaymentProviderClientWrapper
    {
    }
}
