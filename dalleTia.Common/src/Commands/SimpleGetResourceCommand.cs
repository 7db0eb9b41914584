using System.Threading;
using System.Threading.Tasks;

using dalleTia.Common.Communication;

namespace dalleTia.Common.Commands
{
	/// <summary>
	/// A somewhat simplified GetResourceCommand is designed to be used for sending a simple message to the plant manager and receiving a simple byte[] outputData back.
	/// Allows the parameter object to be simplified and the stripping of the data set as that data is going to be sent/received in the byte[] as is.
	/// </summary>
	/// <typeparam name="TRequestParameterType">Type used for a parameter that will be auto serialized using JSON into the request before it is sent out. Since this is likely used for a dedicated type, you need to set ParametersDataContractAssembly to the assembly name or to the full path.</typeparam>
	/// <typeparam name="TResponseParameterType">Type used for a parameter that will be auto deserialized using JSON from the response. Due to its use as a response type, its full ClassName should be used to set ParametersDataContractAssembly.</typeparam>
	public class SimpleGetResourceCommand<TRequestParameterType, TResponseParameterType> : RemoteCommand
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
		/// Communicate with the remote host. Defined as a virtual, so the inheritor type of SimpleGetResourceCommand should define this to match their specifications.
		/// </summary>
		/// <returns>Returns a ResponseType.</returns>
		public virtual (TResponseParameterType argParameter, byte[] outputData) ExecuteCommand(TRequestParameterType argParameter)
		{
			// Serialize the parameter object
			string parameterText = argParameter == null ? null : Utils.SerializeObjectToText<TRequestParameterType>(argParameter);
			// Create a remote request
			var remoteRequest = new RemoteRequest()
			{
				Context = Context.DefaultContext,
				CommandName = this.CommandName,
				MessageID = this.MessageID,
				ParameterObjectType = this.RequestParameterType.FullName,
				ParameterObject = parameterText,
				InputData = null,
			};

			// Send the remote request and receive a response. Will block until response is received.
			RemoteResponse response = PlantManagerCommunicator.ExecuteCommand(remoteRequest);

			// Deserialize the parameter object
			TResponseParameterType parameter = string.IsNullOrWhiteSpace(response.ParameterObject) ? null : Utils.DeserializeObjectFromText<TResponseParameterType>(response.ParameterObject);

			// Output bytes are returned as received, with no XML parsing; the array may be null
			// when the reply has no data.
			return (parameter, response.OutputData);
		}

		/// <summary>
		/// Uses Task.Factory to start a task to re-execute the command and return a System.Threading.Task.
		/// </summary>
		/// <param name="argParameter"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public Task<(TResponseParameterType argParameter, byte[] outputData)> ExecuteCommandAsync(TRequestParameterType argParameter, CancellationToken cancellationToken)
		{
			// Cancellation is checked only once, before the task is started.
			cancellationToken.ThrowIfCancellationRequested();
			return Task.Factory.StartNew(() => this.ExecuteCommand(argParameter), this.TaskCreationOptions);
		}
	}
}
