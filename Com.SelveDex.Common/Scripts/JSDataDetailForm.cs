/*
 * Wraps a DataRowEntityForm for script code. Load, reload, create, mode and read-only state go
 * straight to the form, while save, delete and permission checks are raised as events, so their
 * outcome depends on whatever handlers the hosting code attaches. CanSave, CanDelete and Save
 * return false when no handler is attached, and the event args carry results back to the caller.
 */
using System;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Scripts
{
	public class JSDataDetailForm
	{
		/// <summary>
		/// Backing delegates for the events below; the explicit add and remove accessors store
		/// handlers here so the class can invoke them itself.
		/// </summary>
		private CheckOperationEventHandler checkSaveOperation;
		private CheckOperationEventHandler checkDeleteOperation;
		private EventHandler deleteEntity;
		private SaveDetailFormEventHandler saveEntity;
		private SaveWorkflowTaskEventHandler saveWorkflowTask;
		private DataRowEntityForm entityForm;
		private bool showApproveTaskPanel = false;

        public JSDataDetailForm(DataRowEntityForm entityForm) 
		{
			// The panel flag starts true for every instance built through this constructor,
			// replacing the field's false initializer.
			this.showApproveTaskPanel = true;
			this.entityForm = entityForm;
		}

		public event CheckOperationEventHandler CheckSaveOperationEventHandler
		{
			add
			{
				this.checkSaveOperation += value;
			}
			remove
			{
				this.checkSaveOperation -= value;
			}
		}

		public event CheckOperationEventHandler CheckDeleteOperationEventHandler
		{
			add
			{
				this.checkDeleteOperation += value;
			}
			remove
			{
				this.checkDeleteOperation -= value;
			}
		}

		public event EventHandler DeleteEntity
		{
			add
			{
				this.deleteEntity += value;
			}
			remove
			{
				this.deleteEntity -= value;
			}
		}

		public event SaveDetailFormEventHandler SaveEntity
		{
			add
			{
				this.saveEntity += value;
			}
			remove
			{
				this.saveEntity -= value;
			}
		}

		public event SaveWorkflowTaskEventHandler SaveWorkflowTask
		{
			add
			{
				this.saveWorkflowTask += value;
			}
			remove
			{
				this.saveWorkflowTask -= value;
			}
		}

		public bool ShowApproveTaskPanel
		{
			get
			{
				return this.showApproveTaskPanel;
			}
			set
			{
				this.showApproveTaskPanel = value;
			}
		}

		public void CreateNew()
		{
			this.entityForm.CreateNew();
		}

		public bool CanSave()
		{
			if(this.checkSaveOperation != null)
			{
				CheckOperationEventArgs args = new CheckOperationEventArgs();
				// Every attached handler receives the same args, so the Cancel value left by the
				// last handler to set it decides the result.
				this.checkSaveOperation(this, args);

				return !args.Cancel;
			}
			else
				return false;
		}

		public bool CanDelete()
		{
			if(this.checkDeleteOperation != null)
			{
				CheckOperationEventArgs args = new CheckOperationEventArgs();
				this.checkDeleteOperation(this, args);

				return !args.Cancel;
			}
			else
				return false;
		}

		public EntityFormMode Mode
		{
			get
			{
				return this.entityForm.Mode;
			}
		}

		/// <summary>
		/// These three properties return enum values so scripts can compare them with Mode.
		/// </summary>
		public EntityFormMode EntityFormMode_Normal
		{
			get
			{
				return EntityFormMode.Normal;
			}
		}

		public EntityFormMode EntityFormMode_MultiChange
		{
			get
			{
				return EntityFormMode.MultiChange;
			}
		}

		public EntityFormMode EntityFormMode_Archive
		{
			get
			{
				return EntityFormMode.Archive;
			}
		}

		public bool ReadOnly
		{
			get
			{
				return entityForm.ReadOnly;
			}
		}

		public void Reload()
		{
			this.entityForm.Reload();
		}

		public bool LoadById(int id)
		{
			return this.entityForm.LoadById(id);
		}

		public bool Save()
		{
			// Defaults to redirect true and no row property table.
			return Save(true);
		}

		public bool Save(bool afterCallRedirect)
		{
			return Save(afterCallRedirect, null);
		}

		public bool Save(bool afterCallRedirect, System.Collections.Hashtable dataRowProperty)
		{
			bool ok = false;

			if(this.saveEntity != null)
			{
				SaveDetailFormEventArgs args = new SaveDetailFormEventArgs(afterCallRedirect, dataRowProperty);
				this.saveEntity(this, args);

				// Saved is read back from the args after all handlers have run, so it is whatever
				// the handlers left there.
				ok = args.Saved;
			}

			return ok;
		}

		public void SaveTask()
		{
			SaveTask(null);
		}

		public void SaveTask(System.Collections.Hashtable dataRowProperty)
		{
			if(this.saveWorkflowTask != null)
			{
				this.saveWorkflowTask(this, new SaveWorkflowTaskEventArgs(dataRowProperty));
			}
		}

		public void Delete()
		{
			if(this.deleteEntity != null)
			{
				this.deleteEntity(this, EventArgs.Empty);
			}
		}

		public void RecreateColumns()
		{
			// Rebuilds only when the form has columns and they report a change; otherwise nothing
			// happens.
			if(this.entityForm.Columns != null && this.entityForm.Columns.IsChange)
			{
				this.entityForm.RecreateColumns(false, true);
			}
		}

		public void SetValidForAllControls()
		{
			this.entityForm.SetValidForAllControls();
		}

	}
}
