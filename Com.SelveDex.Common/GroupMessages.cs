/// <summary>
/// Messages and labels of the report definitions (chart types, aggregation functions, checks).
/// The texts are read by key (class name, underscore, member name) from the assembly's
/// LocalizedResources resource set; a key it does not hold gives null.
/// </summary>
internal static class GroupMessages
{
    /// <summary>
    /// The key is the member name with a prefix, so Avg reads GroupMessages_Avg; GetString without
    /// a culture uses the thread's current UI culture.
    /// </summary>
    private static string GetText(string key)
    {
        // The resource manager is fetched and searched on every call; nothing is cached here, so
        // each property read repeats the lookup.
        return LocalizedResources.GetResourceManager().GetString("GroupMessages_" + key);
    }

    /// <summary>
    /// Every property passes its own name as the key suffix, so renaming a property changes which
    /// resource entry it reads unless the string is kept.
    /// </summary>
    internal static string AggregationExistUnsortedColumn { get { return GetText("AggregationExistUnsortedColumn"); } }

    internal static string AreaChart { get { return GetText("AreaChart"); } }

    /// <summary>
    /// Count, Sum, Avg, Min and Max each read one entry under their own names.
    /// </summary>
    internal static string Avg { get { return GetText("Avg"); } }

    internal static string BarChart { get { return GetText("BarChart"); } }

    internal static string BubbleChart { get { return GetText("BubbleChart"); } }

    internal static string BubbleShowTypeNeedTwoDataColumns { get { return GetText("BubbleShowTypeNeedTwoDataColumns"); } }

    internal static string ChartLabelBottom { get { return GetText("ChartLabelBottom"); } }

    internal static string ChartLabelCenter { get { return GetText("ChartLabelCenter"); } }

    internal static string ChartLabelTop { get { return GetText("ChartLabelTop"); } }

    internal static string ColumnChart { get { return GetText("ColumnChart"); } }

    internal static string ColumnDefinitionNotFound { get { return GetText("ColumnDefinitionNotFound"); } }

    /// <summary>
    /// The WithName text is a separate resource key from ColumnDefinitionNotFound, and each needs
    /// its own entry.
    /// </summary>
    internal static string ColumnDefinitionNotFoundWithName { get { return GetText("ColumnDefinitionNotFoundWithName"); } }

    internal static string ColumnNameIsEmpty { get { return GetText("ColumnNameIsEmpty"); } }

    internal static string Count { get { return GetText("Count"); } }

    internal static string DualChart { get { return GetText("DualChart"); } }

    internal static string EitherClassOrQuery { get { return GetText("EitherClassOrQuery"); } }

    internal static string EnabledGroupWithoutGroupColumn { get { return GetText("EnabledGroupWithoutGroupColumn"); } }

    internal static string GroupCanNotUseAggregationFunction { get { return GetText("GroupCanNotUseAggregationFunction"); } }

    internal static string IncorrectData { get { return GetText("IncorrectData"); } }

    internal static string InsertChartParameterColumn { get { return GetText("InsertChartParameterColumn"); } }

    internal static string InsertDualChartParameterColumn { get { return GetText("InsertDualChartParameterColumn"); } }

    /// <summary>
    /// The B variants read their own keys ending in B, apart from the entries without the suffix.
    /// </summary>
    internal static string InsertDualChartParameterColumnB { get { return GetText("InsertDualChartParameterColumnB"); } }

    internal static string InsertDualChartParameterDataGroup { get { return GetText("InsertDualChartParameterDataGroup"); } }

    internal static string InsertDualChartParameterDataGroupB { get { return GetText("InsertDualChartParameterDataGroupB"); } }

    internal static string InsertedColumnParameters { get { return GetText("InsertedColumnParameters"); } }

    internal static string LineChart { get { return GetText("LineChart"); } }

    internal static string LineChartMustHaveCentralLine { get { return GetText("LineChartMustHaveCentralLine"); } }

    internal static string Max { get { return GetText("Max"); } }

    internal static string Min { get { return GetText("Min"); } }

    internal static string NoAggregationFunction { get { return GetText("NoAggregationFunction"); } }

    internal static string NoChartLabel { get { return GetText("NoChartLabel"); } }

    /// <summary>
    /// The key keeps the digit, so the entry read is GroupMessages_PieChart1.
    /// </summary>
    internal static string PieChart1 { get { return GetText("PieChart1"); } }

    internal static string PivotTable { get { return GetText("PivotTable"); } }

    internal static string RadarChart { get { return GetText("RadarChart"); } }

    /// <summary>
    /// ResourceManager compares keys case-sensitively by default, so the entry name must match the
    /// spelling passed here.
    /// </summary>
    internal static string ReportRadarShowTypeMinimumColumns { get { return GetText("ReportRadarShowTypeMinimumColumns"); } }

    internal static string SetDataColumnForPieChart { get { return GetText("SetDataColumnForPieChart"); } }

    internal static string SomeColumnsFunctionIncorrect { get { return GetText("SomeColumnsFunctionIncorrect"); } }

    internal static string Sum { get { return GetText("Sum"); } }

    internal static string TableView { get { return GetText("TableView"); } }
}
