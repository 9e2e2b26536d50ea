using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TelviRel.Interop;

namespace PE.EldaZo
{
	/// <summary>
	/// The search engine: it is created here, its events are joined to the window's handlers, and searches
	/// and rebuilds run on their own threads.
	/// </summary>
	public partial class EldaZo
	{
		/// <summary>
		/// Creates the search engine (the stand-in that keeps its knowledge bases beside the settings file)
		/// and joins its events.
		/// </summary>
		private bool initBackend()
		{
			log.Trace();
			telviReler = new TelviRel.StandIn.Engine(Path.GetDirectoryName(settingsFilename));
			connectTelviRelerEvents();
			return true;
		}

		private void connectTelviRelerEvents()
		{
			log.Trace();
			telviReler.OnStartBuildingKnowledgebase += new _IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler(telviReler_OnStartBuildingKnowledgebase);
			telviReler.OnEndBuildingKnowledgebase += new _IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler(telviReler_OnEndBuildingKnowledgebase);
			telviReler.OnStartSearch += new _IApplicationEvents_OnStartSearchEventHandler(telviReler_OnStartSearch);
			telviReler.OnEndSearch += new _IApplicationEvents_OnEndSearchEventHandler(telviReler_OnEndSearch);
			telviReler.OnSettingsChanged += new _IApplicationEvents_OnSettingsChangedEventHandler(telviReler_OnSettingsChanged);
			telviReler.OnStartInitKnowledgebase += new _IApplicationEvents_OnStartInitKnowledgebaseEventHandler(telviReler_OnStartInitKnowledgebase);
			telviReler.OnEndInitKnowledgebase += new _IApplicationEvents_OnEndInitKnowledgebaseEventHandler(telviReler_OnEndInitKnowledgebase);
			telviReler.OnDocumentInfo += new _IApplicationEvents_OnDocumentInfoEventHandler(telviReler_OnDocumentInfo);
			telviReler.OnHandleEvents += new _IApplicationEvents_OnHandleEventsEventHandler(telviReler_OnHandleEvents);
			telviReler.OnStartConvertingKnowledgebase += new _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler(telviReler_OnStartConvertingKnowledgebase);
			telviReler.OnEndConvertingKnowledgebase += new _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler(telviReler_OnEndConvertingKnowledgebase);
			telviReler.OnConversionInfo += new _IApplicationEvents_OnConversionInfoEventHandler(telviReler_OnConversionInfo);
			telviReler.OnKnowledgebaseRenamed += new _IApplicationEvents_OnKnowledgebaseRenamedEventHandler(telviReler_OnKnowledgebaseRenamed);
		}

		private void disconnectTelviRelerEvents()
		{
			log.Trace();
			telviReler.OnStartBuildingKnowledgebase -= new _IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler(telviReler_OnStartBuildingKnowledgebase);
			telviReler.OnEndBuildingKnowledgebase -= new _IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler(telviReler_OnEndBuildingKnowledgebase);
			telviReler.OnStartSearch -= new _IApplicationEvents_OnStartSearchEventHandler(telviReler_OnStartSearch);
			telviReler.OnEndSearch -= new _IApplicationEvents_OnEndSearchEventHandler(telviReler_OnEndSearch);
			telviReler.OnSettingsChanged -= new _IApplicationEvents_OnSettingsChangedEventHandler(telviReler_OnSettingsChanged);
			telviReler.OnStartInitKnowledgebase -= new _IApplicationEvents_OnStartInitKnowledgebaseEventHandler(telviReler_OnStartInitKnowledgebase);
			telviReler.OnEndInitKnowledgebase -= new _IApplicationEvents_OnEndInitKnowledgebaseEventHandler(telviReler_OnEndInitKnowledgebase);
			telviReler.OnDocumentInfo -= new _IApplicationEvents_OnDocumentInfoEventHandler(telviReler_OnDocumentInfo);
			telviReler.OnHandleEvents -= new _IApplicationEvents_OnHandleEventsEventHandler(telviReler_OnHandleEvents);
			telviReler.OnStartConvertingKnowledgebase -= new _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler(telviReler_OnStartConvertingKnowledgebase);
			telviReler.OnEndConvertingKnowledgebase -= new _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler(telviReler_OnEndConvertingKnowledgebase);
			telviReler.OnConversionInfo -= new _IApplicationEvents_OnConversionInfoEventHandler(telviReler_OnConversionInfo);
			telviReler.OnKnowledgebaseRenamed -= new _IApplicationEvents_OnKnowledgebaseRenamedEventHandler(telviReler_OnKnowledgebaseRenamed);
		}

		/// <summary>
		/// The server has finished building the knowledge base: the window leaves refreshing mode.
		/// </summary>
		private void telviReler_OnEndBuildingKnowledgebase(string Knowledgebase)
		{
			log.Trace();
			if (this.InvokeRequired) // telviReler methods start extra threads!
				BeginInvoke(new MethodInvoker(endBuildKnowledgebase));
			else
				endBuildKnowledgebase();
		}

		/// <summary>
		/// The server starts loading a knowledge base: the window waits until it is ready.
		/// </summary>
		private void startInitKnowledgebaseInvoker()
		{
			log.Trace();
			Cursor = Cursors.WaitCursor;
			switchActivationMode(true);
		}

		/// <summary>
		/// The server has converted a knowledge base: the window is usable again.
		/// </summary>
		private void endConvertingKnowledgebase(string knowledgebase)
		{
			log.Trace();
			conversionInProgress = false;
			Cursor = Cursors.Default;
			switchActivationMode(false);
			showProgressBar(false);
			showStatusBarLeft(rm.GetString("IDS_READY"));
		}

		/// <summary>
		/// Runs on tdSearch: asks the server with the search settings and the filter panel's expression,
		/// then shows the hits.
		/// </summary>
		private void doSearch()
		{
			log.Trace();
			PEQuery query = new TelviRel.StandIn.Query();
			query.Text = settings.SearchText;
			query.Mode = (int)settings.AccessMode;
			query.MinRelevance = settings.MinRelevance;
			query.MaxResults = settings.MaxResults;
			query.InResults = settings.InResults;
			query.Attributes = (string)Invoke(new Func<string>(attributesControl.BuildAttributeSearchExpression));
			telviReler.Search(settings.SelectedKnowledgebase, query, ref peResults);
			Invoke(new MethodInvoker(fillGuiWithResults));
		}

		private void fillGuiWithResults()
		{
			log.Trace();
			results = new ResultSet();
			results.PeResults = peResults;
			dirtyData = false;
			results.HotTextLength = settings.HottextSize;
			resultListControl.ResultsPE = results;
			float[] relevances = new float[peResults.Count];
			for (int i = 0; i < relevances.Length; i++)
				relevances[i] = peResults.get(i).Relevance;
			chartControl.SetData(relevances);
			fillGuiWithRelevantWords();
			mbiReport.Enabled = peResults.Count > 0;
		}

		/// <summary>
		/// Builds or updates the selected knowledge base on tdRebuildKnowledgebase.
		/// </summary>
		private void startRefreshingKnowledgebase()
		{
			log.Trace();
			switchRefreshingMode(true);
			tdRebuildKnowledgebase = new Thread(new ThreadStart(rebuildKnowledgebase));
			tdRebuildKnowledgebase.CurrentCulture = tdRebuildKnowledgebase.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;
			tdRebuildKnowledgebase.Start();
		}
	}
}
