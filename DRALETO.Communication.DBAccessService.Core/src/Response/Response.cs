/*
 * Generic response wrapper carrying an error flag, a timestamp and a list of values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DRALETO.Communication.DBAccessService.Core.Response
{
    [DataContract]
    public class BaseResponse<T>
    {
        [DataMember]
        public bool Error { get; set; }

        /// <summary>
        /// These initializers run only for new instances, so a received response that lacks Value
        /// keeps it null.
        /// </summary>
        [DataMember] public DateTime LastUpdate { get; set; } = DateTime.Now; 

        [DataMember]
        public List<T> Value { get; set; } = new List<T>();
    }

    public class DeviceTokenResponse
    {
        public bool Response { get; set; }

        public string Message { get; set; }
    }
}
