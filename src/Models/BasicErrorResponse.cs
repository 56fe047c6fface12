/*
 * Error reply body with a required type and optional title, status, code, detail, instance and
 * details fields; members left at their defaults are omitted when written.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;
using UnityEngine.Scripting;
using UnityEngine.Purchasing.PaymentProviderService.Http;

namespace UnityEngine.Purchasing.PaymentProviderService.Models
{
    [Preserve]
    [DataContract(Name = "basic-error-response")]
    class BasicErrorResponse
    {
        /// <summary>
        /// Only type has no default, so callers must supply at least that; status and code default
        /// to 0.
        /// </summary>
        [Preserve]
        public BasicErrorResponse(
            string type,
            string title = null,
            int status = default(int),
            int code = default(int),
            string detail = null,
            string instance = null,
            List<object> details = null)
        {
            this.Type = type;
            this.Title = title;
            this.Status = status;
            this.Code = code;
            this.Detail = detail;
            this.Instance = instance;
            // The raw details list is handed to JsonObject.GetNewJsonObjectResponse, so the stored
            // Details list of IDeserializable differs in type from the List<object> parameter.
            this.Details = JsonObject.GetNewJsonObjectResponse(details);
        }

        [Preserve]
        [DataMember(Name = "type", IsRequired = true, EmitDefaultValue = true)]
        
        public string Type
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "title", EmitDefaultValue = false)]
        
        public string Title
        {
            get;
        }

        /// <summary>
        /// With EmitDefaultValue false a status or code of 0 is not written, so 0 and an absent
        /// value cannot be told apart.
        /// </summary>
        [Preserve]
        [DataMember(Name = "status", EmitDefaultValue = false)]
        
        public int Status
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "code", EmitDefaultValue = false)]
        
        public int Code
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "detail", EmitDefaultValue = false)]
        
        public string Detail
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "instance", EmitDefaultValue = false)]
        
        public string Instance
        {
            get;
        }

        [Preserve]
        [DataMember(Name = "details", EmitDefaultValue = false)]
        
        public List<IDeserializable> Details
        {
            get;
        }
    }
}
