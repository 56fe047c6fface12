/*
 * Settings that every call of the client uses: the service's base path, which each request's
 * ConstructUrl is given, and headers that win over the ones each request makes.
 */
using System.Collections.Generic;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService
{
    [Preserve]
    class Configuration
    {
        /// <summary>
        /// Headers may be left out; the requests then send only the ones they make.
        /// </summary>
        [Preserve]
        public Configuration(string basePath, IDictionary<string, string> headers = null)
        {
            BasePath = basePath;
            Headers = headers;
        }

        /// <summary>
        /// The service's address, to which each request adds its path.
        /// </summary>
        [Preserve]
        public string BasePath { get; }

        /// <summary>
        /// Headers set on every request, replacing any made under the same name.
        /// </summary>
        [Preserve]
        public IDictionary<string, string> Headers { get; }
    }
}
