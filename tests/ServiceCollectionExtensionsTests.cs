/*
 * Checks that registration binds the SignSettings section into exactly one registered instance.
 */
#:package Microsoft.Extensions.Configuration@10.0.0
#:package xunit.v3@3.2.2
#:project ../src
using System.Linq;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.SignService.Business.Configs;
using Xunit;

namespace GALREVAN.SignService.Tests
{
	public class ServiceCollectionExtensionsTests
	{
		[Fact]
		public void RegistersBoundSignSettings()
		{
			// The colon in the key puts Provider inside the SignSettings section.
			var configuration = new ConfigurationManager { ["SignSettings:Provider"] = "VNPT" };
			var services = new ServiceCollection().RegisterSignIntegrationComponents(configuration);
			// Single throws if there are zero or several such registrations, and
			// ImplementationInstance is set only for instance registrations.
			var signSettings = (SignSettings)services.Single(d => d.ServiceType == typeof(SignSettings)).ImplementationInstance;
			Assert.Equal("VNPT", signSettings.Provider);
		}
	}
}
