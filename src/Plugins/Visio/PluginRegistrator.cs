/*
 * Registers one retriever under the document-retriever interface through the service registry
 * given to the plugin constructor.
 */
using Oblatix.ManicTime.Shared.Plugins;
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using Plugins.MsProject;

namespace Plugins.Visio
{
    [Plugin]
    public class PluginRegistrator
    {
        public PluginRegistrator(IServiceRegistry serviceRegistry)
        {
            // This runs once for each plugin instance constructed.
            serviceRegistry.RegisterInstance<IDocumentRetreiver>(new MsProjectRetriever());
        }
    }
}
