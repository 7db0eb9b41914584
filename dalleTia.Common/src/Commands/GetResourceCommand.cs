using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace dalleTia.Common.Commands
{
	/// <summary>
	/// GetResourceCommand is designed to be used for asking the plant manager for information and receiving a parameter and a data set back; it is PutResourceCommand without an input stream.
	/// </summary>
	public class GetResourceCommand<TRequestParameterType, TResponseParameterType, TResponseDataSetType> : PutResourceCommand<TRequestParameterType, TResponseParameterType, TResponseDataSetType>
		where TRequestParameterType : class, new()
		where TResponseParameterType : class, new()
		where TResponseDataSetType : System.Data.DataSet, new()
	{
		public virtual (TResponseParameterType argParameter, Task<TResponseDataSetType> argReadTask) ExecuteCommand(TRequestParameterType argParameter)
		{
			return ExecuteCommand(argParameter, (Stream)null);
		}

		public (TResponseParameterType argParameter, TResponseDataSetType argReadTask) ExecuteCommandWaitDataSet(TRequestParameterType argParameter)
		{
			return ExecuteCommandWaitDataSet(argParameter, (Stream)null);
		}

		public Task<(TResponseParameterType argParameter, Task<TResponseDataSetType> argReadTask)> ExecuteCommandAsync(TRequestParameterType argParameter, CancellationToken cancellationToken)
		{
			return ExecuteCommandAsync(argParameter, null, cancellationToken);
		}

		public Task<(TResponseParameterType argParameter, TResponseDataSetType argReadTask)> ExecuteCommandWaitDataSetAsync(TRequestParameterType argParameter, CancellationToken cancellationToken)
		{
			return ExecuteCommandWaitDataSetAsync(argParameter, null, cancellationToken);
		}
	}
}
