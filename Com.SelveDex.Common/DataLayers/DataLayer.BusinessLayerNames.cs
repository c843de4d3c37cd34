namespace Com.SelveDex.Common.DataLayers
{
	/// <summary>
	/// The names under which the business layers reach registered stores whose interface does not
	/// carry every member they call. Each name hands back one of the stores built in the constructor.
	/// </summary>
	public partial class DataLayer
	{
		/// <summary>
		/// The workflow store (cache over WorkflowSeqStore) with the members that IWorkflowSeqDao lacks.
		/// </summary>
		internal WorkflowSeqCache WorkFlowSeqDL() { return (WorkflowSeqCache)m_workflowSeqDao; }

		private NotificationSetDataAccess m_notificationSetData;

		/// <summary>
		/// The notification-set store itself (the registered INotificationSetDao is its cache), for
		/// the removal of one set by id.
		/// </summary>
		internal NotificationSetDataAccess NotificationSetData
		{
			get
			{
				if (m_notificationSetData == null)
					m_notificationSetData = new NotificationSetDataAccess(this);
				return m_notificationSetData;
			}
		}

		private PersonSettingDataAccess m_personSettingDL;

		/// <summary>
		/// The settings of the persons (PersonSettingBL).
		/// </summary>
		internal PersonSettingDataAccess PersonSettingDL
		{
			get
			{
				if (m_personSettingDL == null)
					m_personSettingDL = new PersonSettingDataAccess(this);
				return m_personSettingDL;
			}
		}

		private DocumentationDataAccess m_documentationDL;

		/// <summary>
		/// The documentation texts of the objects (DocumentationBL).
		/// </summary>
		internal DocumentationDataAccess DocumentationDL
		{
			get
			{
				if (m_documentationDL == null)
					m_documentationDL = new DocumentationDataAccess(this);
				return m_documentationDL;
			}
		}

		private SequenceDataAccess m_sequenceDL;

		/// <summary>
		/// The counters of the sequences (SequenceBL).
		/// </summary>
		internal SequenceDataAccess SequenceDL
		{
			get
			{
				if (m_sequenceDL == null)
					m_sequenceDL = new SequenceDataAccess(this);
				return m_sequenceDL;
			}
		}

		private TimeLinkDataAccess m_timeLinkDL;

		/// <summary>
		/// The links valid for a time (TimeLinkBL).
		/// </summary>
		internal TimeLinkDataAccess TimeLinkDL
		{
			get
			{
				if (m_timeLinkDL == null)
					m_timeLinkDL = new TimeLinkDataAccess(this);
				return m_timeLinkDL;
			}
		}

		/// <summary>
		/// The script-block store (cache over ScriptBlockDataLayer) with the members that
		/// IScriptBlockDao lacks.
		/// </summary>
		internal ScriptBlockCache ScriptBlockDL { get { return (ScriptBlockCache)m_scriptBlockDao; } }

		private ExportColumnDataAccess m_exportColumnData;

		/// <summary>
		/// The columns of the exports one by one (ExportColumnBL).
		/// </summary>
		internal ExportColumnDataAccess ExportColumnData
		{
			get
			{
				if (m_exportColumnData == null)
					m_exportColumnData = new ExportColumnDataAccess(this);
				return m_exportColumnData;
			}
		}

		private static int m_snCodeCounter;

		/// <summary>
		/// Serial code of one export run, put into the file name mask: the local time to the
		/// millisecond and a counter of the process, so two runs of the same millisecond differ.
		/// </summary>
		internal string GenerateSnCodePerRun()
		{
			int counter = System.Threading.Interlocked.Increment(ref m_snCodeCounter) % 1000;
			return System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + counter.ToString("000");
		}
	}
}
