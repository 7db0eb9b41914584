using System.Runtime.Serialization;

namespace dalleTia.Common.Communication
{
	/// <summary>
	/// A command sent to the plant manager, which dispatches on CommandName.
	/// </summary>
	[DataContract(Namespace = "http://plant.beltevel.com/")]
	public class RemoteRequest
	{
		[DataMember]
		public Context Context { get; set; }

		[DataMember]
		public string CommandName { get; set; }

		[DataMember]
		public Guid MessageID { get; set; }

		/// <summary>
		/// Full name of the parameter's type.
		/// </summary>
		[DataMember]
		public string ParameterObjectType { get; set; }

		/// <summary>
		/// The parameter as JSON text.
		/// </summary>
		[DataMember]
		public string ParameterObject { get; set; }

		[DataMember]
		public string InputSchema { get; set; }

		[DataMember]
		public int InputDataSize { get; set; }

		[DataMember]
		public byte[] InputData { get; set; }
	}
}
