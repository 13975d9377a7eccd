// Stand-in for the host application's types that the plug-ins use; the host itself is not here.
using System;
using System.Collections.Generic;
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using Microsoft.Extensions.DependencyInjection;

namespace ManicTime
{
	public interface IServiceConfigurator
	{
		void ConfigureServices(IServiceCollection services);
	}
}

namespace ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking
{
	public interface IDocumentRetreiver
	{
		bool HandlesProcess(ApplicationInfo application);
	}

	public class ApplicationInfo
	{
		public string ProcessName { get; set; }
	}
}

namespace ManicTime.Client.Tracker.Win.EventTracking.Publishers.ApplicationTracking.Handlers.DocumentTracking
{
	public enum DocumentCacheOption
	{
		CacheExceptChecksum
	}

	public class DocumentRetreiverAttribute : Attribute
	{
		public DocumentCacheOption DocumentCacheOption { get; set; }
	}

	public class DocumentInfo
	{
	}

	public abstract class DocumentRetreiverBase : IDocumentRetreiver
	{
		public bool HandlesProcess(ApplicationInfo application)
		{
			return CheckForProcess(application);
		}

		protected abstract bool CheckForProcess(ApplicationInfo application);
	}
}

namespace Oblatix.ManicTime.Shared.Plugins
{
	public class PluginAttribute : Attribute
	{
	}

	public interface IServiceRegistry
	{
		void RegisterInstance<T>(T instance);
	}

	public class ServiceRegistry : IServiceRegistry
	{
		public readonly List<object> Instances = new List<object>();

		public void RegisterInstance<T>(T instance)
		{
			Instances.Add(instance);
		}
	}
}
