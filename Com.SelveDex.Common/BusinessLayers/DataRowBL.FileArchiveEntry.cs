using System;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
	public sealed partial class DataRowBL
	{
		/// <summary>
		/// One file event of the history of a row: the file was added (or deleted) at the date;
		/// processed once it is put into the history.
		/// </summary>
		private sealed partial class FileArchiveEntry
		{
			public FileArchiveEntry(DateTime date, DataRowFile file, bool added)
			{
				this.date = date;
				this.file = file;
				this.added = added;
			}

			public DateTime GetDate()
			{
				return date;
			}

			public DataRowFile GetFile()
			{
				return file;
			}

			public bool IsAdded()
			{
				return added;
			}

			public bool IsProcessed()
			{
				return processed;
			}

			public void SetProcessed(bool value)
			{
				processed = value;
			}
		}

		/// <summary>
		/// The file events of a row, kept in date order (events of the same date in the order they
		/// were added).
		/// </summary>
		private sealed partial class FileArchiveEntryList
		{
			public void AddEntry(DateTime date, DataRowFile file, bool added)
			{
				int index = this.Count;
				while (index > 0 && this[index - 1].GetDate() > date)
				{
					index--;
				}
				this.Insert(index, new FileArchiveEntry(date, file, added));
			}
		}
	}
}
