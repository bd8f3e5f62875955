/*
 * Exception for a likely block by the WAF. Its constructors build the message from the request URL
 * and, when given, the response content, and the protected constructor lets the [Serializable]
 * type be rebuilt from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace Draleto.Common.Mobile.Code
{
    [Serializable]
    internal class WAFMessageException : Exception
    {
        public WAFMessageException() { }
        
        public WAFMessageException(string url, string content) : base("Errore probabile blocco del WAF: URL [" + url + "] CONTENT [" + content + "]") { }
        
        public WAFMessageException(string url) : base("Errore probabile blocco del WAF: URL [" + url + "]") { }
        
        public WAFMessageException(string message, Exception innerException) : base(message, innerException) { }
        
        protected WAFMessageException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
