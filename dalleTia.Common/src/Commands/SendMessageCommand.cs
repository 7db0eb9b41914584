using System.Threading;
using System.Threading.Tasks;

using dalleTia.Common.Communication;

namespace dalleTia.Common.Commands
{
	/// <summary>
	/// SendMessageCommand is designed to be used for sending information to the plant manager and receiving a response back without a data set.
	/// </summary>
	/// <typeparam name="TRequestParameterType">Type used for a parameter that will be auto serialized using JSON into the request before it is sent out. Since this is likely used for a dedicated type, you need to set ParametersDataContractAssembly to the assembly name or to the full path.</typeparam>
	/// <typeparam name="TResponseParameterType">Type used for a parameter that will be auto deserialized using JSON from the response. Due to its use as a response type, its full ClassName should be used to set ParametersDataContractAssembly.</typeparam>
	public class SendMessageCommand<TRequestParameterType, TResponseParameterType> : RemoteCommand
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
		/// Communicate with the remote host. Defined as a virtual, so the inheritor type of SendMessageCommand should define this to match their specifications.
		/// </summary>
		/// <param name="arg"></param>
		/// <returns>Returns a ResponseType.</returns>
		public virtual TResponseParameterType ExecuteCommand(TRequestParameterType arg)
		{
			// Serialize the parameter object
			var parameterText = Utils.SerializeObjectToText(arg);
			// Create a remote request
			var remoteRequest = new RemoteRequest()
			{
				Context = Context.DefaultContext,
				CommandName = this.CommandName,
				MessageID = this.MessageID,
				ParameterObjectType = this.RequestParameterType.FullName,
				ParameterObject = parameterText,
				InputSchema = null,
				InputDataSize = 0,
				InputData = null,
			};
			// Send the remote request and receive a response. Will block until response is received.
			RemoteResponse response = PlantManagerCommunicator.ExecuteCommand(remoteRequest);
			// Deserialize the parameter object
			return string.IsNullOrWhiteSpace(response.ParameterObject) ? null : Utils.DeserializeObjectFromText<TResponseParameterType>(response.ParameterObject);
		}

		/// <summary>
		/// Uses Task.Factory to start a task to re-execute the command and return a System.Threading.Task.
		/// </summary>
		/// <param name="arg"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public Task<TResponseParameterType> ExecuteCommandAsync(TRequestParameterType arg, CancellationToken cancellationToken)
		{
			// Cancellation is honoured only before the request is started.
			cancellationToken.ThrowIfCancellationRequested();
			return Task.Factory.StartNew(() => this.ExecuteCommand(arg), this.TaskCreationOptions);
		}
	}
}
