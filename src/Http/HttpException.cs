/*
 * A reply from the service that is not a success: its HTTP status, and its body read into
 * BasicErrorResponse.
 */
using System;
using UnityEngine.Purchasing.PaymentProviderService.Models;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Http
{
    [Preserve]
    class HttpException : Exception
    {
        [Preserve]
        public HttpException(int statusCode, BasicErrorResponse error)
            : base($"The service answered {statusCode}: {error?.Title}")
        {
            StatusCode = statusCode;
            Error = error;
        }

        /// <summary>
        /// The reply's HTTP status.
        /// </summary>
        [Preserve]
        public int StatusCode { get; }

        /// <summary>
        /// The reply's body, or null when it had none or was no error reply.
        /// </summary>
        [Preserve]
        public BasicErrorResponse Error { get; }
    }
}
