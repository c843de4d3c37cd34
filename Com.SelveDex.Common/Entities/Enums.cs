namespace Com.SelveDex.Common.Entities
{
    #region Entity

    /// <summary>
    /// Vyctovy typ pro definice datovych typu sloupcu    
    /// </summary>
    public enum ColumnType
    {
        /// <summary>Soubor</summary>
        File = 6,
        /// <summary>Text</summary>
        SmallText = 0,
        /// <summary>Text</summary>
        MiddleText = 9,
        /// <summary>Text</summary>
        LongText = 1,
        /// <summary>Celociselna hodnota</summary>
        Integer = 2,
        /// <summary>Desetinna hodnota</summary>
        Double = 3,
        /// <summary>Datum a cas</summary>
        DateTime = 4,
        /// <summary>Pravda / Nepravda</summary>
        Boolean = 5,
        /// <summary>Vazbit na class</summary>
        ClassLink = 7,
        /// <summary>Globalni univerzalni identifikator</summary>
        Guid = 8,
        /// <summary>Definice class nebo sloupce</summary>
        ClassDef = 10,
        /// <summary>Barva</summary>
        Color = 11,
        /// <summary>Obrazek ulozeny na serveru</summary>
        ServerImage = 12,
        /// <summary>Pocatek zalozky ve formulari detailu</summary>
        TabPage = 13,
        /// <summary>Konec zalozky ve formulari detailu</summary>
        EndTabPage = 14,
        /// <summary>Grupovaci polozka</summary>
        GroupItem = 15,
        /// <summary>Prazdna polozka</summary>
        EmptyItem = 16,
        /// <summary>Sloupec pro vykresleni mikrografu</summary>
        MicroGraph = 17,
        /// <summary>Vazba na roli</summary>
        LinkToRole = 18,
        /// <summary>Vazba na planovac</summary>
        LinkToJob = 19,
        /// <summary>Vazba na model</summary>
        LinkToModel = 20,
        /// <summary>Vazba na sloupec z tabulky</summary>
        LinkToColumn = 21,
        /// <summary>Vazba na obsahovou stranu</summary>
        LinkToContentPage = 22,
        /// <summary>Vazba na skupinu</summary>
        LinkToGroup = 23,
        /// <summary>Vazba na datovy parametr</summary>
        LinkToDataParameter = 25,
        /// <summary>Vazba na definici proudu</summary>
        LinkToDataScheme = 26,
        /// <summary>Vazba na distribucni skupina</summary>
        LinkToDistributionGroup = 27,
        /// <summary>Vazba na emailovou sablonu</summary>
        LinkToEmailTemplate = 28,
        /// <summary>Vazba na export</summary>
        LinkToExport = 29,
        /// <summary>Vazba na import</summary>
        LinkToImport = 30,
        /// <summary>Vazba na jazyk</summary>
        LinkToLanguage = 31,
        /// <summary>Vazba na oznameni</summary>
        LinkToNotification = 32,
        /// <summary>Vazba na organizacni strukturu</summary>
        LinkToOrgStructure = 33,
        /// <summary>Vazba na dotaz</summary>
        LinkToQuery = 34,
        /// <summary>Vazba na workflow</summary>
        LinkToWorkflowSeq = 36,
        Undefined = -1,
        ShortText = SmallText
    }

    #endregion


    /// <summary>
    /// Operace obsahove stranky pro role
    /// </summary>
    public enum ContentPageRoleOperation
    {
        /// <summary>
        /// The only operation a role can be granted on a content page is showing it.
        /// </summary>
        Show
    }

    /// <summary>
    /// Kind of object a control operation belongs to.
    /// </summary>
    public enum ControlOperationOwnerType
    {
        ClassDef,
        Query,
        ContentPage
    }

    public enum ControlOperationRoleOperation
    {
        Show
    }

    /// <summary>
    /// Typ operace
    /// </summary>
    public enum ControlOperationSubType
    {
        None,
        ImportShowLog,
        ImportRun,
        ExportShowLog,
        ExportRun,
        ClassDefShowList,
        ClassDefShowNew
    }

    /// <summary>
    /// Typ operace
    /// </summary>
    public enum ControlOperationType
    {
        /// <summary>
        /// Members before DataScheme number 0 to 5; value 6 is skipped, so DataScheme is 7,
        /// WorkflowSeq 8 and Script 9.
        /// </summary>
        ClassDef,
        Query,
        ContentPage,
        Export,
        Import,
        WWWLink,
        DataScheme = 7,
        WorkflowSeq,
        Script,
        // Names under which the business layers use the same values
        QueryAfterWorkflowAB = ClassDef,
        QueryDialog = Query,
        ExportSequence = Export,
        ImportSequence = Import,
        ChangeDatMetaObject = DataScheme,
        ExecuteWF = WorkflowSeq,
        ExecuteScript = Script
    }

    /// <summary>
    /// datetime         - 00:00:00
    /// yesterday        - 23:00:00
    /// today            - 01:00:00
    /// tomorrow         - 02:00:00
    /// week_previous    - 03:00:00
    /// week_this        - 04:00:00
    /// week_next        - 05:00:00
    /// month_previous   - 06:00:00
    /// month_this       - 07:00:00
    /// month_next       - 08:00:00
    /// quarter_previous - 09:00:00
    /// quarter_this     - 10:00:00
    /// quarter_next     - 11:00:00
    /// year_previous    - 12:00:00
    /// year_this        - 13:00:00
    /// year_next        - 14:00:00
    /// hour_previous     - 15:00:00
    /// hour_this        - 16:00:00
    /// hour_next        - 17:00:00
    /// 15_from_before   - 18:00:00
    /// 30_from_before   - 19:00:00
    /// 45_from_before   - 20:00:00
    /// now              - 1899-12-30
    /// 22:45:00 before 15 min
    /// 23:00:00 before 30 min
    /// 23:15:00 before 45 min
    /// </summary>
    public enum DataFilterDateTimeType
    {
        // Do not modify, change are made in find box from javascript.
        Datetime,
        Yesterday,
        Today,
        Tomorrow,
        PreviousWeek,
        ThisWeek,
        NextWeek,
        PreviousMonth,
        ThisMonth,
        NextMonth,
        PreviousQuarter,
        ThisQuarter,
        NextQuarter,
        PreviousYear,
        ThisYear,
        NextYear,
        PreviousHour,
        ThisHour,
        NexHour,
        Before15Minutes,
        Before30Minutes,
        Before45Minutes,
        Now
    }

    /// <summary>
    /// Members up to ColumnNerovno number 0 to 15; value 16 is skipped and None is 17.
    /// </summary>
    public enum DataFilterOperatorType
    {
        Rovno,
        Nerovno,
        Vetsi,
        VetsiOrRovno,
        Mensi,
        MensiOrRovno,
        IsNull,
        IsNotNull,
        Contains,
        NotContains,
        StartWith,
        NotStartWith,
        EndWith,
        NotEndWith,
        ColumnRovno,
        ColumnNerovno,
        /// <summary>
        /// From here on, values are given explicitly, so new members need a value above 30.
        /// </summary>
        None = 17,
        ColumnVetsi = 18,
        ColumnVetsiOrRovno = 19,
        ColumnMensi = 20,
        ColumnMensiOrRovno = 21,
        VetsiKB = 22,
        MensiKB = 23,
        InInterval = 24,
        /// <summary>
        /// Pocet znaku v textu je rovno
        /// </summary>
        LenRovno = 25,
        LenNerovno = 26,
        LenVetsi = 27,
        LenVetsiOrRovno = 28,
        LenMensi = 29,
        LenMensiOrRovno = 30,
    }

    /// <summary>
    /// Rodicovsky zaznam v JE
    /// </summary>
    public enum DataFilterParentType
    {
        /// <summary>
        /// ClassDef is 0 and Export is set to 2, so 1 is skipped and the members after it continue
        /// from 3.
        /// </summary>
        ClassDef,
        Export = 2,
        WpGrid,
        WpCircle,
        WpInfoLink,
        WpCalendar,
        WpTimeLine,
        WpCountDown,
        WpDictionary,
        AutomaticTimeOperation,
        ClassDefMD,
        Import,
        NotificationSet,
        Rule,
        ClassDefMDUser,
        Menu,
        ControlOperation,
        Report
    }

    public enum DataOrderParentType
    {
        Export,
        Report
    }

    /// <summary>
    /// Declared as a separate set from ColumnType, so the same names here carry different numbers.
    /// </summary>
    public enum DataParameterType
    {
        System,
        Text,
        Integer,
        DateTime,
        Boolean,
        Undefined = -1
    }

    public enum DataSchemeColumnArrowOrientation
    {
        Normal,
        Reverse,
        None
    }

    /// <summary>
    ///  Styl caty na jediz ve vektorove grafice
    /// </summary>
    public enum DataSchemeColumnLineStyle
    {
        /// <summary>
        /// Plna cara
        /// </summary>
        Solid,
        /// <summary>
        /// Tecky
        /// </summary>
        Dotted,
        /// <summary>
        /// Carkovane
        /// </summary>
        Dash
    }

    /// <summary>
    /// Zpusob vykresleni caty ve vektorove grafice
    /// </summary>
    public enum DataSchemeColumnLineType
    {
        StateMachine,
        Bezier,
        FlowChart
    }

    public enum DataSchemeObjectMultiShowDirection
    {
        HorizontalToLeft,
        HorizontalToCenter,
        HorizontalToRight,
        VerticalToTop,
        VerticalToCenter,
        VerticalToBottom,
    }

    /// <summary>
    /// Styl ikony na ktere se bude vektorova grafika vykreslovat
    /// </summary>
    public enum DataSchemeObjectShowType
    {
        Object,
        Icon
    }

    public enum DataSchemeRoleOperation
    {
        Show
    }

    /// <summary>
    /// Display precision of a date or time value; numbered 0 to 5 in declaration order.
    /// </summary>
    public enum DateTimeType
    {
        /// <summary>
        /// datum a cas
        /// </summary>
        DateTime,
        /// <summary>
        /// datum
        /// </summary>
        Date,
        /// <summary>
        /// cas
        /// </summary>
        Time,
        /// <summary>
        /// Cas s sekundami
        /// </summary>
        TimeSec,
        /// <summary>
        /// Datum a cas s sekundami
        /// </summary>
        DateTimeSec,
        /// <summary>
        /// Datum bez roku 
        /// </summary>
        DayMonth,
        /// <summary>
        /// Vek (kinds of a date column offered by the column detail)
        /// </summary>
        Age,
        /// <summary>
        /// Casove obdobi
        /// </summary>
        TimePeriod,
        /// <summary>
        /// Datum od - do
        /// </summary>
        DateFromDateTo,
    }

    public enum DeputyType
    {
        All,
        ITOwner,
        WorkflowTask
    }

    public enum DocumentationType
    {
        Model,
        ClassDef,
        ColumnClassDef,
        Role,
        Page,
        Query,
        // The name the content page markup gives the page kind
        ContentPage = Page
    }

    public enum EmailOwnerType
    {
        None,
        AutomaticTimeOperationSend,
        ClassDef,
        Import,
        Export,
        WorkflowSeqActivity,
        Query,
        SendNotificationWebPart
    }

    public enum EmailSendState
    {
        Created,
        Send,
        ErrorInSend,
        PersonBlockedSend
    }

    /// <summary>
    /// Zarazeni do oblasti kodovani objektu
    /// </summary>
    public enum EntityCodeType
    {
        Model,
        ClassDef,
        ColumnClassDef,
        Role,
        Page,
        DataParameter,
        Query,
        DataScheme,
        Import,
        Export,
        Job,
        DistributionGroup,
        ControlOperation,
        Rule,
        OrgStructure,
        WorkFlowSeq,
        WorkflowSeqProperty,
        ScriptCall,
        AutomaticTimeOperation,
        Mailbox,
        EmailTemplate = 21,
        Report,
        ScriptBlock
    }

    /// <summary>
    /// Typ stromu v logu chyby, urcuje se podle toho ktere objekty jsou naplneny
    /// </summary>
    public enum ErrorLogSourceObjectType
    {
        None,
        JobStep,
        Rule,
        ScriptCall,
        ControlOperation,
        Import,
        Export,
        WorkflowSeqRun,
        ApplicationEvent,
        ContentPage,
        SystemPageScriptRole,
        SystemPageScriptRoleDetail,
        SystemPageScriptPersonQuickInfo,
        SystemPageScriptPersons,
        ClassDefDetail,
        ClassDefList,
        SystemPageScriptPersonDetail,
        QueryDetail,
        QueryList,
        SystemPageScriptModelDetail,
        Mailbox,
        AutomaticTimeOperation,
        StartSystem,
        ColumnClassDefDetail,
        SendEmail,
    }

    public enum ErrorLogType
    {
        Info,
        Error,
        StartApplication
    }

    /// <summary>
    /// Typ vysledku exportu
    /// </summary>
    public enum ExportResultType
    {
        ToFile,
        ToPage,
        File = ToFile,
        Area = ToPage
    }


    public enum ExportRoleOperation
    {
        ShowLog,
        Run
    }

    public enum ExportRowType
    {
        All,
        Active,
        Delete
    }

    public enum ExportType
    {
        Csv,
        Xml,
        Html,
        // Kinds of an export menu entry
        Export = 0,
        Union = 1,
        // The HTML table export, shown and offered as the Excel list
        Excel = Html,
        // Export of a whole model
        Model = 3
    }

    public enum FileDeleteType
    {
        /// <summary>
        /// fyzicke odstraneni se soubory
        /// </summary>
        PhysicalDeleteFromDB,
        /// <summary>
        /// nastaveni priznaku logicke odstraneni
        /// </summary>
        LogicalDelete,
        /// <summary>
        /// odstraneni pouze obsahu na discu
        /// </summary>
        DeleteOnlyContent,
        /// <summary>
        /// neodstranovat nic
        /// </summary>
        NoDelete,
        // Values of ColumnClassDef.FileDeleteType as the column detail offers them
        None = 0,
        OnlyInArchTable = 1,
        OnlyInMainTable = 2,
        RestoreInArchTable = 3
    }

    public enum ImportDestinationalType
    {
        ToClassDef,
        ToPerson
    }

    public enum ImportFormatType
    {
        Csv,
        Xml,
    }

    public enum ImportRoleOperation
    {
        ShowLog,
        Run
    }

    public enum ImportSourceType
    {
        FileUpload,
        FileDiskPath,
        FileUrl,
    }

    public enum JobFrequencyType
    {
        Daily,
        Monthly,
        AfterStartApplication,
        OneTime
    }

    /// <summary>
    /// Values are explicit, so reordering the members keeps their numbers.
    /// </summary>
    public enum JobResultStatus
    {
        OK = 0,
        Error = 1,
        Running = 2,
        Cancel = 3
    }

    /// <summary>
    /// Result of one job log entry, numbered like JobResultStatus.
    /// </summary>
    public enum JobLogResultStatus
    {
        OK = 0,
        Error = 1,
        Running = 2,
        Cancel = 3
    }

    /// <summary>
    /// Role operace planovace
    /// </summary>
    public enum JobRoleOperation
    {
        ShowLog,
        Run
    }

    /// <summary>
    /// Typ spusteni planu procesu
    /// </summary>
    public enum JobStartProcessType
    {
        JobWf,
        Mailbox,
        AutomaticTimeOperation,
        DeleteOldData
    }

    public enum JobStartResult
    {
        OK = 0,
        Error = 1
    }

    public enum JobStepFailAction
    {
        FailJob,
        GotoNextStep
    }

    public enum JobStepSuccessAction
    {
        GotoNextStep,
        StopJob
    }

    /// <summary>
    /// Value 3 is skipped; GetUlrPage is 4 and the members after it continue from 5.
    /// </summary>
    public enum JobStepType
    {
        Import,
        Export,
        Job,
        GetUlrPage = 4,
        CommnadLine,
        JSScript,
        WorkflowSeq
    }

    public enum LastShowObjectType
    {
        /// <summary>
        /// stavovy objekt - emailove schranky
        /// </summary>
        Mailboxes,
        Job,
        Model,
        ContentPage,
        Person,
        Role,
        DataScheme,
        UserUsed,
        EmailTemplate,
        MessageLoc,
        ControlOperation,
        ColumnClassDef,
        AutomaticTimeOperation,
        Rule,
        ClassDefMDRelation,
        WorkflowSeq,
        WorkflowSeqRun,
        ScriptCall,
        Query,
        ClassDef,
        Import,
        Export,
        OrgStructure,
        DistributionGroup,
        Notification,
        JobStep,
        WorkflowSeqVersion,
        DataRow,
        ScriptBlock,
    }

    public enum LineType
    {
        /// <summary>Plna cara</summary>
        Solid,
        /// <summary>Tecky</summary>
        Dotted,
        /// <summary>Carkovane</summary>
        Dashed
    }

    public enum MailboxOperationAfter
    {
        MoveEmailToFolder,
        DeleteEmail
    }

    public enum MenuType
    {
        Folder,
        Model,
        Link = 3,
        ClassDefGrid,
        ClassDefDetailNewRow,
        ContentPage,
        DataClassDef = 8,
        QueryGrid,
        QueryDetail,
        DataQuery,
        ImportShowLog,
        ImportRun,
        ExportShowLog,
        ExportRun,
        DataList = ClassDefGrid,
        DataDetail = ClassDefDetailNewRow,
        Import = ImportRun
    }

    public enum MessageType
    {
        Error,
        Warning,
        Info
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 of this enum matches no member.
    /// </summary>
    public enum ModelDefaultShowType
    {
        Default = 1,
        ClassDefList = 2,
        ClassDefNew = 3,
        QueryList = 4,
        ContentPage = 5        
    }

    public enum NotificationPriority
    {
        Normal,
        High,
        Low
    }

    public enum NotificationSetSubType
    {
        ExportAfterRun,
        ExportOnError,
        ImportAfterRun,
        ImportOnError,
        ClassDefInsert,
        ClassDefUpdate,
        ClassDefDelete,
        FromModule,
        FromWorkflow
    }

    public enum NotificationSetType
    {
        Export,
        Import,
        ClassDef,
        Module,
        Workflow
    }

    public enum OrgStructureAccessLevel
    {
        None,
        OneLevel,
        Parent
    }

    public enum OrgStructureType
    {
        PersonManager,
        Team,
        Unit
    }

    public enum QuickFilterControlType
    {
        Column,
        TextBox,
        CheckBox,
        Date
    }

    public enum ReportColumnAggregationFunction
    {
        None, 
        Min, 
        Max, 
        Sum, 
        Avg, 
        Count,
        Empty = None
    }

    /// <summary>
    /// Only odd values are used, with a gap of 2 between neighbouring corners.
    /// </summary>
    public enum ReportGraphLegendPosition
    {
        Ne = 1, 
        Se = 3, 
        Sw = 5, 
        Nw = 7,
        None = 0,
        Top = 2,
        Middle = 4,
        Bottom = 6
    }

    public enum ReportLogState
    {
        Run, 
        Error, 
        DataError, 
        AccessDenied
    }

    /// <summary>
    /// Value 1 is unused; UserRead is 0 and GroupRead is 2.
    /// </summary>
    public enum ReportPersonGroupType
    {
        UserRead = 0,
        GroupRead = 2,
        // Name under which the report store reads and writes the read right of a user
        Read = UserRead,
    }

    /// <summary>
    /// Values are explicit, 0 to 9, so they keep their numbers when members move.
    /// </summary>
    public enum ReportShowType
    {
        List = 0, Pivot = 1, BarVertical = 2, BarHorizontal = 3, BarStacked = 4, Line = 5, 
        Bubble = 6, Pie = 7, Radar = 8, PieDataInRow = 9,
        Column = BarVertical,
        Bar = BarHorizontal,
        Area = BarStacked,
        /// <summary>Dual chart: columns and a line</summary>
        ColumnLine = 10
    }

    /// <summary>
    /// Value 1 is skipped, so these numbers differ from JobResultStatus for the same names from
    /// Error on.
    /// </summary>
    public enum ResultStatusExportImportRun
    {
        OK = 0,
        Error = 2,
        Running = 3,
        Cancel = 4,
        Success = OK,
        // Stored while the run is going on, as Running
        SomeWrong = Running,
        Cancelled = Cancel,
        /// <summary>Import stopped by the limit of accounts</summary>
        AccountingBlocking = 1,
        // Names of the workflow steps that run an import or export
        ErrorFatal = Error,
        ErrorHandle = Cancel
    }

    /// <summary>
    /// Typ prava pro dany zaznam roli
    /// </summary>
    public enum RoleRight
    {
        None,
        OnlyRole,
        RoleWithOrgStructure,
        Disabled = None
    }

    public enum RoleType
    {
        /// <summary>Bezna role pro uzivatele přihlašující se do aplikace</summary>
        Users,
        /// <summary>Systemova role</summary>
        System,
    }

    public enum RuleActionType
    {
        SendNotification,
        RunWorkflow,
        Format,
        CalculateValue,
        Condition,
        RunScript
    }

    public enum RuleEventType
    {
        BeforeShowNewEntityInDetail,
        BeforeSaveNewEntity,
        AfterSaveNewEntity,
        BeforeShowExistEntityInList,
        BeforeShowExistEntityInDetail,
        BeforeSaveExistEntity,
        AfterSaveExistEntity,
        BeforeShowDeletedEntityInList,
        BeforeShowDeletedEntityInDetail,
        BeforeDeleteEntity,
        AfterDeleteEntity,
        BeforeInsertEntity = BeforeSaveNewEntity,
        AfterInsertEntity = AfterSaveNewEntity,
        BeforeUpdateEntity = BeforeSaveExistEntity,
        AfterUpdateEntity = AfterSaveExistEntity
    }

    public enum RuleParentType
    {
        ClassDef,
        Query
    }

    public enum ScriptBlockType
    {
        None,
        /// <summary>systemovy skript</summary>
        ApplicationEventStart,
        /// <summary>systemovy skript</summary>
        ApplicationEventLogin,
        /// <summary>systemovy skript</summary>
        AutomaticTimeOperationDef0,
        /// <summary>systemovy skript</summary>
        AutomaticTimeOperationDef1,
        /// <summary>systemovy skript</summary>
        AutomaticTimeOperationDef2,
        /// <summary>systemovy skript</summary>    
        AutomaticTimeOperationDef3,
        /// <summary>systemovy skript</summary>
        AutomaticTimeOperationDef4,
        /// <summary>systemovy skript</summary>
        ExportRunScriptBeforeRun,
        /// <summary>systemovy skript</summary>
        ExportRunScriptAfterRun,
        /// <summary>systemovy skript</summary>    
        ImportRunScriptAfterRun,
        /// <summary>systemovy skript</summary>    
        ImportRunScriptBeforeRun,
        /// <summary>systemovy skript</summary>
        ImportRunScriptAfterInsertIntoImpTable,
        /// <summary>systemovy skript</summary>
        ImportRunScriptBeforeIUToDataRow,
        /// <summary>systemovy skript</summary>
        JobStepRunJSScript,
        /// <summary>systemovy skript</summary>
        ColumnFileScriptBeforeReadContent,
        /// <summary>systemovy skript</summary>
        WPBoxLinkOnAfterCreateFilter,
        /// <summary>systemovy skript</summary>
        WPScript,
        /// <summary>uzivatelský skript</summary>
        ClassDefDataDetail,
        /// <summary>uzivatelský skript</summary>
        Roles,
        /// <summary>uzivatelský skript</summary>    
        RoleDetail,
        /// <summary>uzivatelský skript</summary>
        PersonDetail,
        /// <summary>uzivatelský skript</summary>
        PersonQuickInfo,
        /// <summary>uzivatelský skript</summary>
        ClassDefDatas,
        /// <summary>uzivatelský skript</summary>
        ModelDetail,
        /// <summary>uzivatelský skript</summary>    
        Persons,
        /// <summary>uzivatelský skript</summary>
        WebContentPage,
        /// <summary>uzivatelský skript</summary>
        RuleStartScript = 28,
        /// <summary>uzivatelský skript</summary>
        Mailbox,
        /// <summary>uzivatelský skript</summary>
        ScriptCall,
        /// <summary>uzivatelský skript</summary>
        ControlOperation,
        /// <summary>uzivatelský skript</summary>
        WFActivityDataScript,
        /// <summary>uzivatelský skript</summary>
        WFActivityDataCondition,
        /// <summary>uzivatelský skript</summary>
        WFActivityBeforeScript,
        /// <summary>uzivatelský skript</summary>
        WFActivityAfterScript,
        /// <summary>uzivatelský skript</summary>
        WFActivityDataTaskInitialize,
        /// <summary>uzivatelský skript</summary>    
        WFActivityDataTaskUserSave,
        TemplatePart = None
    }

    /// <summary>
    /// Zakfadna definice volani skriptu
    /// </summary>
    public enum ScriptCallFrom
    {
        /// <summary>
        /// Volani z jineho skriptu (z Application - externi volani)
        /// </summary>
        Script,
        /// <summary>
        /// Volani pres Http request - z www stranky
        /// </summary>
        HttpRequest,
        /// <summary>
        /// Volani pres Web service
        /// </summary>
        WebService
    }

    /// <summary>
    /// Role operace skriptu
    /// </summary>
    public enum ScriptCallRoleOperation
    {
        Run
    }

    public enum TimeChangeFromBegining
    {
        Week,
        Month,
        Quarter,
        Year
    }

    public enum WFTaskActionAfterSave
    {
        FirstCancelOthers,
        ProcessAlltask,
        AfterCreatetaskContinue
    }

    public enum WPBoxLinkShowParentLevelType
    {
        None,
        Box,
        Link
    }

    public enum WPBoxLinkShowStyleType
    {
        Large,
        Small
    }

    /// <summary>
    /// Value 7 is skipped; Grid is 8 and the members after it continue up to Clock at 18.
    /// </summary>
    public enum WebPartType
    {
        HtmlText,
        FindText,
        LanguageSelector,
        BoxLink,
        ClickMap,
        DataParameters,
        EditFiles,
        Grid = 8,
        InfoLink,
        Script,
        SendNotification,
        Rating,
        Circle,
        TimeLine,
        CountDown,
        Report,
        Calendar,
        Dictionary,
        Clock
    }

    public enum WorkflowSeqActivityEndType
    {
        Normal,
        StowWF,
        StopContainer,
        ContinueInCycle
    }

    public enum WorkflowSeqActivityEventTypeCall
    {
        CallByRun,
        CallByWorkflow,
        CallByAll,
        CallByAssociatedItem = CallByRun
    }

    public enum WorkflowSeqActivityEventTypeCallFrom
    {
        Script,
        HttpRequest,
        WebService
    }

    public enum WorkflowSeqActivityType
    {
        Start,
        End,
        SendEmail,
        Task,
        Data,
        RunExport = 5,
        RunImport,
        RunScript,
        TimeSleep,
        Condition,
        RunWorkflow,
        Continue,
        NestedSynchronization,
        Cycle,
        Exception,
        TimeLimit,
        Synchronization,
        Event,
        /// <summary>
        /// No activity type chosen yet; never stored.
        /// </summary>
        None = -1
    }

    public enum WorkflowSeqPropertyType
    {
        Text = 1,
        Integer,
        DateTime,
        Boolean
    }

    public enum WorkflowSeqRoleOperation
    {
        Show,
        Run,
        Manage
    }

    public enum WorkflowSeqRunDoState
    {
        /// <summary>Aktivita je pripravena k provedeni</summary>
        Ready,
        /// <summary>Aktivita probiha</summary>
        Working,
        /// <summary>Aktivita skoncila</summary>
        Finished,
        /// <summary>Aktivita se provedla a ceka se na splneni vsech nezacatych nastupnich aktivit</summary>
        PreFinished,
        /// <summary>Aktivita muze skoncit az po externim zpusobu, napriklad provedeni ulohy</summary>
        WaitExternalAction
    }

    public enum WorkflowSeqRunLogType
    {
        Start,
        End,
        Info,
        Error,
        Warning,
        StartActivity,
        PropertySet
    }

    public enum WorkflowSeqRunState
    {
        Running,
        Finished,
        Canceled,
        Failed,
        Paused = 6
    }

    public enum WorkFlowSeqStartRestriction
    {
        OneRunning,
        OnlyOne
    }
}
