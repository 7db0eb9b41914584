// Stand-in part of the plant manager replacement: the HTTP listener and the dispatch.
using System.Data;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;

using dalleTia.Common.Communication;

namespace PlantManager
{
	/// <summary>
	/// Marks a static handler method, (CommandContext) => RemoteResponse, for one command name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class CommandAttribute : Attribute
	{
		public CommandAttribute(string commandName) => CommandName = commandName;

		public string CommandName { get; }
	}

	/// <summary>
	/// Takes requests posted to {prefix}ExecuteCommand and answers each with its handler's
	/// response; a handler's exception goes back as HTTP 500 with its message.
	/// </summary>
	public class PlantServer : IDisposable
	{
		private readonly HttpListener _Listener = new HttpListener();
		private readonly PlantStore _Store;
		private readonly Dictionary<string, Func<CommandContext, RemoteResponse>> _Handlers;

		public PlantServer(string prefix, PlantStore store)
		{
			_Store = store;
			_Listener.Prefixes.Add(prefix);
			_Handlers = typeof(PlantServer).Assembly.GetTypes()
				.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
				.SelectMany(m => m.GetCustomAttributes<CommandAttribute>().Select(a => (a.CommandName, Method: m)))
				.ToDictionary(h => h.CommandName, h => (Func<CommandContext, RemoteResponse>)Delegate.CreateDelegate(typeof(Func<CommandContext, RemoteResponse>), h.Method));
		}

		public void Start()
		{
			_Listener.Start();
			new Thread(Listen) { IsBackground = true }.Start();
		}

		private void Listen()
		{
			while (_Listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = _Listener.GetContext();
				}
				catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Answer(context));
			}
		}

		private void Answer(HttpListenerContext context)
		{
			try
			{
				if (context.Request.HttpMethod == "GET")
				{
					// A page's link (Image URL): the page file's bytes.
					byte[] file;
					lock (_Store) file = Handlers.ImageHandlers.PageFile(_Store, Uri.UnescapeDataString(context.Request.Url.AbsolutePath));
					context.Response.OutputStream.Write(file, 0, file.Length);
					return;
				}
				var request = (RemoteRequest)new DataContractSerializer(typeof(RemoteRequest)).ReadObject(context.Request.InputStream);
				if (!_Handlers.TryGetValue(request.CommandName ?? string.Empty, out var handler))
				{
					throw new InvalidOperationException($"Unknown command '{request.CommandName}'.");
				}

				RemoteResponse response;
				lock (_Store)
				{
					response = handler(new CommandContext(request, _Store));
				}
				Console.WriteLine($"{request.CommandName}: ok");
				context.Response.ContentType = "application/xml; charset=utf-8";
				new DataContractSerializer(typeof(RemoteResponse)).WriteObject(context.Response.OutputStream, response);
			}
			catch (Exception ex)
			{
				var error = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
				Console.WriteLine($"error: {error.Message}");
				context.Response.StatusCode = 500;
				context.Response.ContentType = "text/plain; charset=utf-8";
				var bytes = System.Text.Encoding.UTF8.GetBytes(error.Message);
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			}
			finally
			{
				context.Response.Close();
			}
		}

		public void Dispose()
		{
			_Listener.Close();
		}
	}
}
