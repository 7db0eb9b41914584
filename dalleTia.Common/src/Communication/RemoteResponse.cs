using System.Runtime.Serialization;

namespace dalleTia.Common.Communication
{
	/// <summary>
	/// The plant manager's answer to a RemoteRequest.
	/// </summary>
	[DataContract(Namespace = "http://plant.beltevel.com/")]
	public class RemoteResponse
	{
		/// <summary>
		/// The answer's parameter as JSON text; null or blank when there is none.
		/// </summary>
		[DataMember]
		public string ParameterObject { get; set; }

		/// <summary>
		/// DataSet XML (written with its schema); null when the answer has no data.
		/// </summary>
		[DataMember]
		public byte[] OutputData { get; set; }
	}
}
