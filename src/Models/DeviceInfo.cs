/*
 * The device an order request may name. Nothing in the project fills it yet, so it has no members
 * and is written as an empty object when given.
 */
using System.Runtime.Serialization;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    [Preserve]
    [DataContract(Name = "device-info")]
    internal class DeviceInfo
    {
    }
}
