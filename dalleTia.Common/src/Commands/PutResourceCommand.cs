using System.IO;
using System.Threading;
using System.Threading.Tasks;

using dalleTia.Common.Communication;

namespace dalleTia.Common.Commands
{
	/// <summary>
	/// PutResourceCommand is designed to be used for sending information to the plant manager, e.g. saving lookup tables, and receiving a response back but with the added caveat that an input stream can be passed along.
	/// </summary>
	/// <typeparam name="TRequestParameterType">Type used for a parameter that will be auto serialized using JSON into the request before it is sent out. Since this is likely used for a dedicated type, you need to set ParametersDataContractAssembly to the assembly name or to the full path.</typeparam>
	/// <typeparam name="TResponseParameterType">Type used for a parameter that will be auto deserialized using JSON from the response. Due to its use as a response type, its full ClassName should be used to set ParametersDataContractAssembly.</typeparam>
	/// <typeparam name="TResponseDataSetType">Type used for the data set contained in the response. Due to its use as a response type, its full ClassName should be used to set OutputDataDataContractAssembly. If the use in only for a plain DataSet, the OutputDataDataContractAssembly can remain null.</typeparam>
	public class PutResourceCommand<TRequestParameterType, TResponseParameterType, TResponseDataSetType> : RemoteCommand
		where TRequestParameterType : class, new()
		where TResponseParameterType : class, new()
		where TResponseDataSetType : System.Data.DataSet, new()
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

		public override System.Type ResponseDataSetType
		{
			get
			{
				return typeof(TResponseDataSetType);
			}
		}

		/// <summary>
		/// Communicate with the remote host. Defined as a virtual, so the inheritor type of PutResourceCommand should define this to match their specifications.
		/// </summary>
		/// <returns>Returns a ResponseType.</returns>
		public virtual (TResponseParameterType argParameter, Task<TResponseDataSetType> argReadTask) ExecuteCommand(TRequestParameterType argParameter, Stream argStream)
		{
			// Serialize the parameter object
			string parameterText = argParameter == null ? null : Utils.SerializeObjectToText<TRequestParameterType>(argParameter);
			// No schema travels with the upload, so the receiver must read the bytes without an
			// inline schema from this side.
			string inputSchema = null; // Don't really need a schema because it is written by DataSet.WriteXml in binary format and read by DataSet.ReadXml
			byte[] inputData = null;
			// A MemoryStream is copied with ToArray, which returns its whole contents regardless
			// of Position, so a caller's seek does not trim what is sent.
			if (argStream is MemoryStream temp)
			{
				inputData = temp.ToArray();
			}
			else if (argStream != null)
			{
				// Any other stream is copied from its current position to the end; a non-seekable
				// stream is consumed and cannot be resent by the caller.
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
			TResponseParameterType parameter = string.IsNullOrWhiteSpace(response.ParameterObject) ? null : Utils.DeserializeObjectFromText<TResponseParameterType>(response.ParameterObject);

			// Start a task to deserialize the data
			var readTask = Task.Factory.StartNew(() =>
			{
				// An empty dataset of the requested type is returned when the reply carries no
				// output data, so callers never get null from the task.
				var dataSet = new TResponseDataSetType();
				if (response.OutputData != null)
				{
					using var responseStream = new MemoryStream(response.OutputData, false);

					// Only a plain DataSet takes the inline schema from the reply; a typed dataset
					// keeps its compiled schema and ignores the one sent, so columns unknown to it
					// are dropped.
					dataSet.ReadXml(
						responseStream,
						typeof(TResponseDataSetType) == typeof(System.Data.DataSet) ?
							System.Data.XmlReadMode.ReadSchema :
							System.Data.XmlReadMode.IgnoreSchema
				   );
				}
				return dataSet;
			}, TaskCreationOptions.None);

			// The parameter is ready at once while the dataset is still being parsed; callers must
			// await the task before touching the data, and any parse error surfaces there.
			return (parameter, readTask);
		}

		/// <summary> Simplified method that will not return until the task has completed receiving the DataSetType.</summary>
		/// <param name="argParameter"></param>
		/// <param name="argStream"></param>
		public (TResponseParameterType argParameter, TResponseDataSetType argReadTask) ExecuteCommandWaitDataSet(TRequestParameterType argParameter, Stream argStream)
		{
			// The request and response exchange has already finished here; only the XML parse is
			// waited on.
			var (parameter, readTask) = ExecuteCommand(argParameter, argStream);
			// Wait rethrows a parse failure wrapped in an AggregateException.
			readTask.Wait();
			return (parameter, readTask.Result);
		}

		/// <summary>
		/// Uses Task.Factory to start a task to re-execute the command and return a System.Threading.Task.
		/// </summary>
		public Task<(TResponseParameterType argParameter, Task<TResponseDataSetType> argReadTask)> ExecuteCommandAsync(TRequestParameterType argParameter, Stream argStream, CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();
			// The token is checked only before the task starts; once sent, the blocking exchange
			// is not cancelled. The token is not passed to StartNew either.
			return Task.Factory.StartNew(() => ExecuteCommand(argParameter, argStream), this.TaskCreationOptions);
		}

		public Task<(TResponseParameterType argParameter, TResponseDataSetType argReadTask)> ExecuteCommandWaitDataSetAsync(TRequestParameterType argParameter, Stream argStream, CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();
			// Same cancellation rule as above: a request already under way runs to completion.
			return Task.Factory.StartNew(() => ExecuteCommandWaitDataSet(argParameter, argStream), this.TaskCreationOptions);
		}
	}
}
