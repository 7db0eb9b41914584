using System.IO;
using System.Threading;
using System.Threading.Tasks;

using dalleTia.Common.Communication;

namespace dalleTia.Common.Commands
{
	/// <summary>
	/// SimplePutResourceCommand is designed to be used for sending information to the plant manager where no visibility to the response data is desired and the response data and input data can be handled as is without XML deserialization.
	/// </summary>
	/// <typeparam name="TRequestParameterType">Type used for a parameter that will be auto serialized using JSON into the request before it is sent out. Since this is likely used for a dedicated type, you need to set ParametersDataContractAssembly to the assembly name or to the full path.</typeparam>
	/// <typeparam name="TResponseParameterType">Type used for a parameter that will be auto deserialized using JSON from the response. Due to its use as a response type, its full ClassName should be used to set ParametersDataContractAssembly.</typeparam>
	public class SimplePutResourceCommand<TRequestParameterType, TResponseParameterType> : RemoteCommand
		where TRequestParameterType : class, new()
		where TResponseParameterType : class, new()
	{
		public override System.Type RequestParameterType
		{
			get
			{
				return typeof(TRequestParameterType);
			}
		}

		public override System.Type ResponseParameterType
		{
			get
			{
				return typeof(TResponseParameterType);
			}
		}

		/// <summary>
		/// Communicate with the remote host. Defined as a virtual, so the inheritor type of SimplePutResourceCommand should define this to match their specifications.
		/// </summary>
		/// <returns>Returns a ResponseType.</returns>
		public virtual TResponseParameterType ExecuteCommand(TRequestParameterType argParameter, Stream argStream)
		{
			// Serialize the parameter object
			string parameterText = argParameter == null ? null : Utils.SerializeObjectToText<TRequestParameterType>(argParameter);
			// The upload is sent without a schema, matching PutResourceCommand.
			string inputSchema = null; // Don't really need a schema because it is written by DataSet.WriteXml in binary format and read by DataSet.ReadXml
			byte[] inputData = null;
			// ToArray sends the whole MemoryStream whatever its Position.
			if (argStream is MemoryStream temp)
			{
				inputData = temp.ToArray();
			}
			else if (argStream != null)
			{
				// A non-memory stream is read from its current position to the end and left
				// consumed.
				using var memoryStream = new MemoryStream();
				argStream.CopyTo(memoryStream);
				inputData = memoryStream.ToArray();
			}

			// Create a remote request
			var remoteRequest = new RemoteRequest()
			{
				Context = Context.DefaultContext,
				CommandName = this.CommandName,
				MessageID = this.MessageID,
				ParameterObjectType = this.RequestParameterType.FullName,
				ParameterObject = parameterText,
				InputSchema = inputSchema,
				InputDataSize = inputData == null ? 0 : inputData.Length,
				InputData = inputData,
			};

			// Send the remote request and receive a response. Will block until response is received.
			RemoteResponse response = PlantManagerCommunicator.ExecuteCommand(remoteRequest);

			// Deserialize the parameter object
			return string.IsNullOrWhiteSpace(response.ParameterObject) ? null : Utils.DeserializeObjectFromText<TResponseParameterType>(response.ParameterObject);
		}

		/// <summary>
		/// Uses Task.Factory to start a task to re-execute the command and return a System.Threading.Task.
		/// </summary>
		/// <param name="argParameter"></param>
		/// <param name="argStream"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public Task<TResponseParameterType> ExecuteCommandAsync(TRequestParameterType argParameter, Stream argStream, CancellationToken cancellationToken)
		{
			// The token is observed only before scheduling; the send itself is not cancellable.
			cancellationToken.ThrowIfCancellationRequested();
			return Task.Factory.StartNew(() => ExecuteCommand(argParameter, argStream), TaskCreationOptions);
		}
	}
}
