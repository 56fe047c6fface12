/*
 * Plays the host and the game's store code around the library: starts the engine stand-in, hands
 * the shared client the sign-in stand-in's token, the project, the environment and the base path,
 * then makes the five calls in turn, printing each result as its JSON, or the failure, and quits.
 * Start: dotnet run --project example -- <base path> <token> <project id> <environment id> <sku>...
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Unity.Services.Authentication.Internal;
using UnityEngine;
using UnityEngine.Purchasing.PaymentProviderService;
using UnityEngine.Purchasing.PaymentProviderService.Http;
using UnityEngine.Purchasing.PaymentProviderService.Models;

namespace Example
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("usage: Example <base path> <token> <project id> <environment id> <sku>...");
                return;
            }
            Application.Run(() => _ = MakeTheCalls(args), typeof(PaymentProviderServiceProvider).Assembly);
        }

        /// <summary>
        /// Makes the five calls in turn on the main thread, stopping at the first failure.
        /// </summary>
        static async Task MakeTheCalls(string[] args)
        {
            var client = PaymentProviderServiceProvider.Instance();
            client.Initialize(new SignedInToken(args[1]), args[2], args[3], new Configuration(args[0]));
            try
            {
                var providers = Print("providers", await Call<PaymentProvidersResponse>(client.ListPaymentProviders));
                var player = new Player("en-US", new PlayerIdentity(), "player-1");
                var orderRequest = new OrderRequest(player, "USD", args.Skip(4).ToList(), paymentProvider: providers.Providers.FirstOrDefault());
                var order = Print("initiated", await Call<OrderResponse>((onSuccess, onFailure) => client.InitiateOrder(orderRequest, onSuccess, onFailure)));
                var orderId = order.Id.ToString();
                Print("got", await Call<OrderResponse>((onSuccess, onFailure) => client.GetOrder(orderId, onSuccess, onFailure)));
                Print("entitled", await Call<List<OrderResponse>>(client.ListEntitled));
                Print("cancelled", await Call<OrderResponse>((onSuccess, onFailure) => client.UpdateOrder(orderId, UpdateOrderRequest.StatusOptions.Cancelled, onSuccess, onFailure)));
            }
            catch (HttpException e)
            {
                var details = e.Error?.Details?.Select(detail => detail.GetAs<object>());
                Console.WriteLine($"failed: {e.StatusCode} {e.Error?.Type} {e.Error?.Title}: {e.Error?.Detail}" + (details == null ? "" : $" details: {JsonConvert.SerializeObject(details)}"));
            }
            catch (Exception e)
            {
                Console.WriteLine($"failed: {e.GetType().Name}: {e.Message}");
            }
            Application.Quit();
        }

        /// <summary>
        /// Makes one call and gives what reaches its callbacks as a task.
        /// </summary>
        static Task<T> Call<T>(Action<Action<T>, Action<Exception>> call)
        {
            var outcome = new TaskCompletionSource<T>();
            call(outcome.SetResult, outcome.SetException);
            return outcome.Task;
        }

        static T Print<T>(string name, T result)
        {
            Console.WriteLine($"{name}: {JsonConvert.SerializeObject(result, Formatting.Indented)}");
            return result;
        }
    }
}
