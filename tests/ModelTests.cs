/*
 * The JSON rules of the models that the client sends and reads.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine.Purchasing.PaymentProviderService.Models;
using Xunit;

namespace UnityEngine.Purchasing.PaymentProviderService.Tests
{
    public class ModelTests
    {
        [Fact]
        public void EnumsGoOutAsTheirEnumMemberText()
        {
            // Revoked goes out as revoked and LinkOut as linkOut, which is each member's
            // EnumMember text, not its number or its C# name.
            Assert.Equal("{\"status\":\"revoked\"}", JsonConvert.SerializeObject(new UpdateOrderRequest(UpdateOrderRequest.StatusOptions.Revoked)));
            var token = new OrderRequestExternalTransactionTokensInner(OrderRequestExternalTransactionTokensInner.StoreOptions.Google, "t", OrderRequestExternalTransactionTokensInner.TypeOptions.LinkOut);
            Assert.Equal("{\"store\":\"google\",\"token\":\"t\",\"type\":\"linkOut\"}", JsonConvert.SerializeObject(token));
        }

        [Fact]
        public void MembersAtTheirDefaultAreLeftOutUnlessEmitDefaultValueIsTrue()
        {
            // player and currency are written even when null, while skus and the other members
            // left at their default are dropped.
            Assert.Equal("{\"player\":null,\"currency\":null}", JsonConvert.SerializeObject(new OrderRequest(null, null)));
            var token = new OrderRequestExternalTransactionTokensInner(OrderRequestExternalTransactionTokensInner.StoreOptions.Apple, "t");
            Assert.Equal("{\"store\":\"apple\",\"token\":\"t\"}", JsonConvert.SerializeObject(token));
            // An empty list and false are still written, but with the single-argument constructor
            // the popup flag is dropped while a null providers is still written as null.
            Assert.Equal("{\"providers\":[],\"paymentOptionsPopupEnabled\":false}", JsonConvert.SerializeObject(new PaymentProvidersResponse(new List<string>(), false)));
            Assert.Equal("{\"providers\":null}", JsonConvert.SerializeObject(new PaymentProvidersResponse(null)));
        }

        [Fact]
        public void RepliesMissingARequiredKeyAreRefused()
        {
            const string order = "{\"id\":\"7d6f8a52-4c8e-4c36-9d4c-0b7f3c1e9a10\",\"createdAt\":\"2026-12-15T10:00:00Z\",\"updatedAt\":\"2026-12-15T10:00:00Z\"";
            // The base string has no closing brace; adding status gives an order that reads, and
            // closing it without status throws because status is required.
            Assert.Equal("pending", JsonConvert.DeserializeObject<OrderResponse>(order + ",\"status\":\"pending\"}").Status);
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<OrderResponse>(order + "}"));
            // For an error reply only type is required: a body with just type reads, and one
            // without it throws even when it has title and status.
            Assert.Equal("about:blank", JsonConvert.DeserializeObject<BasicErrorResponse>("{\"type\":\"about:blank\"}").Type);
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<BasicErrorResponse>("{\"title\":\"Not Found\",\"status\":404}"));
            // An empty object lacks providers, so reading it throws.
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<PaymentProvidersResponse>("{}"));
        }
    }
}
