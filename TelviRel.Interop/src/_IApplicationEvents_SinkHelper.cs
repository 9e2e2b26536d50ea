/*
 * Receives the COM source's event calls and forwards each one to at most one .NET delegate. The
 * provider creates one helper per subscription, sets one delegate field and the cookie from
 * Advise, then advises it. Whichever method the source calls forwards only when its own field is
 * set.
 */
using System.Runtime.InteropServices;

namespace TelviRel.Interop
{
	/// <summary>
	/// With no class interface generated, COM callers reach this object only through the
	/// _IApplicationEvents interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IApplicationEvents_SinkHelper : _IApplicationEvents
	{
		/// <summary>
		/// Public so the provider can assign and compare these fields. The provider sets exactly
		/// one of them per helper.
		/// </summary>
		public _IApplicationEvents_OnKnowledgebaseRenamedEventHandler m_OnKnowledgebaseRenamedDelegate;

		public _IApplicationEvents_OnConversionInfoEventHandler m_OnConversionInfoDelegate;

		public _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler m_OnEndConvertingKnowledgebaseDelegate;

		public _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler m_OnStartConvertingKnowledgebaseDelegate;

		public _IApplicationEvents_OnHandleEventsEventHandler m_OnHandleEventsDelegate;

		public _IApplicationEvents_OnDocumentInfoEventHandler m_OnDocumentInfoDelegate;

		public _IApplicationEvents_OnEndInitKnowledgebaseEventHandler m_OnEndInitKnowledgebaseDelegate;

		public _IApplicationEvents_OnStartInitKnowledgebaseEventHandler m_OnStartInitKnowledgebaseDelegate;

		public _IApplicationEvents_OnSettingsChangedEventHandler m_OnSettingsChangedDelegate;

		public _IApplicationEvents_OnEndSearchEventHandler m_OnEndSearchDelegate;

		public _IApplicationEvents_OnStartSearchEventHandler m_OnStartSearchDelegate;

		public _IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler m_OnEndBuildingKnowledgebaseDelegate;

		public _IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler m_OnStartBuildingKnowledgebaseDelegate;

		/// <summary>
		/// Registration cookie returned by Advise. The provider stores it here and passes it back
		/// to Unadvise on removal.
		/// </summary>
		public int m_dwCookie;

		public void OnKnowledgebaseRenamed(string oldName, string newName)
		{
			// A null field means this helper serves another event, so the call is ignored.
			if (this.m_OnKnowledgebaseRenamedDelegate != null)
			{
				this.m_OnKnowledgebaseRenamedDelegate.Invoke(oldName, newName);
				return;
			}
		}

		public void OnConversionInfo(int current, int total)
		{
			if (this.m_OnConversionInfoDelegate != null)
			{
				this.m_OnConversionInfoDelegate.Invoke(current, total);
				return;
			}
		}

		public void OnEndConvertingKnowledgebase(string knowledgebase)
		{
			if (this.m_OnEndConvertingKnowledgebaseDelegate != null)
			{
				this.m_OnEndConvertingKnowledgebaseDelegate.Invoke(knowledgebase);
				return;
			}
		}

		/// <summary>
		/// result is passed by reference, so a value the handler writes goes back to the COM
		/// caller. With no handler, the caller's value comes back unchanged.
		/// </summary>
		public void OnStartConvertingKnowledgebase(string knowledgebase, ref int result)
		{
			if (this.m_OnStartConvertingKnowledgebaseDelegate != null)
			{
				this.m_OnStartConvertingKnowledgebaseDelegate.Invoke(knowledgebase, ref result);
				return;
			}
		}

		public void OnHandleEvents()
		{
			if (this.m_OnHandleEventsDelegate != null)
			{
				this.m_OnHandleEventsDelegate.Invoke();
				return;
			}
		}

		/// <summary>
		/// The four values pass straight through to the handler. result behaves as in
		/// OnStartConvertingKnowledgebase.
		/// </summary>
		public void OnDocumentInfo(string document, int first, int second, int third, ref int result)
		{
			if (this.m_OnDocumentInfoDelegate != null)
			{
				this.m_OnDocumentInfoDelegate.Invoke(document, first, second, third, ref result);
				return;
			}
		}

		public void OnEndInitKnowledgebase(string knowledgebase)
		{
			if (this.m_OnEndInitKnowledgebaseDelegate != null)
			{
				this.m_OnEndInitKnowledgebaseDelegate.Invoke(knowledgebase);
				return;
			}
		}

		public void OnStartInitKnowledgebase(string knowledgebase)
		{
			if (this.m_OnStartInitKnowledgebaseDelegate != null)
			{
				this.m_OnStartInitKnowledgebaseDelegate.Invoke(knowledgebase);
				return;
			}
		}

		public void OnSettingsChanged()
		{
			if (this.m_OnSettingsChangedDelegate != null)
			{
				this.m_OnSettingsChangedDelegate.Invoke();
				return;
			}
		}

		public void OnEndSearch(string knowledgebase, string query)
		{
			if (this.m_OnEndSearchDelegate != null)
			{
				this.m_OnEndSearchDelegate.Invoke(knowledgebase, query);
				return;
			}
		}

		public void OnStartSearch(string knowledgebase, string query)
		{
			if (this.m_OnStartSearchDelegate != null)
			{
				this.m_OnStartSearchDelegate.Invoke(knowledgebase, query);
				return;
			}
		}

		public void OnEndBuildingKnowledgebase(string knowledgebase)
		{
			if (this.m_OnEndBuildingKnowledgebaseDelegate != null)
			{
				this.m_OnEndBuildingKnowledgebaseDelegate.Invoke(knowledgebase);
				return;
			}
		}

		public void OnStartBuildingKnowledgebase(string knowledgebase)
		{
			if (this.m_OnStartBuildingKnowledgebaseDelegate != null)
			{
				this.m_OnStartBuildingKnowledgebaseDelegate.Invoke(knowledgebase);
				return;
			}
		}

		/// <summary>
		/// Internal, so only this assembly creates sinks. Every field starts at zero or null until
		/// the provider fills in one delegate and the cookie.
		/// </summary>
		internal _IApplicationEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnKnowledgebaseRenamedDelegate = null;
			this.m_OnConversionInfoDelegate = null;
			this.m_OnEndConvertingKnowledgebaseDelegate = null;
			this.m_OnStartConvertingKnowledgebaseDelegate = null;
			this.m_OnHandleEventsDelegate = null;
			this.m_OnDocumentInfoDelegate = null;
			this.m_OnEndInitKnowledgebaseDelegate = null;
			this.m_OnStartInitKnowledgebaseDelegate = null;
			this.m_OnSettingsChangedDelegate = null;
			this.m_OnEndSearchDelegate = null;
			this.m_OnStartSearchDelegate = null;
			this.m_OnEndBuildingKnowledgebaseDelegate = null;
			this.m_OnStartBuildingKnowledgebaseDelegate = null;
		}
	}
}
