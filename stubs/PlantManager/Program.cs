// Stand-in: a small working replacement of the plant manager server, the one server the client
// talks to. It listens on the address given on its command line, takes the client's
// RemoteRequest, dispatches on CommandName to one handler per command and keeps its data in
// DataSet tables read from PlantData.xml (typed by PlantData.xsd) and written to a working copy
// on change. Usage: PlantManager.exe [prefix, default http://127.0.0.1:8765/] [working copy].

namespace PlantManager
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8765/";
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			string workingCopy = args.Length > 1 ? args[1] : Path.Combine(folder, "PlantData.work.xml");

			var store = new PlantStore(Path.Combine(folder, "PlantData.xsd"), Path.Combine(folder, "PlantData.xml"), workingCopy);
			using var server = new PlantServer(prefix, store);
			server.Start();
			Console.WriteLine($"Plant manager listening on {prefix}, data in {store.WorkingCopy}");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
