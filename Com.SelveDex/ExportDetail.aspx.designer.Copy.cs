namespace Com.SelveDex {
    
    
    public partial class ExportDetail {
        
        /// <summary>
        /// backToListButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        
        /// <summary>
        /// newButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        
        /// <summary>
        /// saveButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        
        /// <summary>
        /// deleteButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;
        
        /// <summary>
        /// dnExport control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Controls.Dns.DnExport dnExport;
        
        /// <summary>
        /// eb control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.ExportButton eb;
        
        /// <summary>
        /// tCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;
        
        /// <summary>
        /// Code control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Code;
        
        /// <summary>
        /// codeChangeImg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlImage codeChangeImg;
        
        /// <summary>
        /// codeChange control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor codeChange;
        
        /// <summary>
        /// tdCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCode;
        
        /// <summary>
        /// tName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tName;
        
        /// <summary>
        /// Name control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem Name;
        
        /// <summary>
        /// tDescription control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription;
        
        /// <summary>
        /// Description control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Description;
        
        /// <summary>
        /// tEnabled control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnabled;
        
        /// <summary>
        /// Enabled control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem Enabled;
        
        /// <summary>
        /// tForIntegration control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tForIntegration;
        
        /// <summary>
        /// ForIntegration control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem ForIntegration;
        
        /// <summary>
        /// GroupItem1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        
        /// <summary>
        /// TitleItem3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem3;
        
        /// <summary>
        /// EnableWebServices control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableWebServices;
        
        /// <summary>
        /// GroupItem5 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem5;
        
        /// <summary>
        /// tModelId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tModelId;
        
        /// <summary>
        /// ModelId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
        
        /// <summary>
        /// tClassDefId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tClassDefId;
        
        /// <summary>
        /// ClassDefId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ClassDefId;
        
        /// <summary>
        /// tQueryId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tQueryId;
        
        /// <summary>
        /// QueryId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem QueryId;
        
        /// <summary>
        /// tFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFilter;
        
        /// <summary>
        /// Filter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DataFilterItem Filter;
        
        /// <summary>
        /// tOrders control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tOrders;
        
        /// <summary>
        /// Orders control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DataOrderItem Orders;
        
        /// <summary>
        /// TitleItem1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;
        
        /// <summary>
        /// exColumns control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel exColumns;
        
        /// <summary>
        /// GroupItem2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem2;
        
        /// <summary>
        /// tExportType control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tExportType;
        
        /// <summary>
        /// ExportType control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ExportType;
        
        /// <summary>
        /// tEncodingCodePage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEncodingCodePage;
        
        /// <summary>
        /// EncodingCodePage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem EncodingCodePage;
        
        /// <summary>
        /// tCsvSeparator control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCsvSeparator;
        
        /// <summary>
        /// CsvSeparatorTab control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem CsvSeparatorTab;
        
        /// <summary>
        /// CsvSeparator control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem CsvSeparator;
        
        /// <summary>
        /// trCsv1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trCsv1;
        
        /// <summary>
        /// tAddheaderRow control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tAddheaderRow;
        
        /// <summary>
        /// AddheaderRow control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem AddheaderRow;
        
        /// <summary>
        /// tr1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem tr1;
        
        /// <summary>
        /// tCsvReplaceNewLine control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCsvReplaceNewLine;
        
        /// <summary>
        /// CsvReplaceNewLine control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem CsvReplaceNewLine;
        
        /// <summary>
        /// tCsvReplaceNewLineToChar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCsvReplaceNewLineToChar;
        
        /// <summary>
        /// CsvReplaceNewLineToChar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem CsvReplaceNewLineToChar;
        
        /// <summary>
        /// trCsv2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trCsv2;
        
        /// <summary>
        /// tCsvEnvelopeText control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCsvEnvelopeText;
        
        /// <summary>
        /// CsvEnvelopeText control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem CsvEnvelopeText;
        
        /// <summary>
        /// trCsv3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trCsv3;
        
        /// <summary>
        /// GroupItem4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem4;
        
        /// <summary>
        /// tExportResultType control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tExportResultType;
        
        /// <summary>
        /// ExportResultType control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ExportResultType;
        
        /// <summary>
        /// tDestinationalDir control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDestinationalDir;
        
        /// <summary>
        /// DestinationalDir control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem DestinationalDir;
        
        /// <summary>
        /// tFileNameMask control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFileNameMask;
        
        /// <summary>
        /// FileNameMask control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem FileNameMask;
        
        /// <summary>
        /// trExportResultTypeDir control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trExportResultTypeDir;
        
        /// <summary>
        /// GroupItem3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem3;
        
        /// <summary>
        /// AuditItemUC1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC1;
        
        /// <summary>
        /// tp1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.TabPage tp1;
        
        /// <summary>
        /// locRoles control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize locRoles;
        
        /// <summary>
        /// newRole control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem newRole;
        
        /// <summary>
        /// locOper control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Localize locOper;
        
        /// <summary>
        /// chbOperShowLog control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chbOperShowLog;
        
        /// <summary>
        /// chbOperRun control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox chbOperRun;
        
        /// <summary>
        /// addNewRole control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button addNewRole;
        
        /// <summary>
        /// gvRoles control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvRoles;
        
        /// <summary>
        /// giRoles control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giRoles;
        
        /// <summary>
        /// TabPage1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage1;
        
        /// <summary>
        /// notificationSetUC control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Controls.NotificationSetUC notificationSetUC;
        
        /// <summary>
        /// TabPage2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage2;
        
        /// <summary>
        /// RunScriptBeforeRun control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem RunScriptBeforeRun;
        
        /// <summary>
        /// TabPage5 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage5;
        
        /// <summary>
        /// RunScriptAfterRun control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem RunScriptAfterRun;
        
        /// <summary>
        /// TabPage6 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage6;
        
        /// <summary>
        /// tc2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.TabControl tc2;
        
        /// <summary>
        /// GroupItem6 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem6;
        
        /// <summary>
        /// TabPage3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage3;
        
        /// <summary>
        /// XsltTransformation control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem XsltTransformation;
        
        /// <summary>
        /// giXml control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giXml;
        
        /// <summary>
        /// tpXml control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.TabPage tpXml;
        
        /// <summary>
        /// t1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.TabControl t1;
        
        /// <summary>
        /// entityForm control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.EntityForm entityForm;
        
        /// <summary>
        /// sel_tab2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden sel_tab2;
    }
}
