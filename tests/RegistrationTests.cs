/*
 * Checks the MsProject plug-in's two registration paths: the configurator that fills a Microsoft
 * DI service collection, and the PluginRegistrator constructor that registers with the stub
 * ServiceRegistry, which only records instances in a list.
 */
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using Microsoft.Extensions.DependencyInjection;
using Oblatix.ManicTime.Shared.Plugins;
using Plugins.MsProject;
using Plugins.Visio;
using Xunit;

namespace Tests
{
	public class RegistrationTests
	{
		[Fact]
		public void ConfiguratorRegistersOneSharedRetriever()
		{
			ServiceCollection services = new ServiceCollection();
			new MsProjectPluginServiceConfigurator().ConfigureServices(services);
			ServiceProvider provider = services.BuildServiceProvider();
			IDocumentRetreiver retriever = provider.GetRequiredService<IDocumentRetreiver>();
			Assert.IsType<MsProjectRetriever>(retriever);
			// Both resolutions must return one object, so a transient registration would fail
			// here.
			Assert.Same(retriever, provider.GetRequiredService<IDocumentRetreiver>());
		}

		[Fact]
		public void RegistratorRegistersOneRetrieverWithTheHost()
		{
			ServiceRegistry registry = new ServiceRegistry();
			// Registration happens in the constructor itself, so the created object is discarded.
			new PluginRegistrator(registry);
			// Assert.Single fails on zero or several recorded instances and returns the only one
			// for the type check.
			Assert.IsType<MsProjectRetriever>(Assert.Single(registry.Instances));
		}
	}
}
