/*
 * The body of an incoming CodaPay onboarding call. Nothing in the project builds or sends it yet,
 * so it has no members.
 */
using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    [Preserve]
    [DataContract(Name = "handle-coda-pay-onboarding-incoming-request")]
    internal class HandleCodaPayOnboardingIncomingRequest
    {
    }
}
