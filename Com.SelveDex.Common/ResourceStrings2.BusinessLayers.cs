/// <summary>
/// Accessors of the texts of the business layers. Each text is read from the same resource set as
/// the other accessors, under a key equal to the accessor's name.
/// </summary>
internal sealed partial class ResourceStrings2
{
    /// <summary>
    /// Looks the text up anew on every call instead of caching it, so a change of the shared
    /// resourceCulture between two calls changes the language of what the next call returns.
    /// </summary>
    internal static string Assignment()
    {
        return GetResourceManager().GetString("Assignment", resourceCulture);
    }

    /// <summary>
    /// The key handed to GetString is the literal below, not the method name, so renaming the
    /// method keeps the lookup working, while editing the literal makes it miss and return null.
    /// </summary>
    internal static string CannotDeleteRelatedToScriptBlockLink()
    {
        return GetResourceManager().GetString("CannotDeleteRelatedToScriptBlockLink", resourceCulture);
    }

    /// <summary>
    /// When the resource set for resourceCulture has no entry for this key, ResourceManager falls
    /// back through the parent cultures to the neutral resources, and gives null only if none of
    /// them holds the key.
    /// </summary>
    internal static string ClassDefDateFromHasInvalidType()
    {
        return GetResourceManager().GetString("ClassDefDateFromHasInvalidType", resourceCulture);
    }

    internal static string ClassDefDateFromShouldBeSelected()
    {
        return GetResourceManager().GetString("ClassDefDateFromShouldBeSelected", resourceCulture);
    }

    /// <summary>
    /// Returns the stored text unchanged; nothing is substituted here, so any placeholders the text
    /// holds are left for the caller to fill.
    /// </summary>
    internal static string ClassDefDateToHasInvalidType()
    {
        return GetResourceManager().GetString("ClassDefDateToHasInvalidType", resourceCulture);
    }

    internal static string ClassDefDateToWithoutDateFrom()
    {
        return GetResourceManager().GetString("ClassDefDateToWithoutDateFrom", resourceCulture);
    }

    /// <summary>
    /// The key is as long as the method name and must match the resource entry character for
    /// character, so the literal and the entry have to change together.
    /// </summary>
    internal static string ClassDefEitherTimeChangeBeforeDaysSubClassOrTimeChangeFromBeginingSubclass()
    {
        return GetResourceManager().GetString("ClassDefEitherTimeChangeBeforeDaysSubClassOrTimeChangeFromBeginingSubclass", resourceCulture);
    }

    internal static string ClassDefEnableTimeIntervalWithoutDateFrom()
    {
        return GetResourceManager().GetString("ClassDefEnableTimeIntervalWithoutDateFrom", resourceCulture);
    }

    /// <summary>
    /// Reads only the manager and the shared resourceCulture and writes nothing, so these accessors
    /// can be called in any order and any number of times.
    /// </summary>
    internal static string ClassDefInsertLimitExceeded()
    {
        return GetResourceManager().GetString("ClassDefInsertLimitExceeded", resourceCulture);
    }

    internal static string ClassDefTimeChangeBeforeDaysSubClassMustBeZero()
    {
        return GetResourceManager().GetString("ClassDefTimeChangeBeforeDaysSubClassMustBeZero", resourceCulture);
    }

    /// <summary>
    /// If no resource set can be found at all along the culture fallback chain, GetString throws
    /// MissingManifestResourceException instead of returning null.
    /// </summary>
    internal static string ClientScriptBlockError()
    {
        return GetResourceManager().GetString("ClientScriptBlockError", resourceCulture);
    }

    internal static string ContentPageTypeStatic()
    {
        return GetResourceManager().GetString("ContentPageTypeStatic", resourceCulture);
    }

    /// <summary>
    /// The literal keeps the resource entry's exact spelling; changing the spelling here alone,
    /// without the entry, makes the lookup miss.
    /// </summary>
    internal static string DataParaleterIsNotEnableIntegeratorClient()
    {
        return GetResourceManager().GetString("DataParaleterIsNotEnableIntegeratorClient", resourceCulture);
    }

    /// <summary>
    /// EndedWithError, EndedWithWarning and SuccessfulEnded differ only in their keys; all three
    /// read through the same manager and culture.
    /// </summary>
    internal static string EndedWithError()
    {
        return GetResourceManager().GetString("EndedWithError", resourceCulture);
    }

    internal static string EndedWithWarning()
    {
        return GetResourceManager().GetString("EndedWithWarning", resourceCulture);
    }

    internal static string ErrorClassLinkClassModel()
    {
        return GetResourceManager().GetString("ErrorClassLinkClassModel", resourceCulture);
    }

    internal static string ErrorClassLinkForeingFormatMasterNameIsSystemFormat()
    {
        return GetResourceManager().GetString("ErrorClassLinkForeingFormatMasterNameIsSystemFormat", resourceCulture);
    }

    internal static string ErrorClassLinkModelDeletedDisabled()
    {
        return GetResourceManager().GetString("ErrorClassLinkModelDeletedDisabled", resourceCulture);
    }

    internal static string ErrorClassLinkWrongClass()
    {
        return GetResourceManager().GetString("ErrorClassLinkWrongClass", resourceCulture);
    }

    internal static string ErrorClassLinkWrongModel()
    {
        return GetResourceManager().GetString("ErrorClassLinkWrongModel", resourceCulture);
    }

    internal static string ErrorClassLinkWrongMultiColumn()
    {
        return GetResourceManager().GetString("ErrorClassLinkWrongMultiColumn", resourceCulture);
    }

    internal static string ErrorFieldNotMultiNotify()
    {
        return GetResourceManager().GetString("ErrorFieldNotMultiNotify", resourceCulture);
    }

    /// <summary>
    /// Underscores in the key are part of the entry name and are passed as they stand; GetString
    /// does no splitting or mapping of the key.
    /// </summary>
    internal static string Errors_U_ColumnPersonsInGroupStandardCannotBeDeleted()
    {
        return GetResourceManager().GetString("Errors_U_ColumnPersonsInGroupStandardCannotBeDeleted", resourceCulture);
    }

    internal static string Errors_U_ColumnWithIdIsInUse()
    {
        return GetResourceManager().GetString("Errors_U_ColumnWithIdIsInUse", resourceCulture);
    }

    internal static string Errors_U_EnabledFileExtensionsNotValid()
    {
        return GetResourceManager().GetString("Errors_U_EnabledFileExtensionsNotValid", resourceCulture);
    }

    internal static string Errors_U_ThisColumnIsBeingTimePeriodFromDateTimeColumn()
    {
        return GetResourceManager().GetString("Errors_U_ThisColumnIsBeingTimePeriodFromDateTimeColumn", resourceCulture);
    }

    /// <summary>
    /// The doubled and trailing underscores belong to the key itself, so the literal must keep
    /// every one of them to find the entry.
    /// </summary>
    internal static string Errors__Code_fields__0_characters_long__not_1_()
    {
        return GetResourceManager().GetString("Errors__Code_fields__0_characters_long__not_1_", resourceCulture);
    }

    internal static string Filter()
    {
        return GetResourceManager().GetString("Filter", resourceCulture);
    }

    /// <summary>
    /// The Format ending is only part of the name; this accessor takes no arguments and returns the
    /// raw stored string.
    /// </summary>
    internal static string GetDateFromSmallerThanMinDateFormat()
    {
        return GetResourceManager().GetString("GetDateFromSmallerThanMinDateFormat", resourceCulture);
    }

    /// <summary>
    /// Although the name starts with Get, this is a parameterless method like the others, and the
    /// Get prefix is part of the key passed to GetString.
    /// </summary>
    internal static string GetFileDeletedText()
    {
        return GetResourceManager().GetString("GetFileDeletedText", resourceCulture);
    }

    internal static string GetInvalidColumnUrlFormat()
    {
        return GetResourceManager().GetString("GetInvalidColumnUrlFormat", resourceCulture);
    }

    internal static string GetLimitExceededText()
    {
        return GetResourceManager().GetString("GetLimitExceededText", resourceCulture);
    }

    internal static string GetSearchGroupCannotUseKeyword()
    {
        return GetResourceManager().GetString("GetSearchGroupCannotUseKeyword", resourceCulture);
    }

    /// <summary>
    /// The key is passed exactly as spelled here, so it must stay in step with the spelling of the
    /// resource entry.
    /// </summary>
    internal static string GetSearchGroupIsDepilcate()
    {
        return GetResourceManager().GetString("GetSearchGroupIsDepilcate", resourceCulture);
    }

    internal static string GetTimeCoverFutureError()
    {
        return GetResourceManager().GetString("GetTimeCoverFutureError", resourceCulture);
    }

    internal static string GetTimeCoverHistoryError()
    {
        return GetResourceManager().GetString("GetTimeCoverHistoryError", resourceCulture);
    }

    internal static string GetTimeIntervalHolesError()
    {
        return GetResourceManager().GetString("GetTimeIntervalHolesError", resourceCulture);
    }

    internal static string GetTimeIntervalSingleTimeError()
    {
        return GetResourceManager().GetString("GetTimeIntervalSingleTimeError", resourceCulture);
    }

    internal static string GroupColumnMissing()
    {
        return GetResourceManager().GetString("GroupColumnMissing", resourceCulture);
    }

    internal static string ImportIsUsedInWorkflow()
    {
        return GetResourceManager().GetString("ImportIsUsedInWorkflow", resourceCulture);
    }

    internal static string ImportRunIsNotAvailable()
    {
        return GetResourceManager().GetString("ImportRunIsNotAvailable", resourceCulture);
    }

    /// <summary>
    /// The Info_U_ prefix is part of the entry name, like the Errors_U_ and Warnings_U_ prefixes;
    /// no code adds or strips it.
    /// </summary>
    internal static string Info_U_DateFromDateTo()
    {
        return GetResourceManager().GetString("Info_U_DateFromDateTo", resourceCulture);
    }

    internal static string IntegrationNotEnabled()
    {
        return GetResourceManager().GetString("IntegrationNotEnabled", resourceCulture);
    }

    internal static string InversionReference()
    {
        return GetResourceManager().GetString("InversionReference", resourceCulture);
    }

    internal static string MandatoryColumnNotImported()
    {
        return GetResourceManager().GetString("MandatoryColumnNotImported", resourceCulture);
    }

    internal static string MiscObjectsPage()
    {
        return GetResourceManager().GetString("MiscObjectsPage", resourceCulture);
    }

    internal static string NotAllowDeletePersonGroupTable()
    {
        return GetResourceManager().GetString("NotAllowDeletePersonGroupTable", resourceCulture);
    }

    internal static string PageDesignDuplicateItemName()
    {
        return GetResourceManager().GetString("PageDesignDuplicateItemName", resourceCulture);
    }

    internal static string PageDesignItemNameRequired()
    {
        return GetResourceManager().GetString("PageDesignItemNameRequired", resourceCulture);
    }

    internal static string PageDesignWrongCountZones()
    {
        return GetResourceManager().GetString("PageDesignWrongCountZones", resourceCulture);
    }

    internal static string PersonGroupClassNotSet()
    {
        return GetResourceManager().GetString("PersonGroupClassNotSet", resourceCulture);
    }

    internal static string PersonGroupNotFound()
    {
        return GetResourceManager().GetString("PersonGroupNotFound", resourceCulture);
    }

    internal static string PersonNotInGroup()
    {
        return GetResourceManager().GetString("PersonNotInGroup", resourceCulture);
    }

    internal static string Reference()
    {
        return GetResourceManager().GetString("Reference", resourceCulture);
    }

    /// <summary>
    /// A short one-word key such as this one is looked up exactly as the long ones are; this class
    /// applies no prefix or grouping to its keys.
    /// </summary>
    internal static string Report()
    {
        return GetResourceManager().GetString("Report", resourceCulture);
    }

    internal static string ScriptBlockCannotBeFoundError()
    {
        return GetResourceManager().GetString("ScriptBlockCannotBeFoundError", resourceCulture);
    }

    internal static string ScriptBlockDisabledError()
    {
        return GetResourceManager().GetString("ScriptBlockDisabledError", resourceCulture);
    }

    internal static string ScriptBlockInActiveError()
    {
        return GetResourceManager().GetString("ScriptBlockInActiveError", resourceCulture);
    }

    internal static string ScriptCallForIntegrationError()
    {
        return GetResourceManager().GetString("ScriptCallForIntegrationError", resourceCulture);
    }

    /// <summary>
    /// A null result here means the key was not found in any culture on the fallback chain, not
    /// that the stored text is empty.
    /// </summary>
    internal static string ScriptSyntaxErrorMessage()
    {
        return GetResourceManager().GetString("ScriptSyntaxErrorMessage", resourceCulture);
    }

    internal static string Section()
    {
        return GetResourceManager().GetString("Section", resourceCulture);
    }

    internal static string SuccessfulEnded()
    {
        return GetResourceManager().GetString("SuccessfulEnded", resourceCulture);
    }

    internal static string SystemBLDeleteOldDataErrors()
    {
        return GetResourceManager().GetString("SystemBLDeleteOldDataErrors", resourceCulture);
    }

    internal static string SystemColumnCannotBeImported()
    {
        return GetResourceManager().GetString("SystemColumnCannotBeImported", resourceCulture);
    }

    /// <summary>
    /// The four Template accessors differ only in their key endings; each one reads a separate
    /// entry, and none is built from another.
    /// </summary>
    internal static string TemplateClassDefTimeChangeFromBeginingFirstDayCurrentMonth()
    {
        return GetResourceManager().GetString("TemplateClassDefTimeChangeFromBeginingFirstDayCurrentMonth", resourceCulture);
    }

    internal static string TemplateClassDefTimeChangeFromBeginingFirstDayCurrentYear()
    {
        return GetResourceManager().GetString("TemplateClassDefTimeChangeFromBeginingFirstDayCurrentYear", resourceCulture);
    }

    internal static string TemplateClassDefTimeChangeFromBeginingMon()
    {
        return GetResourceManager().GetString("TemplateClassDefTimeChangeFromBeginingMon", resourceCulture);
    }

    internal static string TemplateClassDefTimeChangeFromBeginingSun()
    {
        return GetResourceManager().GetString("TemplateClassDefTimeChangeFromBeginingSun", resourceCulture);
    }

    internal static string TheXPathInAttributPartIsNotValid()
    {
        return GetResourceManager().GetString("TheXPathInAttributPartIsNotValid", resourceCulture);
    }

    /// <summary>
    /// Reads the entry under the full Warnings_U_ key through the same manager as the Errors_U_
    /// accessors, so both follow resourceCulture alike.
    /// </summary>
    internal static string Warnings_U_RedirectionPageWithoutUrlIdName()
    {
        return GetResourceManager().GetString("Warnings_U_RedirectionPageWithoutUrlIdName", resourceCulture);
    }

    internal static string Warnings_U_UrlIdNameCannotBeId()
    {
        return GetResourceManager().GetString("Warnings_U_UrlIdNameCannotBeId", resourceCulture);
    }

    internal static string WorkFlowSeqExistsForExport()
    {
        return GetResourceManager().GetString("WorkFlowSeqExistsForExport", resourceCulture);
    }

    /// <summary>
    /// The three-letter key is passed on unchanged, exactly as the method name reads.
    /// </summary>
    internal static string brj()
    {
        return GetResourceManager().GetString("brj", resourceCulture);
    }

    internal static string brk()
    {
        return GetResourceManager().GetString("brk", resourceCulture);
    }

    internal static string brq()
    {
        return GetResourceManager().GetString("brq", resourceCulture);
    }

    internal static string bxx()
    {
        return GetResourceManager().GetString("bxx", resourceCulture);
    }

    internal static string bzs()
    {
        return GetResourceManager().GetString("bzs", resourceCulture);
    }

    internal static string bzt()
    {
        return GetResourceManager().GetString("bzt", resourceCulture);
    }

    internal static string bzu()
    {
        return GetResourceManager().GetString("bzu", resourceCulture);
    }

    /// <summary>
    /// Like every accessor in this part, this one returns null when no resource set on the fallback
    /// chain holds the key.
    /// </summary>
    internal static string bzv()
    {
        return GetResourceManager().GetString("bzv", resourceCulture);
    }
}
