/*
 * Stand-in for the payment provider web service, not the service itself: a plain HTTP server on
 * 127.0.0.1 that keeps orders in memory and answers the paths that the client's five requests
 * build. It takes no payment: an order stays pending until a test's own MarkPaid call, which no
 * path of the server reaches. It prints one line a request: method, path, status.
 * Start: dotnet run --project stubs/PaymentService -- <port> <provider>...
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PaymentService
{
    /// <summary>
    /// The payment provider service, in memory, on a loopback port.
    /// </summary>
    public class PaymentServiceStandIn
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string[] m_Providers;
        private readonly Dictionary<string, JObject> m_Orders = new Dictionary<string, JObject>();

        /// <summary>
        /// A service on the given port that offers the given payment providers.
        /// </summary>
        public PaymentServiceStandIn(int port, params string[] providers)
        {
            m_Listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            m_Providers = providers;
        }

        /// <summary>
        /// The body of the last request received.
        /// </summary>
        public string LastBody { get; private set; }

        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: PaymentService <port> <provider>...");
                return;
            }
            new PaymentServiceStandIn(int.Parse(args[0]), args.Skip(1).ToArray()).Start();
            Console.WriteLine($"listening on http://127.0.0.1:{args[0]}");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts answering requests, one at a time, on a background thread.
        /// </summary>
        public void Start()
        {
            m_Listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    Serve(m_Listener.GetContext());
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Marks an order paid, as the payment provider would once the player has paid.
        /// </summary>
        public void MarkPaid(string orderId)
        {
            lock (m_Orders)
            {
                m_Orders[orderId]["status"] = "paid";
                m_Orders[orderId]["updatedAt"] = DateTime.UtcNow;
            }
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            LastBody = new StreamReader(request.InputStream).ReadToEnd();
            int status;
            JToken reply;
            lock (m_Orders)
            {
                (status, reply) = Answer(request.HttpMethod, request.Url.AbsolutePath, request.Headers["authorization"], LastBody);
                Console.WriteLine($"{request.HttpMethod} {request.Url.AbsolutePath} {status}");
                var bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = status < 400 ? "application/json" : "application/problem+json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }

        private (int, JToken) Answer(string method, string path, string authorization, string body)
        {
            if (authorization == null || !authorization.StartsWith("Bearer ") || authorization.Length == "Bearer ".Length)
            {
                return Problem(401, "unauthorized", "Unauthorized", "A bearer token is required.");
            }
            // v1/projects/{project}/environments/{environment}/...
            var parts = path.Trim('/').Split('/');
            if (parts.Length < 6 || parts[0] != "v1" || parts[1] != "projects" || parts[3] != "environments")
            {
                return Problem(404, "not-found", "Not Found", $"No such path: {path}");
            }
            var project = parts[2];
            var environment = parts[4];
            var rest = string.Join("/", parts.Skip(5));
            if (method == "GET" && rest == "payment-providers")
            {
                return (200, new JObject { ["providers"] = new JArray(m_Providers) });
            }
            if (method == "POST" && rest == "order")
            {
                return CreateOrder(project, environment, JObject.Parse(body));
            }
            var ofThisEnvironment = m_Orders.Values.Where(o => (string)o["projectId"] == project && (string)o["environmentId"] == environment);
            if (method == "GET" && rest == "orders/entitled")
            {
                return (200, new JArray(ofThisEnvironment.Where(o => (string)o["status"] == "paid")));
            }
            if (parts.Length == 7 && parts[5] == "orders" && (method == "GET" || method == "PATCH"))
            {
                var order = ofThisEnvironment.FirstOrDefault(o => (string)o["id"] == parts[6]);
                if (order == null)
                {
                    return Problem(404, "not-found", "Not Found", $"No order {parts[6]}.");
                }
                return method == "GET" ? (200, order) : UpdateOrder(order, (string)JObject.Parse(body)["status"]);
            }
            return Problem(404, "not-found", "Not Found", $"No such path: {method} {path}");
        }

        private (int, JToken) CreateOrder(string project, string environment, JObject body)
        {
            var lineItems = new JArray();
            foreach (var sku in body["skus"] ?? new JArray())
            {
                lineItems.Add(new JObject { ["sku"] = sku });
            }
            foreach (var catalogListingId in body["catalogListingIds"] ?? new JArray())
            {
                lineItems.Add(new JObject { ["catalogListingId"] = catalogListingId });
            }
            if (lineItems.Count == 0)
            {
                var detail = new JObject { ["field"] = "skus", ["message"] = "Name a sku or a catalogListingId." };
                return Problem(400, "invalid-order", "Bad Request", "The order names no product.", detail);
            }
            var now = DateTime.UtcNow;
            var order = new JObject
            {
                ["id"] = Guid.NewGuid().ToString(),
                ["projectId"] = project,
                ["environmentId"] = environment,
                ["playerId"] = body["player"]?["playerId"],
                ["paymentProvider"] = body["paymentProvider"],
                ["lineItems"] = lineItems,
                ["status"] = "pending",
                ["createdAt"] = now,
                ["updatedAt"] = now,
            };
            m_Orders[(string)order["id"]] = order;
            return (200, order);
        }

        private static (int, JToken) UpdateOrder(JObject order, string status)
        {
            var now = DateTime.UtcNow;
            switch (status)
            {
                case "fulfilled":
                    if ((string)order["status"] != "paid")
                    {
                        return Problem(409, "order-not-paid", "Conflict", $"Order {order["id"]} is {order["status"]}, not paid.");
                    }
                    order["fulfilledAt"] = now;
                    break;
                case "revoked":
                    order["revokedAt"] = now;
                    break;
                case "cancelled":
                    break;
                default:
                    return Problem(400, "invalid-status", "Bad Request", $"No such status: {status}");
            }
            order["status"] = status;
            order["updatedAt"] = now;
            return (200, order);
        }

        private static (int, JToken) Problem(int status, string type, string title, string detail, params JObject[] details)
        {
            var problem = new JObject { ["type"] = type, ["title"] = title, ["status"] = status, ["detail"] = detail };
            if (details.Length > 0)
            {
                problem["details"] = new JArray(details);
            }
            return (status, problem);
        }
    }
}
