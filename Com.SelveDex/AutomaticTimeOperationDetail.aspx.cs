/*
 * Serves an ASP.NET page that shows and edits one timed operation, which belongs either to a class
 * definition or to a query. OnInit first resolves the owner from the query string, then fills the
 * page's selection controls from the owner's columns and its model's notifications, distribution
 * groups and workflow sequences. Page_Load builds the return URLs and first-request defaults. The
 * entityForm handlers supply the filter, the new entity and the business layer, and stamp the
 * owner on new records when saving. OnPreRender locks fields once a record exists, builds links
 * and navigation controls, and records the last shown object.
 */
#region

using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

#endregion

namespace Com.SelveDex
{
    /// <summary>
    /// 定時操作明細ページクラス  
    /// </summary>
    public partial class AutomaticTimeOperationDetail : PageBase
    {
        #region  定数定義

        /// <summary>
        /// Formの情報パラメータ名 （オブジェクトID）
        /// </summary>
        private const string FORM_PARAM_AUTOMATICTIMEOPERATION_ID = "aotid";

        #endregion

        #region  プライベート変数定義

        /// <summary>
        /// 親ID
        /// </summary>
        private Int32 ownerId;

        /// <summary>
        /// 親タイプ
        /// </summary>
        private ClassDefEntityType ownerType;

        /// <summary>
        /// 対象クラス定義エンティティ
        /// </summary>
        private ClassDef classDef;

        /// <summary>
        /// 対象問合せエンティティ
        /// </summary>
        private Query query;

        /// <summary>
        /// モデルID
        /// </summary>
        private Int32? modelId = null;

        #endregion

        #region OnInit

        /// <summary>
        /// イベント OnInit
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // LoadObjectById has to run before the following steps, because SaveModelId, FillItems
            // and the filter column list all read classDef, query and modelId, which only it sets.
            base.OnInit(e);

            // IDをもとオブジェクトをロードする
            this.LoadObjectById();

            // モデルIDを保存する
            this.SaveModelId(this.modelId);

            // DropDownListおよびJoinListに表示するデータを設定する
            this.FillItems();

            // 実行タイミングはlistGetAllRunInMinuteを用いて設定する
            this.RunInMinute.FillItems(BL.Instance.AutomaticTimeOperation.GetAllRunInMinute());

            //抽出条件の項目一覧を作成する
            this.Filter.Columns = this.GetColumnsForOrderOrFilter(this.classDef, this.query);
        }

        #endregion

        #region イベント処理
        /// <summary>
        /// OnLoad
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //「戻るリストへボタン」押下時の設定
            string url = WebConst.URL_AUTOMATIC_TIME_OPERATION_LIST + Const.URL_QUESTION_MARK +
                         (ownerType == ClassDefEntityType.ClassDef
                              ? Const.FORM_PARAM_CLASSDEF_ID
                              : Const.FORM_PARAM_QUERY_ID) + Const.URL_EQUAL + ownerId;

            // One URL serves the delete, back and save navigations, so all three return to the
            // owner's list. For example, a class owner with id 7 yields the list URL followed by
            // the class definition parameter equal to 7.
            this.deleteButton.NavigateBackUrl = url;
            this.backToListButton.NavigateUrl = url;
            this.saveButton.NavigateBackUrl = url;


            #region set Default Value setting
            // Defaults are applied only on the first request, so values posted back by the user
            // are not overwritten. Each of the five definition slots, 0 to 4, starts with offset
            // 0, and the operation starts enabled.
            if (!IsPostBack)
            {
            	Enabled.SetData(true);
                Def0_offset.SetData(0);
                Def1_offset.SetData(0);
                Def2_offset.SetData(0);
                Def3_offset.SetData(0);
                Def4_offset.SetData(0);
            }
            #endregion
        }
        #endregion

        #region メソッド

        /// <summary>
        ///  IDをもとオブジェクトをロードする
        /// </summary>
        private void LoadObjectById()
        {
            // Each of these three ids may be absent, which is why each is read as a nullable
            // integer.
            Int32? id = Request.QueryString.GetInt(FORM_PARAM_AUTOMATICTIMEOPERATION_ID);

            Int32? owner = Request.QueryString.GetInt(Const.FORM_PARAM_CLASSDEF_ID);

            Int32? ownerQuery = Request.QueryString.GetInt(Const.FORM_PARAM_QUERY_ID);

            // When an operation id is given and the record is found, its stored owner ids replace
            // any owner ids in the URL. This makes the saved record decide which owner is shown.
            if (id.HasValue)
            {
                AutomaticTimeOperation automaticTimeOperation = BL.Instance.AutomaticTimeOperation.GetById(id);

                if (automaticTimeOperation != null)
                {
                    owner = automaticTimeOperation.OwnerClassDefId;
                    ownerQuery = automaticTimeOperation.OwnerQueryId;
                }
                else
                {
                    // If the operation is not found, the owner ids from the URL are kept and the
                    // checks below still run.
                    SetNotFound(Resources.ErrorMessage.IDNotFound);
                }
            }

            // The class definition takes priority over the query. If a class id is present, the
            // query id is never consulted, even when both are set. For example, classdef 3 with
            // query 5 resolves to class owner 3. An unknown class id ends in SetNotFoundRelation
            // without falling back to the query.
            if (owner.HasValue)
            {
                classDef = BL.Instance.ClassDef.GetById(owner);

                if (classDef != null)
                {
                    this.ownerId = owner.Value;
                    this.ownerType = ClassDefEntityType.ClassDef;
                    this.modelId = classDef.ModelId;

                    this.tParent.Text = Resources.Title.AUTOMATIC_TIME_OPERATION_CLASS;
                    this.ParentText.Text = classDef.Name;

                    return;
                }
                else
                {
                    SetNotFoundRelation();
                    return;
                }
            }

            // This branch is reached only when there is no class definition id at all.
            if (ownerQuery.HasValue)
            {
                this.query = BL.Instance.Query.GetById(ownerQuery);

                if (this.query != null)
                {
                    this.ownerId = ownerQuery.Value;
                    this.ownerType = ClassDefEntityType.Query;
                    this.modelId = query.ModelId;

                    this.tParent.Text = Resources.Title.AUTOMATIC_TIME_OPERATION_QUERY;
                    this.ParentText.Text = query.Name;

                    return;
                }
                else
                {
                    SetNotFoundRelation();
                    return;
                }
            }

            // This is reached when neither owner id was supplied.
            SetNotFoundRelation();
        }

        /// <summary>
        /// DropDownListおよびJoinListに表示するデータを設定する
        /// </summary>
        private void FillItems()
        {
            #region TimeOperationPageItem

            // IdentifierColumn & DateColumn のDropDownListとJoinListに表示するデータを設定する
            ColumnClassDef col;
            ColumnType colType;
            
            // cList collects the choices for the e-mail column lists, clmlstI those for the
            // identifier column, and clmlstD those for the date column.
            ColumnClassDefList cList = new ColumnClassDefList();

            ColumnClassDefList clmlstD;
            ColumnClassDefList clmlstI = new ColumnClassDefList();

            // A null classDef means the owner is a query, so the columns come from the query
            // instead.
            ColumnClassDefList clmlst = classDef == null
                                    ? BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, query)
                                    : BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDef);
            clmlstD = new ColumnClassDefList();

            for (int i = 0; i < clmlst.Count; i++)
            {
                col = clmlst[i];
                colType = col.ColumnType;

                #region date column setting
                // The date check runs before the system-column filter, so DateTime system columns
                // are also offered as date columns.
                if (colType == ColumnType.DateTime)
                {
                    clmlstD.Add(col);
                }    
                #endregion

                if (!col.IsSystemColumn)
                {
                    #region identifier column setting
                    // SmallText, Integer and Double columns go into both lists. Boolean and Guid
                    // columns go only into the identifier list. ClassLink columns go only into the
                    // e-mail list, and only when they link to a person.
                    if (colType == ColumnType.SmallText || colType == ColumnType.Integer || colType == ColumnType.Double)
                    {
                        cList.Add(col);
                        clmlstI.Add(col);
                    }
                    else if (colType == ColumnType.Boolean || colType == ColumnType.Guid)
                    {
                        clmlstI.Add(col);
                    }
                    else if (colType == ColumnType.ClassLink)
                    {
                        if (col.ClassLinkIsPerson.Value)
                        {
                            cList.Add(col);
                        }
                    }
                    #endregion
                }
            }

            // For a class owner, the identifier choices built above are discarded and only the ID
            // system column is offered. The loop's identifier list therefore matters only for
            // query owners.
            if (classDef != null)
            {
                clmlstI.Clear();
                clmlstI.Add(clmlst.GetColumnByCode(Const.SYSTEM_COLUMN_ID));
            }

            this.IdentificationColumnClassDefId.FillItems(clmlstI);
            this.DateColumnClassDefId.FillItems(clmlstD);

            // The same column list is shared by all five definition slots.
            this.Def0_EmailColumnClassDefId.FillItems(cList);
            this.Def1_EmailColumnClassDefId.FillItems(cList);
            this.Def2_EmailColumnClassDefId.FillItems(cList);
            this.Def3_EmailColumnClassDefId.FillItems(cList);
            this.Def4_EmailColumnClassDefId.FillItems(cList);
            #endregion

            // NotificationId のDropDownListとJoinListに表示するデータを設定する
            NotificationList notiLst = BL.Instance.Notification.GetAll().GetByModelId(this.modelId.Value, true);
            // Notifications are limited to the owner's model. This relies on modelId having been
            // set by LoadObjectById.
            this.Def0_NotificationId.FillItems(notiLst);
            this.Def1_NotificationId.FillItems(notiLst);
            this.Def2_NotificationId.FillItems(notiLst);
            this.Def3_NotificationId.FillItems(notiLst);
            this.Def4_NotificationId.FillItems(notiLst);

            // DropDownList, JoinListにデータを設定する
            DistributionGroupList distlstAll=BL.Instance.DistributionGroup.GetAll();//論理状態にかかわらずすべて出す
            // Distribution groups are not filtered by model, so every group is offered in all five
            // slots.
            this.Def0_DistributionGroupId.FillItems(distlstAll);
            this.Def1_DistributionGroupId.FillItems(distlstAll);
            this.Def2_DistributionGroupId.FillItems(distlstAll);
            this.Def3_DistributionGroupId.FillItems(distlstAll);
            this.Def4_DistributionGroupId.FillItems(distlstAll);
            
            #region ワークフロー初期値
            //WorkFlowSeq
            if (classDef != null)
            {
                // Workflow sequences are loaded only for class owners and are limited to the
                // owner's model. This matches OnPreRender, which shows the workflow groups only
                // when classDef is set.
                WorkflowSeqList wfraw = BL.Instance.WorkFlowSeq.GetAll();//目的：指定モデルのみ抽出
                WorkflowSeqList wflst = wfraw.GetByModelId(this.modelId.Value);
                this.Def0_WorkflowSeqId.FillItems(wflst);
                this.Def1_WorkflowSeqId.FillItems(wflst);
                this.Def2_WorkflowSeqId.FillItems(wflst);
                this.Def3_WorkflowSeqId.FillItems(wflst);
                this.Def4_WorkflowSeqId.FillItems(wflst);
            }
            #endregion
        }
        #endregion

        #region entityFormのイベント
        /// <summary>
        /// 抽出条件エンティティーを作成する
        /// </summary>
        /// <returns>抽出条件エンティティー</returns>
        protected FilterBase entityForm_CreateFilter()
        {
            // The filter asks for sub-objects so that the definition slots load together with the
            // operation.
            AutomaticTimeOperationFilter filter = new AutomaticTimeOperationFilter();

            filter.Filter_LoadSubEntity = true; // サブ・オブジェクトをロードする

            return filter;
        }

        /// <summary>
        /// エンティティーを作成する
        /// </summary>
        /// <returns>エンティティー</returns>
        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // A fresh entity is supplied only when binding to a new entity. For any other creation
            // type the handler returns null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
            {
                return null; // Excelフォーマット・ダウンロード処理ではない場合
            }

            return new AutomaticTimeOperation();
        }

        /// <summary>
        /// BL参照を作成する
        /// </summary>
        /// <returns> BL参照</returns>
        protected IBL entityForm_CreateBL()
        {
            // The entityForm loads and deletes through this business-layer instance.
            return BL.Instance.AutomaticTimeOperation;
        }
        #endregion

        #region OnPreRender
        /// <summary>
        /// OnPreRender
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // Name is read before base.OnPreRender, and the same value is later passed to the
            // operation navigation control.
            String name = this.Name.GetDataAsString(); // 名前

            this.SetWindowTitle(Resources.Title.AUTOMATIC_TIME_OPERATION_PART + Const.HYPHEN_WITH_SPACE + name);

            base.OnPreRender(e);

            String parentParam = ownerType == ClassDefEntityType.ClassDef
                                     ? Const.FORM_PARAM_CLASSDEF_ID
                                     : Const.FORM_PARAM_QUERY_ID;

            // シート項目CODEのReadOnly制御
            Int32? id = this.entityForm.GetEntityId();  // ID

            // A record counts as new while the entityForm reports no entity id.
            Boolean isNew = (id == null); // 新規レコードかどうか

            // Once a record exists, its code can no longer be typed in directly. The read-only
            // code cell and the change link below take its place.
            Code.ReadOnly = !isNew; // 新規ではない場合、コード項目をReadOnlyとする

            this.tdCode.Visible = !isNew; // 新規ではない場合、読み取り専用のCode表示用項目を表示する

            if (!isNew)
            {
                String strId = id.Value.ToString();

                // Both arguments receive the same ID, e.g. an ID of 42 yields
                // ChangeObjectCode('42','42').
                this.codeChange.HRef = "javascript:ChangeObjectCode('" + strId + "','" + strId + "')";
            }
            // The date and identifier columns are also fixed after creation.
            this.DateColumnClassDefId.ReadOnly = !isNew;
            this.IdentificationColumnClassDefId.ReadOnly = !isNew;
            // 「新規ボタン」のURLを作成する
            this.newButton.NavigateUrl = WebConst.URL_AUTOMATIC_TIME_OPERATION_DETAIL + Const.URL_QUESTION_MARK +
                                         parentParam + Const.URL_EQUAL + this.ownerId;

            // 「履歴ボタン」のURLを作成する
            this.hist.Visible = !isNew;

            // The history link needs an existing id, so it is built and shown only for saved
            // records.
            if (!isNew)
            {
                this.hist.NavigateUrl = WebConst.URL_DATAITEM_UPDATE_HISTORY_LIST + Const.URL_QUESTION_MARK +
                                        Const.FORM_PARAM_TARGET_OBJECT_ID + Const.URL_EQUAL + id.Value;
            }


            // ---------- モデルDN ----------
            Model model = BL.Instance.Model.GetById(this.modelId);
            // The model's detail is shown only when a model was found for modelId.
            this.dnModel.Model = model;
            this.dnModel.ShowDetail = model != null;


            // ---------- クラス定義DN ----------
            this.dnClassDef.Visible = ((this.classDef != null));

            // The class definition and query navigation controls are each visible only for their
            // own owner type. LoadObjectById leaves the other one null.
            this.dnClassDef.ClassDef = this.classDef;


            // ---------- クエリDN ----------
            this.dnQuery.Visible = ((this.query != null));

            this.dnQuery.Query = this.query;


            // ---------- 定時操作DN ------------
            this.dnAutomaticTimeOperation.ClassDef = this.classDef;

            this.dnAutomaticTimeOperation.Query = this.query;

            // For a new record, id is null, so the operation navigation control receives no id.
            this.dnAutomaticTimeOperation.AutomaticTimeOperationId = id;

            this.dnAutomaticTimeOperation.AutomaticTimeOperationName = name;
            #region ワークフロー
            // The workflow groups of all five slots are hidden for query owners, because FillItems
            // loaded no workflow sequences for them.
            bool visible_wf = (this.classDef != null);
            
            this.giDef0_wf.Visible = visible_wf;
            this.giDef1_wf.Visible = visible_wf;
            this.giDef2_wf.Visible = visible_wf;
            this.giDef3_wf.Visible = visible_wf;
            this.giDef4_wf.Visible = visible_wf;
            #endregion
            //最終処理履歴を更新する
            AppObject.SetLastShowObjectId(LastShowObjectType.AutomaticTimeOperation, id);
        }
        #endregion

        #region entityFormのイベント
        /// <summary>
        /// データをEntityに設定された後の処理 
        /// </summary>
        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // 操作項目の抽出条件のReadOnly制御

            if (e.BindType == BindType.ToItems)
            {
                // When an entity is bound to the items, a deleted operation gets a read-only
                // filter.
                AutomaticTimeOperation entity = (AutomaticTimeOperation) e.Entity;

                this.Filter.ReadOnly = entity.IsDeleted;
            }
        }

        /// <summary>
        /// 保存が成功された後の処理
        /// </summary>
        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // 最終処理履歴を更新する
            AppObject.SetLastShowObjectId(LastShowObjectType.AutomaticTimeOperation, this.entityForm.GetEntityId());
        }
        /// <summary>
        /// 保存処理
        /// </summary>
        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            // Owner ids are stamped only on new records, so an existing operation keeps the owner
            // it was saved with. Because LoadObjectById returns as soon as a class definition is
            // resolved, query stays null in that case, and at most one of the two owner ids is
            // filled.
            AutomaticTimeOperation entity = (AutomaticTimeOperation) e.Entity;

            if (entity.IsNew) // 新規登録時のみ
            {
                entity.OwnerClassDefId = this.classDef != null ? this.classDef.Id : (Int32?) null;

                entity.OwnerQueryId = this.query != null ? this.query.Id : (Int32?) null;
            }

            // The entity is saved through the same business layer that entityForm_CreateBL
            // returns.
            BL.Instance.AutomaticTimeOperation.Save(entity);
        }
        #endregion
    }
}
