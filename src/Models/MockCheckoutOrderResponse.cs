/*
 * Describes a simulated order as a Guid plus the line items it contains, each a
 * MockCheckoutOrderResponseLineItemsInner. Both members are required, always emitted and set only
 * by the constructor.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    /// <summary>
    /// A mock checkout order that represents the purchase being simulated.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [DataContract(Name = "mock-checkout-order-response")]
    internal class MockCheckoutOrderResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MockCheckoutOrderResponse" /> class.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="lineItems">lineItems.</param>
        [UnityEngine.Scripting.Preserve]
        public MockCheckoutOrderResponse(Guid id, List<MockCheckoutOrderResponseLineItemsInner> lineItems)
        {
            // Id is a Guid value, so an unset id is Guid.Empty rather than null, and because
            // EmitDefaultValue is true that empty Guid is still written.
            Id = id;
            // The list reference is stored as passed, not copied, so later changes to the caller's
            // list show through LineItems.
            LineItems = lineItems;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "id", IsRequired = true, EmitDefaultValue = true)]
        public Guid Id { get;  }
        /// <summary>
        /// Gets or Sets LineItems
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        [DataMember(Name = "lineItems", IsRequired = true, EmitDefaultValue = true)]
        public List<MockCheckoutOrderResponseLineItemsInner> LineItems { get;  }
    }
}
