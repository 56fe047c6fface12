/*
 * The five calls of the shared client against the payment service stand-in on a free loopback
 * port, each made inside the engine stand-in's loop, as the game makes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using PaymentService;
using Unity.Services.Authentication.Internal;
using UnityEngine.Purchasing.PaymentProviderService.Http;
using UnityEngine.Purchasing.PaymentProviderService.Models;
using UnityEngine.Purchasing.Stores;
using Xunit;

namespace UnityEngine.Purchasing.PaymentProviderService.Tests
{
    /// <summary>
    /// Implementing IClassFixture makes xUnit build one Service for the whole class and hand it to
    /// each test's constructor, so every test talks to the same listener and sees orders left by
    /// other tests; each test therefore works on an order it initiates itself and finds it by Id.
    /// </summary>
    public class ClientTests : IClassFixture<ClientTests.Service>
    {
        /// <summary>
        /// The stand-in, started once for these tests.
        /// </summary>
        public class Service
        {
            public readonly PaymentServiceStandIn StandIn;
            public readonly string BasePath;

            public Service()
            {
                // Binding to port 0 makes the OS pick a free loopback port; the probe is stopped
                // at once so that PaymentServiceStandIn can listen on the port it reported.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                // The providers are given as mock then stripe, and ProvidersAreListed expects them
                // back in exactly that order.
                StandIn = new PaymentServiceStandIn(port, "mock", "stripe");
                StandIn.Start();
                BasePath = $"http://127.0.0.1:{port}";
            }
        }

        private const string k_ProjectId = "3f1c2a9e-5b7d-4e8f-9a6b-1c2d3e4f5a6b";
        private const string k_EnvironmentId = "0b1c2d3e-4f5a-4b6c-8d7e-9f0a1b2c3d4e";

        private readonly Service m_Service;
        private readonly IPaymentProviderClientWrapper m_Client = PaymentProviderServiceProvider.Instance();

        public ClientTests(Service service)
        {
            m_Service = service;
            // Each test starts initialized with token-1 and the fixture's base path; a test that
            // needs an empty token or another host calls Initialize again itself.
            Initialize("token-1");
        }

        private void Initialize(string token, string basePath = null)
        {
            // A null basePath falls back to the fixture's base path; the project id passed here is
            // what AnOrderOfTwoSkusIsInitiated expects back as order.ProjectId.
            m_Client.Initialize(new SignedInToken(token), k_ProjectId, k_EnvironmentId, new Configuration(basePath ?? m_Service.BasePath));
        }

        /// <summary>
        /// Starts the engine, makes the call in its first frame, and gives what reached the callbacks
        /// and on which thread, once one of them has quit the engine.
        /// </summary>
        private static (T result, Exception error, int threadId) Call<T>(Action<Action<T>, Action<Exception>> call)
        {
            // The callbacks write these locals and they are read after Application.Run returns; if
            // neither callback ran, result stays default, error null and threadId 0.
            T result = default;
            Exception error = null;
            var threadId = 0;
            // If no callback fires within 10000 ms the timer quits the engine, so Call returns
            // with empty values instead of blocking; disposing the timer at the end of the using
            // stops it from quitting a later run.
            using (new Timer(_ => Application.Quit(), null, 10000, Timeout.Infinite))
            {
                // Run is given the client's assembly and makes the call in the engine's first
                // frame; each callback records what it got and the current thread id, then quits,
                // which is what makes Run return.
                Application.Run(() => call(
                    r => { result = r; threadId = Thread.CurrentThread.ManagedThreadId; Application.Quit(); },
                    e => { error = e; threadId = Thread.CurrentThread.ManagedThreadId; Application.Quit(); }),
                    typeof(PaymentProviderServiceProvider).Assembly);
            }
            return (result, error, threadId);
        }

        private static T Succeed<T>(Action<Action<T>, Action<Exception>> call)
        {
            var (result, error, _) = Call(call);
            // Succeed fails the test on any error and on a null result, which also covers the
            // timeout case where neither callback ran.
            Assert.Null(error);
            Assert.NotNull(result);
            return result;
        }

        private static HttpException Fail<T>(Action<Action<T>, Action<Exception>> call)
        {
            // Assert.IsType needs exactly HttpException and fails on null, so both a success and a
            // timeout make Fail fail the test.
            return Assert.IsType<HttpException>(Call(call).error);
        }

        private OrderResponse Initiate(params string[] skus)
        {
            // The installation id given here is what the body check reads back under the key
            // unity.installation_id.
            var player = new Player("en-US", new PlayerIdentity(unityInstallationId: "install-1"), "player-1");
            var tokens = new List<OrderRequestExternalTransactionTokensInner>
            {
                new OrderRequestExternalTransactionTokensInner(OrderRequestExternalTransactionTokensInner.StoreOptions.Google, "receipt-1")
            };
            // mock is one of the providers the fixture registered; the token list has no type, so
            // the body is expected to carry no type key for it.
            var orderRequest = new OrderRequest(player, "USD", skus.ToList(), paymentProvider: "mock", externalTransactionTokens: tokens);
            return Succeed<OrderResponse>((s, f) => m_Client.InitiateOrder(orderRequest, s, f));
        }

        private OrderResponse Update(OrderResponse order, UpdateOrderRequest.StatusOptions status)
        {
            return Succeed<OrderResponse>((s, f) => m_Client.UpdateOrder(order.Id.ToString(), status, s, f));
        }

        [Fact]
        public void ProvidersAreListed()
        {
            // Sequence equality compares element by element, so both the names and their order
            // must match the fixture's.
            Assert.Equal(new[] { "mock", "stripe" }, Succeed<PaymentProvidersResponse>(m_Client.ListPaymentProviders).Providers);
        }

        [Fact]
        public void AnOrderOfTwoSkusIsInitiated()
        {
            var order = Initiate("sku-1", "sku-2");

            Assert.Equal("pending", order.Status);
            Assert.Equal(Guid.Parse(k_ProjectId), order.ProjectId);
            Assert.Equal("player-1", order.PlayerId);
            Assert.Equal("mock", order.PaymentProvider);
            Assert.Equal(new[] { "sku-1", "sku-2" }, order.LineItems.Select(item => item.Sku));
            var received = JObject.Parse(m_Service.StandIn.LastBody);
            // Properties() keeps the order of the JSON, so this line checks both the key names and
            // the order in which they were sent.
            Assert.Equal(new[] { "player", "skus", "currency", "paymentProvider", "externalTransactionTokens" }, received.Properties().Select(p => p.Name));
            Assert.Equal("install-1", (string)received["player"]["identity"]["unity.installation_id"]);
            Assert.Equal("google", (string)received["externalTransactionTokens"][0]["store"]);
            // The JObject indexer gives null for a missing key, so this passes only if the token
            // went out without any type key.
            Assert.Null(received["externalTransactionTokens"][0]["type"]);
        }

        [Fact]
        public void AnOrderIsGotBack()
        {
            var order = Initiate("sku-1");

            var got = Succeed<OrderResponse>((s, f) => m_Client.GetOrder(order.Id.ToString(), s, f));

            Assert.Equal(order.Id, got.Id);
            // Matching CreatedAt shows that the stored order came back, not a newly made one.
            Assert.Equal(order.CreatedAt, got.CreatedAt);
            Assert.Equal("sku-1", got.LineItems.Single().Sku);
        }

        [Fact]
        public void AnOrderIsCancelled()
        {
            var order = Initiate("sku-1");

            var cancelled = Update(order, UpdateOrderRequest.StatusOptions.Cancelled);

            Assert.Equal("cancelled", cancelled.Status);
            // The comparison is strict, so the update must move UpdatedAt past the value it had at
            // initiation.
            Assert.True(cancelled.UpdatedAt > order.UpdatedAt);
            Assert.Null(cancelled.FulfilledAt);
        }

        [Fact]
        public void AnOrderIsFulfilledOnlyOncePaid()
        {
            var order = Initiate("sku-1");

            // A new order is pending, so fulfilling it is expected to be refused.
            var refused = Fail<OrderResponse>((s, f) => m_Client.UpdateOrder(order.Id.ToString(), UpdateOrderRequest.StatusOptions.Fulfilled, s, f));
            // StatusCode is the HTTP status of the reply and Error.Status is the one inside its
            // JSON body; both must be 409.
            Assert.Equal(409, refused.StatusCode);
            Assert.Equal(409, refused.Error.Status);
            Assert.Equal("order-not-paid", refused.Error.Type);
            Assert.Contains("pending", refused.Error.Detail);

            m_Service.StandIn.MarkPaid(order.Id.ToString());
            var fulfilled = Update(order, UpdateOrderRequest.StatusOptions.Fulfilled);
            Assert.Equal("fulfilled", fulfilled.Status);
            Assert.NotNull(fulfilled.FulfilledAt);
        }

        [Fact]
        public void OnlyPaidOrdersAreListedAsEntitled()
        {
            var order = Initiate("sku-1");
            // This is checked before MarkPaid; the list may already hold paid orders from other
            // tests, so it is searched by Id rather than counted.
            Assert.DoesNotContain(Succeed<List<OrderResponse>>(m_Client.ListEntitled), o => o.Id == order.Id);

            m_Service.StandIn.MarkPaid(order.Id.ToString());

            var entitled = Succeed<List<OrderResponse>>(m_Client.ListEntitled);
            Assert.Equal("paid", Assert.Single(entitled, o => o.Id == order.Id).Status);
            // Paid orders from other tests also appear in this list, so the check is that every
            // listed order is paid, not how many there are.
            Assert.All(entitled, o => Assert.Equal("paid", o.Status));
        }

        [Fact]
        public void AnEmptyTokenFailsWithTheUnauthorizedReply()
        {
            Initialize("");

            var refused = Fail<PaymentProvidersResponse>(m_Client.ListPaymentProviders);

            Assert.Equal(401, refused.StatusCode);
            Assert.Equal("unauthorized", refused.Error.Type);
            Assert.Equal("Unauthorized", refused.Error.Title);
            // This 401 body has no details list, unlike the 400 reply checked below.
            Assert.Null(refused.Error.Details);
        }

        [Fact]
        public void AReplyWithNoErrorBodyStillFailsWithItsStatus()
        {
            // The stand-in's listener answers a host it does not serve with its own HTML page.
            Initialize("token-1", m_Service.BasePath.Replace("127.0.0.1", "localhost"));

            var refused = Fail<PaymentProvidersResponse>(m_Client.ListPaymentProviders);

            Assert.Equal(404, refused.StatusCode);
            // The body is not an error JSON, so Error is expected to be null while StatusCode
            // still carries the 404.
            Assert.Null(refused.Error);
        }

        [Fact]
        public void AnOrderWithNoSkuIsRefusedWithDetailsReadBackAsTypes()
        {
            var orderRequest = new OrderRequest(new Player("en-US", new PlayerIdentity()), "USD");

            var refused = Fail<OrderResponse>((s, f) => m_Client.InitiateOrder(orderRequest, s, f));

            Assert.Equal(400, refused.StatusCode);
            Assert.Equal("The order names no product.", refused.Error.Detail);
            // Each details entry is read back through GetAs into a type the caller asks for, here
            // a string map whose field key names the refused member.
            var detail = Assert.Single(refused.Error.Details).GetAs<Dictionary<string, string>>();
            Assert.Equal("skus", detail["field"]);
        }

        [Fact]
        public void CallbacksRunOnTheMainThread()
        {
            // The test thread is the one that calls Application.Run, so callbacks must report its
            // id.
            var mainThreadId = Thread.CurrentThread.ManagedThreadId;
            Assert.Equal(mainThreadId, Call<PaymentProvidersResponse>(m_Client.ListPaymentProviders).threadId);
            // The order id is a new random Guid, so whichever callback fires, it must still report
            // the test thread.
            Assert.Equal(mainThreadId, Call<OrderResponse>((s, f) => m_Client.GetOrder(Guid.NewGuid().ToString(), s, f)).threadId);

            // Nothing is expected to listen on loopback port 1, so the call fails when connecting,
            // with an HttpRequestException rather than an HttpException, and that failure must
            // also reach the test thread.
            Initialize("token-1", "http://127.0.0.1:1");
            var (_, error, threadId) = Call<PaymentProvidersResponse>(m_Client.ListPaymentProviders);
            Assert.IsType<HttpRequestException>(error);
            Assert.Equal(mainThreadId, threadId);
        }
    }
}
