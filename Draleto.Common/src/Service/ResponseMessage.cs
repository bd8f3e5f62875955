/*
 * Response envelopes for the service contract, each carrying a success flag and an error message.
 * Typed variants add a Value.
 */
using System.Runtime.Serialization;

namespace Draleto.Common.Service
{
	[DataContract]
	public abstract class ResponseMessage
	{
		[DataMember]
		public bool Success { get; set; }

		[DataMember]
		public string ErrorMessage { get; set; }
	}

	[DataContract]
	public class ResponseMessage<T> : ResponseMessage
	{
		[DataMember]
		public T Value { get; set; }
	}

	[DataContract]
	public class BoolResponse : ResponseMessage<bool> { }

	[DataContract]
	public class IntResponse : ResponseMessage<int> { }

	[DataContract]
	public class BlobResponse : ResponseMessage<byte[]> { }

	[DataContract]
	public class VoidResponse : ResponseMessage { }

	[DataContract]
	public class StringResponse : ResponseMessage<string> { }

	[DataContract]
	public class DateTimeReturnMessage : ResponseMessage<System.DateTime> { }
}
