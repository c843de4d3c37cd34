/*
 * Business-layer facade over DL.WebPartRepository for the web parts placed on content pages. Most
 * members forward an id or entity straight to a repository getter or saver. Several saves run
 * their repository call inside a delegate given to EnvelopeToTransaction, so the save and any
 * follow-up writes, such as script block links, share one SqlTransaction. AddNewWebPart picks a
 * free "wpN" code among the page's parts, Move rebuilds a zone's ordering, and AddNewRating stores
 * a rating row and writes the recomputed average back to the rated row. Methods taking a
 * SqlTransaction parameter expect the caller to own that transaction.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
	/// <summary>
	/// Business Layer class for WPBase.
	/// </summary>
	public sealed class WebPartBL : BLOGBase
	{
		#region Constructors

		public WebPartBL()
		{}

		#endregion


		#region Content page related

		/// <summary>
		/// Returns whatever the repository's scalar lookup yields for the web part id; null is a
		/// possible result, presumably when no page is found.
		/// </summary>
		public int? GetContentPageIdByWebPartId(int wpId)
		{
			return this.DL.WebPartRepository.GetWebPartScalar(wpId);
		}

		/// <summary>
		/// Runs on the caller's transaction, so it can be combined with other page deletions before
		/// the caller finishes the transaction.
		/// </summary>
		public void DeleteByContentPage(SqlTransaction trans, int contentPageId)
		{
			this.DL.WebPartRepository.DeleteWebPartsOfPage(trans, contentPageId);
		}

		#endregion


		#region Generic webpart related
		
		/// <summary>
		/// Internal helpers that remove a page's web part data on the caller's transaction; each is
		/// keyed by the content page id, not by a web part id.
		/// </summary>
		internal void DeleteContentPageLinks(SqlTransaction trans, int contentPageId)
		{
			this.DL.WebPartRepository.DeleteWebPartParameters(trans, contentPageId);
		}

		internal void DeleteWebPartLinks(SqlTransaction trans, int contentPageId)
		{
			this.DL.WebPartRepository.DeleteWebPartNoOp(trans, contentPageId);
		}

		internal void DeleteWebPartRecords(SqlTransaction trans, int contentPageId)
		{
			this.DL.WebPartRepository.DeleteWebPartSettings(trans, contentPageId);
		}

		/// <summary>
		/// Assigns the new part the lowest code "wp0", "wp1", … not already used on the page, then
		/// saves it into the zone with that code.
		/// </summary>
		public void AddNewWebPart(int contentPageId, int zonaId, int wpType, string title)
		{
			// The page's current parts are loaded only to check which codes are taken.
			WPBaseList wpList = this.GetWPByContentPageId(contentPageId);

			int codeExt = 0;
			int i;
			string code = "wp" + codeExt.ToString();

			// A null or empty list skips the search and keeps "wp0".
			if (wpList != null && wpList.Count > 0)
			{
				bool loop;
				// Each time a candidate matches an existing code, the counter grows and the scan
				// restarts from the first part. For example, with codes wp0, wp1 and wp3, the loop
				// tries wp0 and wp1, both taken, then settles on wp2.
				do
				{
					code = "wp" + codeExt.ToString();

					loop = false;
					for (i = 0; i < wpList.Count; i++)
					{
						WPBase wp = wpList[i];
						if (wp.Code == code)
						{
							codeExt++;
							loop = true;
							break;
						}
					}
				}
				while (loop);
			}

			this.DL.WebPartRepository.SaveWebPartZone(contentPageId, zonaId, wpType, title, code);
		}

		public WPBaseList GetWPByContentPageId(int contentPageId)
		{
			return this.DL.WebPartRepository.GetWebPartsByPage(contentPageId);
		}

		public void Delete(int contentPageId, int wpId)
		{
			this.DL.WebPartRepository.DeleteWebPartsByPageVersion(contentPageId, wpId);
		}

		/// <summary>
		/// Reorders one zone: takes wpId out of the zone's list, puts it back before nextWpId or at
		/// the end when nextWpId is null, then renumbers every entry's Int01 from 0 and saves the
		/// list.
		/// </summary>
		public void Move(int contentPageId, int zona, int wpId, int? nextWpId)
		{
			EntityInfoList<EntityInfo> eList = this.DL.WebPartRepository.GetEntityInfos(contentPageId, zona);

			int i;
			// If wpId is not in this zone yet, nothing is removed and the part is only inserted
			// below.
			for (i = 0; i < eList.Count; i++)
			{
				if (eList[i].Id == wpId)
				{
					eList.RemoveAt(i);
					break;
				}
			}

			if (nextWpId.HasValue)
			{
				// Inserting at the index of nextWpId places the moved part directly before it. For
				// example, [5,7,9] moving 9 before 7 becomes [5,7] and then [5,9,7]. If nextWpId
				// is not found, no entry for wpId is added back.
				for (i = 0; i < eList.Count; i++)
				{
					if (eList[i].Id == nextWpId.Value)
					{
						EntityInfo eiMe = new EntityInfo();
						eiMe.Id = wpId;
						eList.Insert(i, eiMe);
						break;
					}
				}
			}
			else
			{
				EntityInfo eiNew = new EntityInfo();
				eiNew.Id = wpId;
				eList.Add(eiNew);
			}

			// Int01 carries the sort position, so positions are always 0..Count-1 with no gaps
			// after the move.
			for (i = 0; i < eList.Count; i++)
			{
				eList[i].Int01 = i;
			}

			this.DL.WebPartRepository.SaveEntityInfos(zona, eList);
		}

		#endregion



		#region WPInfoLink related

		public WPInfoLink GetWPInfoLink(int id)
		{
			return this.DL.WebPartRepository.GetInfoLink(id);
		}

		/// <summary>
		/// The delegate receives the SqlTransaction from EnvelopeToTransaction and passes it to the
		/// repository save.
		/// </summary>
		public void SaveWPInfoLinks(WPInfoLink wp)
		{
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveInfoLink(trans, wp);
			});
		}

		/// <summary>
		/// Key 0 stands for showing no picture; keys 1 to 3 map to localized picture options.
		/// </summary>
		public TypeBaseList GetImageTypesForInfoLink()
		{
			TypeBaseList tList = new TypeBaseList();
			tList.Add(0, ControlText.CmDoNotShowPicture);
			tList.Add(1, LocalizedResources.LocalizedText278());
			tList.Add(2, LocalizedResources.LocalizedText279());
			tList.Add(3, LocalizedResources.LocalizedText280());

			return tList;
		}

		#endregion



		#region WPClickMap related

		public WPClickMap GetWPClickMap(int id)
		{
			return this.DL.WebPartRepository.GetClickMap(id);
		}

		public void SaveWPClickMaph(WPClickMap wp)
		{
			this.DL.WebPartRepository.SaveClickMap(wp);
		}

		#endregion



		#region WPGrid related

		public WPGrid GetWPGrid(int id)
		{
			return this.DL.WebPartRepository.GetGrid(id);
		}

		public void SaveWPGrid(WPGrid wp)
		{
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveGrid(trans, wp);
			});
		}

		#endregion


		#region WPEditFiles related

		public WPEditFiles GetWPEditFiles(int id)
		{
			return this.DL.WebPartRepository.GetEditFiles(id);
		}

		public void SaveWPEditFiles(WPEditFiles wp)
		{
			this.DL.WebPartRepository.SaveEditFiles(wp);
		}

		#endregion


		#region WPScript related

		public WPScript GetWPScript(int id)
		{
			return this.DL.WebPartRepository.GetScript(id);
		}

		/// <summary>
		/// The script save and the script block links written for it use the same transaction.
		/// </summary>
		public void SaveWPScript(WPScript wp)
		{
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveScript(trans, wp);

				// Links are stored under the part's id with the WPScript block type, so they are
				// tied to this kind of web part.
				BusinessLayerRegistry.Instance.ScriptBlock.SaveLinks(trans, wp.Id, ScriptBlockType.WPScript, wp.Script);
			});
		}

		#endregion


		#region WPDataParameters related

		public WPDataParameters GetWPDataParameters(int id)
		{
			return this.DL.WebPartRepository.GetDataParameters(id);
		}

		public void SaveWPDataParameters(WPDataParameters wp)
		{
			this.DL.WebPartRepository.SaveDataParameters(wp);
		}

		#endregion


		#region WPSendNotification related

		public WPSendNotification GetWPSendNotification(int id)
		{
			return this.DL.WebPartRepository.GetSendNotification(id);
		}

		public void SaveWPSendNotification(WPSendNotification wp)
		{
			this.DL.WebPartRepository.SaveSendNotification(wp);
		}

		#endregion

		#region WPHtmlText related

		public WPHtmlText GetWPHtmlText(int id)
		{
			return this.DL.WebPartRepository.GetHtmlText(id);
		}

		public void SaveWPHtmlText(WPHtmlText wp)
		{
			this.DL.WebPartRepository.SaveHtmlText(wp);
		}

		#endregion

		#region WPFindText related

		public WPFindText GetWPFindText(int id)
		{
			return this.DL.WebPartRepository.GetFindText(id);
		}

		public void SaveWPFindText(WPFindText wp)
		{
			this.DL.WebPartRepository.SaveFindText(wp);
		}

		#endregion

		#region WPLanguageSelector related

		public WPLanguageSelector GetWPLanguageSelector(int id)
		{
			return this.DL.WebPartRepository.GetLanguageSelector(id);
		}

		public void SaveWPLanguageSelector(WPLanguageSelector wp)
		{
			this.DL.WebPartRepository.SaveLanguageSelector(wp);
		}

		#endregion


		#region WPBoxLink related

		public WPBoxLink GetWPBoxLink(int id)
		{
			return this.DL.WebPartRepository.GetBoxLink(id);
		}

		public void SaveWPBoxLink(WPBoxLink wp)
		{
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveBoxLink(trans, wp);

				// Uses the WPBoxLinkOnAfterCreateFilter block type, which keeps these links apart
				// from those of WPScript parts.
				BusinessLayerRegistry.Instance.ScriptBlock.SaveLinks(trans, wp.Id, ScriptBlockType.WPBoxLinkOnAfterCreateFilter, wp.Script);
			});
		}

		public TypeBaseList GetAllShowStyleType()
		{
			TypeBaseList tList = new TypeBaseList();
			tList.Add(0, ResourceStrings.GetResourceText383());
			tList.Add(1, ResourceStrings.GetResourceText384());

			return tList;
		}

		public TypeBaseList GetAllShowParentLevelType()
		{
			TypeBaseList tList = new TypeBaseList();
			// Key 0 maps to an empty text, meaning the parent level is not shown.
			tList.Add(0, string.Empty);  // by default is not shown
			tList.Add(2, ResourceStrings.GetResourceText385());
			tList.Add(1, ResourceStrings.GetResourceText386());

			return tList;
		}

		#endregion


		#region WPRating related

		public WPRating GetWPRating(int id)
		{
			return this.DL.WebPartRepository.GetRating(id);
		}

		public void SaveWPRating(WPRating wp)
		{
			this.DL.WebPartRepository.SaveRating(wp);
		}

		/// <summary>
		/// Resolves the parent link column and the user column definitions first.
		/// ParentColumnClassDefId and UserColumnId must be set, since Value on a null nullable
		/// throws InvalidOperationException.
		/// </summary>
		public EntityInfo GetRatingInfo(int parentDataRowId, int? loginUserId, WPRating wp)
		{
			ColumnClassDef ccDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(wp.ParentColumnClassDefId.Value);
			ColumnClassDef ccRating = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(wp.UserColumnId.Value);

			return this.DL.WebPartRepository.LoadRatingEntry(parentDataRowId, loginUserId, wp, ccDef, ccRating);
		}

		/// <summary>
		/// Saves a new rating row, computes the average for the rated parent row, and stores that
		/// average on the parent row only when it changed. Returns the average. loginUserId and the
		/// wp column ids must be non-null.
		/// </summary>
		public double AddNewRating(int newRating, int parentDataRowId, int? loginUserId, WPRating wp)
		{
			ColumnClassDef ccDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(wp.ParentColumnClassDefId.Value);
			ColumnClassDef ccRating = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(wp.RatingColumnId.Value);

			// Assigned inside the delegate and read after it returns, through the anonymous
			// method's captured variable.
			double ratingResult = 0;

			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				// The new row belongs to the rating class definition and holds the rating value,
				// the rating user and the link to the parent row being rated.
				DataRow e = new DataRow();
				e.ParentType = ClassDefEntityType.ClassDef;
				e.ParentId = wp.ClassDefId.Value;
				e.SetInteger(wp.RatingColumnId.Value, newRating);
				e.SetPerson(wp.UserColumnId.Value, new PersonInfo(loginUserId.Value, string.Empty, null));
				e.SetClassLink(wp.ParentColumnClassDefId.Value, parentDataRowId);
				e.CreatedDataSourceId = DataRow.DS_Web;
				BusinessLayerRegistry.Instance.DataRow.Save(trans, e, null);

				// The average is read on the same transaction right after the insert, so the new
				// rating can count toward it.
				ratingResult = this.DL.WebPartRepository.GetRatingAverage(trans, parentDataRowId, wp, ccDef, ccRating);

				// The parent row is reloaded on the transaction so its stored result value is
				// compared against the new average.
				e = BusinessLayerRegistry.Instance.DataRow.GetById(trans, parentDataRowId, wp.ParentClassDefId.Value, ClassDefEntityType.ClassDef, null);
				double? currentRating = e.GetDouble(wp.ResultRatingColumnId.Value);
				// A missing stored value is treated as -100, so it counts as different from any
				// average except exactly -100 and triggers a write. For example, a stored 3.5 with
				// a new average of 3.67 is updated, while an equal value skips the save.
				if ((currentRating.HasValue ? currentRating.Value : -100) != ratingResult)
				{
					e.SetDouble(wp.ResultRatingColumnId.Value, ratingResult);
					e.ModifiedDataSourceId = DataRow.DS_Web;

					// The write-back turns off the change-data check and the rights check, so the
					// average is written whatever those checks would decide.
					DataRowSaveOptions opt = new DataRowSaveOptions();
					opt.CheckForChangeData = false;
					opt.CheckRight = false;
					BusinessLayerRegistry.Instance.DataRow.Save(trans, e, opt);
				}
			});

			return ratingResult;
		}

		#endregion


		#region WPCircle related

		public WPCircle GetWPCircle(int id)
		{
			return this.DL.WebPartRepository.GetCircle(id);
		}

		public void SaveWPCircle(WPCircle wp)
		{
			// Like the other transactional saves, only the repository call runs inside the
			// delegate.
			this.EnvelopeToTransaction(this.DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveCircle(trans, wp);
			});
		}

		#endregion


		#region WPTimeLine related

		public WPTimeLine GetWPTimeLine(int id)
		{
			return this.DL.WebPartRepository.GetTimeLine(id);
		}

		public void SaveWPTimeLine(WPTimeLine wp)
		{
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveTimeLine(trans, wp);
			});
		}

		#endregion


		#region WPCountDown related

		public WPCountDown GetWPCountDown(int id)
		{
			return this.DL.WebPartRepository.GetCountDown(id);
		}

		public void SaveWPCountDown(WPCountDown wp)
		{
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveCountDown(trans, wp);
			});
		}

		#endregion


		#region WPReport related

		public WPReport GetWPReport(int id)
		{
			return this.DL.WebPartRepository.GetReport(id);
		}

		/// <summary>
		/// Unlike SaveWPCircle and similar saves, this one calls the repository directly without
		/// EnvelopeToTransaction.
		/// </summary>
		public void SaveWPReport(WPReport wp)
		{
			this.DL.WebPartRepository.SaveReport(wp);
		}

		#endregion

		#region WPDictionary related

		public WPDictionary GetWPDictionary(int id)
		{
			return this.DL.WebPartRepository.GetDictionary(id);
		}

		public void SaveWPDictionary(WPDictionary wp)
		{
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveDictionary(trans, wp);
			});
		}

		#endregion

		#region WPCalendar related

		public WPCalendar GetWPCalendar(int id)
		{
			return this.DL.WebPartRepository.GetCalendar(id);
		}

		public void SaveWPCalendar(WPCalendar wp)
		{
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveCalendar(trans, wp);
			});
		}

		#endregion

		#region WPClock related

		public WPClock GetWPClock(int id)
		{
			return this.DL.WebPartRepository.GetClock(id);
		}

		public void SaveWPClock(WPClock wp)
		{
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				this.DL.WebPartRepository.SaveClock(trans, wp);
			});
		}

		#endregion
	}
}
