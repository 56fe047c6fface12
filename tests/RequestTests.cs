/*
 * The URL, body and headers that the five requests the client sends build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Unity.Services.Authentication.Internal;
using UnityEngine.Purchasing.PaymentProviderService.Models;
using UnityEngine.Purchasing.PaymentProviderService.PaymentProvider;
using UnityEngine.Purchasing.PaymentProviderService.Scheduler;
using Xunit;
using UpdateOrderRequest = UnityEngine.Purchasing.PaymentProviderService.PaymentProvider.UpdateOrderRequest;

// The engine's statics are process-wide, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnityEngine.Purchasing.PaymentProviderService.Tests
{
    public class RequestTests
    {
        private static readonly IAccessToken k_Token = new SignedInToken("token-1");

        private static OrderRequest NewOrderRequest()
        {
            return new OrderRequest(new Player("en-US", new PlayerIdentity(), "player-1"), "USD", new List<string> { "sku-1" });
        }

        /// <summary>
        /// Models.UpdateOrderRequest is the body model; the bare UpdateOrderRequest in this file is
        /// the request class from the PaymentProvider namespace, through the using alias.
        /// </summary>
        private static readonly Models.UpdateOrderRequest k_Cancel = new Models.UpdateOrderRequest(Models.UpdateOrderRequest.StatusOptions.Cancelled);

        /// <summary>
        /// Each request's headers, keyed by its method and what it asks for.
        /// </summary>
        private static readonly Dictionary<string, Func<IAccessToken, Configuration, Dictionary<string, string>>> k_Headers =
            new Dictionary<string, Func<IAccessToken, Configuration, Dictionary<string, string>>>
            {
                ["GET providers"] = (t, c) => new ListPaymentProvidersRequest("p", "e").ConstructHeaders(t, c),
                ["POST order"] = (t, c) => new InitiatePaymentProviderOrderRequest("p", "e", NewOrderRequest()).ConstructHeaders(t, c),
                ["GET order"] = (t, c) => new GetOrderRequest("p", "e", "o").ConstructHeaders(t, c),
                ["PATCH order"] = (t, c) => new UpdateOrderRequest("p", "e", "o", k_Cancel).ConstructHeaders(t, c),
                ["GET entitled"] = (t, c) => new ListEntitledRequest("p", "e").ConstructHeaders(t, c),
            };

        [Fact]
        public void UrlsJoinTheBasePathWithProjectEnvironmentAndOrder()
        {
            const string basePath = "http://127.0.0.1:9";
            // The ids go into the path as they are given, and the path has no trailing slash.
            Assert.Equal(basePath + "/v1/projects/p/environments/e/payment-providers", new ListPaymentProvidersRequest("p", "e").ConstructUrl(basePath));
            Assert.Equal(basePath + "/v1/projects/p/environments/e/order", new InitiatePaymentProviderOrderRequest("p", "e", NewOrderRequest()).ConstructUrl(basePath));
            Assert.Equal(basePath + "/v1/projects/p/environments/e/orders/o", new GetOrderRequest("p", "e", "o").ConstructUrl(basePath));
            Assert.Equal(basePath + "/v1/projects/p/environments/e/orders/o", new UpdateOrderRequest("p", "e", "o", k_Cancel).ConstructUrl(basePath));
            // entitled sits where an order id would go under orders, so it takes the same path
            // shape as GetOrder.
            Assert.Equal(basePath + "/v1/projects/p/environments/e/orders/entitled", new ListEntitledRequest("p", "e").ConstructUrl(basePath));
        }

        [Fact]
        public void OnlyInitiateAndUpdateSendTheirModelAsJson()
        {
            // A request with no model gives a null body, not an empty array.
            Assert.Null(new ListPaymentProvidersRequest("p", "e").ConstructBody());
            Assert.Null(new GetOrderRequest("p", "e", "o").ConstructBody());
            Assert.Null(new ListEntitledRequest("p", "e").ConstructBody());
            // The keys go out as player, skus, currency, and inside player as playerId then
            // locale; an empty PlayerIdentity is written as {}, and the unset paymentProvider and
            // token list are left out.
            Assert.Equal("{\"player\":{\"playerId\":\"player-1\",\"locale\":\"en-US\",\"identity\":{}},\"skus\":[\"sku-1\"],\"currency\":\"USD\"}",
                Encoding.UTF8.GetString(new InitiatePaymentProviderOrderRequest("p", "e", NewOrderRequest()).ConstructBody()));
            Assert.Equal("{\"status\":\"cancelled\"}", Encoding.UTF8.GetString(new UpdateOrderRequest("p", "e", "o", k_Cancel).ConstructBody()));
        }

        [Fact]
        public void AuthorizationIsSentOnlyWithANonEmptyToken()
        {
            foreach (var headers in k_Headers.Values)
            {
                // A null configuration is accepted, and the token is sent with the Bearer prefix.
                Assert.Equal("Bearer token-1", headers(k_Token, null)["authorization"]);
                // An empty token and a null token both leave the authorization header out
                // entirely.
                Assert.False(headers(new SignedInToken(""), null).ContainsKey("authorization"));
                Assert.False(headers(new SignedInToken(null), null).ContainsKey("authorization"));
            }
        }

        [Fact]
        public void ClientModeIsPlayOrEditAsTheEngineWasAtInit()
        {
            // After Init, headers built outside Application.Run are expected to report edit, and
            // those built inside Run to report play.
            EngineStateHelper.Init();
            Assert.All(k_Headers.Values, headers => Assert.Equal("edit", headers(k_Token, null)["Unity-Client-Mode"]));

            var modes = new List<string>();
            Application.Run(() =>
            {
                modes.AddRange(k_Headers.Values.Select(headers => headers(k_Token, null)["Unity-Client-Mode"]));
                Application.Quit();
            }, typeof(EngineStateHelper).Assembly);
            // There is one mode per request, so five play values are expected.
            Assert.Equal(Enumerable.Repeat("play", k_Headers.Count), modes);
            // The version header for every request must equal Application.unityVersion.
            Assert.All(k_Headers.Values, headers => Assert.Equal(Application.unityVersion, headers(k_Token, null)["Unity-Client-Version"]));
        }

        [Fact]
        public void ContentTypeIsSentOnlyForPostAndPatch()
        {
            foreach (var pair in k_Headers)
            {
                var headers = pair.Value(k_Token, null);
                // Every request accepts both plain JSON and problem+json, the media type of JSON
                // error bodies.
                Assert.Equal("application/json, application/problem+json", headers["Accept"]);
                // The dictionary key decides the case: requests keyed GET send no body, so they
                // must not carry Content-Type.
                if (pair.Key.StartsWith("GET"))
                {
                    Assert.False(headers.ContainsKey("Content-Type"), pair.Key);
                }
                else
                {
                    Assert.Equal("application/json", headers["Content-Type"]);
                }
            }
        }

        [Fact]
        public void ConfigurationHeadersWinOverTheMadeOnes()
        {
            // The configuration's headers are merged last: Accept is replaced, X-Trace is added,
            // and authorization is kept.
            var configuration = new Configuration("http://127.0.0.1:9", new Dictionary<string, string> { ["Accept"] = "text/plain", ["X-Trace"] = "1" });
            foreach (var headers in k_Headers.Values)
            {
                var made = headers(k_Token, configuration);
                Assert.Equal("text/plain", made["Accept"]);
                Assert.Equal("1", made["X-Trace"]);
                Assert.Equal("Bearer token-1", made["authorization"]);
            }
        }
    }
}
