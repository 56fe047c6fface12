/*
 * The shared client of the payment provider service, as the game's store code sees it. Each call
 * hands its result to onSuccess, or its failure to onFailure, on the engine's main thread.
 */
using System;
using System.Collections.Generic;
using Unity.Services.Authentication.Internal;
using UnityEngine.Purchasing.PaymentProviderService;
using UnityEngine.Purchasing.PaymentProviderService.Models;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.Stores
{
    [Preserve]
    interface IPaymentProviderClientWrapper
    {
        /// <summary>
        /// Sets what every later call uses: the player's token, the project, the environment and the
        /// service's base path and headers.
        /// </summary>
        [Preserve]
        void Initialize(IAccessToken accessToken, string projectId, string environmentId, Configuration configuration);

        /// <summary>
        /// Lists the payment providers the service offers.
        /// </summary>
        [Preserve]
        void ListPaymentProviders(Action<PaymentProvidersResponse> onSuccess, Action<Exception> onFailure);

        /// <summary>
        /// Creates an order.
        /// </summary>
        [Preserve]
        void InitiateOrder(OrderRequest orderRequest, Action<OrderResponse> onSuccess, Action<Exception> onFailure);

        /// <summary>
        /// Reads an order back.
        /// </summary>
        [Preserve]
        void GetOrder(string orderId, Action<OrderResponse> onSuccess, Action<Exception> onFailure);

        /// <summary>
        /// Changes an order's status to fulfilled, cancelled or revoked.
        /// </summary>
        [Preserve]
        void UpdateOrder(string orderId, UpdateOrderRequest.StatusOptions status, Action<OrderResponse> onSuccess, Action<Exception> onFailure);

        /// <summary>
        /// Lists the orders the player is entitled to.
        /// </summary>
        [Preserve]
        void ListEntitled(Action<List<OrderResponse>> onSuccess, Action<Exception> onFailure);
    }
}
