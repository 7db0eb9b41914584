/*
 * Runs one login round trip through the command layer and expects the returned session to carry
 * the user's full name and a non-empty ID, and that same ID to become the default context's
 * session.
 */
using dalleTia.Client.Model.Commands.Startup;
using dalleTia.Common.Communication;

namespace dalleTia.Tests;

[Collection(PlantManagerCollection.Name)]
public class CommunicatorTests
{
	public CommunicatorTests(PlantManagerFixture fixture) { }

	[Fact]
	public void LoginRoundTripOpensSessionInDefaultContext()
	{
		var response = new LoginCommand().ExecuteCommand(new LoginCommand.Request { UserName = "jsmith" });

		Assert.Equal("John Smith", response.FullName);
		Assert.NotEqual(Guid.Empty, response.SessionID);
		Assert.Equal(response.SessionID, Context.DefaultContext.SessionID);
	}
}
