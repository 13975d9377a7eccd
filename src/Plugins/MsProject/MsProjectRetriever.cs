/*
 * Supplies a document retriever for the tracker whose one shown behavior is process matching:
 * CheckForProcess accepts an application only when its process name equals string resource 8830.
 */
using System;
using System.Collections.Generic;
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using ManicTime.Client.Tracker.Win.EventTracking.Publishers.ApplicationTracking.Handlers.DocumentTracking;

namespace Plugins.MsProject
{
	[DocumentRetreiver(DocumentCacheOption = DocumentCacheOption.CacheExceptChecksum)]
	public class MsProjectRetriever : DocumentRetreiverBase
	{
		public MsProjectRetriever() { }

		private readonly Dictionary<string, DocumentInfo> _cache = new Dictionary<string, DocumentInfo>();
		#region COMMapping
		const UInt32 RPC_E_SERVERCALL_RETRYLATER = 0x8001010A;
		#endregion
	
		protected override bool CheckForProcess(ApplicationInfo application)
		{
			// The comparison ignores case using the current culture's rules, so the match can vary
			// with the user's locale.
			return string.Equals(application.ProcessName, StringResources.GetString(8830), StringComparison.CurrentCultureIgnoreCase);
		}
	}
}
