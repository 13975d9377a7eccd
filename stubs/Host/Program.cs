// Stands in for the host application: loads the plug-in assembly given first, lets it register its
// document retrievers both ways, and asks each whether it handles each process name given after it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ManicTime;
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using Microsoft.Extensions.DependencyInjection;
using Oblatix.ManicTime.Shared.Plugins;

namespace Host
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			ServiceCollection services = new ServiceCollection();
			ServiceRegistry registry = new ServiceRegistry();
			foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
			{
				if (typeof(IServiceConfigurator).IsAssignableFrom(type))
				{
					((IServiceConfigurator)Activator.CreateInstance(type)).ConfigureServices(services);
				}
				if (type.IsDefined(typeof(PluginAttribute)))
				{
					Activator.CreateInstance(type, registry);
				}
			}
			IEnumerable<IDocumentRetreiver> retrievers = services.BuildServiceProvider().GetServices<IDocumentRetreiver>()
				.Concat(registry.Instances.OfType<IDocumentRetreiver>());
			foreach (IDocumentRetreiver retriever in retrievers)
			{
				foreach (string processName in args.Skip(1))
				{
					string answer;
					try
					{
						answer = retriever.HandlesProcess(new ApplicationInfo { ProcessName = processName }).ToString();
					}
					catch (Exception e)
					{
						answer = e.Message;
					}
					Console.WriteLine($"{retriever.GetType().Name} {processName}: {answer}");
				}
			}
		}
	}
}
