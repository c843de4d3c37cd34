using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Report
    /// </summary>
    [Serializable]
    public sealed class Report : EntityBase, ICode
    {
        /// <summary>
        /// Default graph width
        /// </summary>
        public const int DefaultGraphWidth = 750;
        /// <summary>
        /// Default graph height
        /// </summary>
        public const int DefaultGraphHeight = 450;

        /// <summary>
        /// Each localized field has its own backing instance, created here so the getters never
        /// meet null.
        /// </summary>
        private LocalizeString name_Loc = new LocalizeString();
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Name for given language
        /// </summary>
        public string Name_Loc
        {
            get { return name_Loc.BuildLocalizedText(); }
            set { name_Loc.LoadLocalizedText(value); }
        }
        /// <summary>
        /// Name in admin language
        /// </summary>
        public string Name
        {
            get { return name_Loc.Text; }
        }
        /// <summary>
        /// Localized name
        /// </summary>
        public LocalizeString Name_Ls
        {
            get { return name_Loc; }
        }

        private LocalizeString groupName_Loc = new LocalizeString();
        /// <summary>
        /// Group for given language
        /// </summary>
        public string GroupName_Loc
        {
            get { return groupName_Loc.BuildLocalizedText(); }
            set { groupName_Loc.LoadLocalizedText(value); }
        }
        /// <summary>
        /// Group in admin language
        /// </summary>
        public string GroupName
        {
            get { return groupName_Loc.Text; }
        }
        /// <summary>
        /// Localized group name
        /// </summary>
        public LocalizeString GroupName_Ls
        {
            get { return groupName_Loc; }
        }
        
        private LocalizeString description_Loc = new LocalizeString();
        /// <summary>
        /// Description for given language
        /// </summary>
        public string Description_Loc
        {
            get { return description_Loc.BuildLocalizedText(); }
            set { description_Loc.LoadLocalizedText(value); }
        }
        /// <summary>
        /// Description in admin language
        /// </summary>
        public string Description
        {
            get { return description_Loc.Text; }
        }
        /// <summary>
        /// Localized description
        /// </summary>
        public LocalizeString Description_Ls
        {
            get { return description_Loc; }
        }

        /// <summary>
        /// Report show type
        /// </summary>
        public int ShowType { get; set; }
        /// <summary>
        /// Graph and detail report columns
        /// </summary>
        public ReportColumnList Columns { get; set; }
        /// <summary>
        /// Read access, if null or 0 count access to all
        /// </summary>
        public PersonInfoList ReadUsers { get; set; }
        /// <summary>
        /// Read groups access, if null or 0 count access to all
        /// </summary>
        public EntityInfoList<EntityInfo> ReadUserGroups { get; set; }
        /// <summary>
        /// Class def id, if report is class def as sql method.
        /// ClassDefId - QueryId [select 1] and QueryId is basic query on model. 
        /// </summary>
        public int? ClassDefId { get; set; }
        /// <summary>
        /// Query id, if report is query sql method
        /// </summary>
        public int? QueryId { get; set; }
        /// <summary>
        /// Person info object for owner  for readUserIds
        /// </summary>
        public PersonInfo Owner { get; set; }
        /// <summary>
        /// Level1 public, can all read it.
        /// </summary>
        public bool Public { get; set; }
        /// <summary>
        /// Data for horizontal axis
        /// </summary>
        public int? DataColumnId { get; set; }
        /// <summary>
        /// Data for horizontal axis
        /// </summary>
        public int? DataColumnId2 { get; set; }
        /// <summary>
        /// Data for horizontal axis
        /// </summary>
        public int? DataColumnId3 { get; set; }
        /// <summary>
        /// Data for horizontal axis function
        /// </summary>
        public int? DataColumnAggregationFunction { get; set; }
        /// <summary>
        /// Data for horizontal axis function
        /// </summary>
        public int? DataColumnAggregationFunction2 { get; set; }
        /// <summary>
        /// Data for horizontal axis function
        /// </summary>
        public int? DataColumnAggregationFunction3 { get; set; }
        /// <summary>
        /// Data for horizontal axis is group
        /// </summary>
        public bool DataGroup { get; set; }
        /// <summary>
        /// Data for vertical axis
        /// </summary>
        public int? DataColumnIdB { get; set; }
        /// <summary>
        /// Data for vertical axis
        /// </summary>
        public int? DataColumnIdB2 { get; set; }
        /// <summary>
        /// Data for vertical axis
        /// </summary>
        public int? DataColumnIdB3 { get; set; }
        /// <summary>
        /// Data for vertical axis function
        /// </summary>
        public int? DataColumnAggregationFunctionB { get; set; }
        /// <summary>
        /// Data for vertical axis function
        /// </summary>
        public int? DataColumnAggregationFunctionB2 { get; set; }
        /// <summary>
        /// Data for vertical axis function
        /// </summary>
        public int? DataColumnAggregationFunctionB3 { get; set; }
        /// <summary>
        /// Data for vertical axis is group
        /// </summary>
        public bool DataGroupB { get; set; }
        /// <summary>
        /// Data Columns for Grouping
        /// </summary>
        public string RowColumns { get; set; }
        /// <summary>
        /// Data Columns for Grouping
        /// </summary>
        public string ColColumns { get; set; }
        /// <summary>
        /// More than one vertical item split to more rows.
        /// Excel grouped rows by this row.
        /// </summary>
        public List<int> ParentIds { get; set; }
        /// <summary>
        /// Filter
        /// </summary>
        public DataFilter Filter { get; set; }
        /// <summary>
        /// Sql order
        /// </summary>
        public DataOrderList Orders { get; set; }

        /// <summary>
        /// Graph width
        /// </summary>
        public int? GraphWidth { get; set; }
        /// <summary>
        /// Graph height
        /// </summary>
        public int? GraphHeight { get; set; }
        /// <summary>
        /// Graph legend position
        /// </summary>
        public int? GraphLegendPosition { get; set; }
        /// <summary>
        /// Graph legend background color
        /// </summary>
        public int? GraphLegendBackgroundColor { get; set; }
        /// <summary>
        /// Show legend for axes x
        /// </summary>
        public bool ShowLegendX { get; set; }
        /// <summary>
        /// Show legend for axes y
        /// </summary>
        public bool ShowLegendY { get; set; }
        /// <summary>
        /// Report graph title (in axes x)
        /// </summary>
        public string TitleX { get; set; }
        /// <summary>
        /// Report graph title (in axes y)
        /// </summary>
        public string TitleY { get; set; }

        /// <summary>
        /// Returns true if Report is graph type
        /// </summary>
        public bool IsGraphType
        {
            get
            {
                // ShowType is stored as a plain int; values outside the enum simply give false.
                ReportShowType view = (ReportShowType)ShowType;
                // Table-style show types fall through to false; a new chart type must be added
                // here or it will be treated as a non-graph report.
                if (view == ReportShowType.BarHorizontal ||
                    view == ReportShowType.BarVertical ||
                    view == ReportShowType.BarStacked ||
                    view == ReportShowType.Line ||
                    view == ReportShowType.Bubble ||
                    view == ReportShowType.Pie ||
                    view == ReportShowType.Radar ||
                    view == ReportShowType.PieDataInRow)
                    return true;
                else
                    return false;
            }
        }
    }
}
