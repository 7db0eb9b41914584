/*
 * Base of every command class shown: type and name members default to null for subclasses to
 * override, each instance gets a fresh MessageID, and IsLongRunning chooses the task options.
 */
using System;
using System.Threading.Tasks;

namespace dalleTia.Common.Commands;

public class RemoteCommand
{
	public virtual Type RequestParameterType => null;
	public virtual Type ResponseParameterType => null;
	public virtual Type RequestDataSetType => null;
	public virtual Type ResponseDataSetType => null;
	public virtual string CommandName => null;
	public Guid MessageID { get; set; } = Guid.NewGuid();
	public virtual bool IsLongRunning => false;

	public virtual TaskCreationOptions TaskCreationOptions
	{
		get
		{
			return this.IsLongRunning ? TaskCreationOptions.LongRunning : TaskCreationOptions.None;
		}
	}
}
