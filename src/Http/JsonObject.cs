/*
 * Keeps a piece of JSON whose shape the reader decides later, such as one of the details of an
 * error reply, and reads it back as the type asked for.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Http
{
    /// <summary>
    /// A value that can be read back as a type of the caller's choice.
    /// </summary>
    [Preserve]
    interface IDeserializable
    {
        /// <summary>
        /// Reads the value as the given type.
        /// </summary>
        [Preserve]
        T GetAs<T>();
    }

    [Preserve]
    class JsonObject : IDeserializable
    {
        private readonly object m_Value;

        [Preserve]
        internal JsonObject(object value)
        {
            m_Value = value;
        }

        /// <summary>
        /// Wraps each value of the list; a null list stays null.
        /// </summary>
        [Preserve]
        public static List<IDeserializable> GetNewJsonObjectResponse(List<object> values)
        {
            return values?.Select(v => (IDeserializable)new JsonObject(v)).ToList();
        }

        /// <inheritdoc />
        [Preserve]
        public T GetAs<T>()
        {
            return JToken.FromObject(m_Value).ToObject<T>();
        }
    }
}
