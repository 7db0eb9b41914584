namespace dalleTia.Common
{
	/// <summary>
	/// Runs onStart at once and onEnd when disposed, so a using block brackets the work.
	/// </summary>
	public class WaitProcessing : IDisposable
	{
		private Action _OnEnd;

		public WaitProcessing(Action onStart, Action onEnd)
		{
			_OnEnd = onEnd;
			onStart?.Invoke();
		}

		public void Dispose()
		{
			var onEnd = _OnEnd;
			_OnEnd = null;
			onEnd?.Invoke();
		}
	}
}
