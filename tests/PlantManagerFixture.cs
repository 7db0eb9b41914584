using System.Net;
using System.Net.Sockets;

using dalleTia.Common;
using PlantManager;

namespace dalleTia.Tests;

/// <summary>
/// Runs the plant manager replacement on a free loopback port, on a fresh working copy of its
/// data, and points the client's endpoint at it.
/// </summary>
public sealed class PlantManagerFixture : IDisposable
{
	private readonly PlantServer _Server;

	public PlantManagerFixture()
	{
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();

		string folder = Path.GetDirectoryName(typeof(PlantServer).Assembly.Location);
		WorkingCopy = Path.Combine(Path.GetTempPath(), $"PlantData.{Guid.NewGuid():N}.xml");
		Store = new PlantStore(Path.Combine(folder, "PlantData.xsd"), Path.Combine(folder, "PlantData.xml"), WorkingCopy);
		_Server = new PlantServer($"http://127.0.0.1:{port}/", Store);
		_Server.Start();
		Parameters.PlantManagerEndpointAddress = $"http://127.0.0.1:{port}/";
		// Settings the view models save go to a folder of the tests' own.
		Parameters.ApplicationName = "dalleTia.Tests";
	}

	public PlantStore Store { get; }

	public string WorkingCopy { get; }

	public void Dispose()
	{
		_Server.Dispose();
		File.Delete(WorkingCopy);
		if (Directory.Exists(Utils.ApplicationDataFolder)) Directory.Delete(Utils.ApplicationDataFolder, true);
	}
}

[CollectionDefinition(Name)]
public class PlantManagerCollection : ICollectionFixture<PlantManagerFixture>
{
	public const string Name = "Plant manager";
}
