// Strongly typed resource class over the embedded ClientData.resx (Com.SelveDex.WebParts.Systems.ClientData).
namespace Com.SelveDex.WebParts.Systems {

    /// <summary>
    /// Texts of the system web parts (count down, data parameters, dictionary, edit files).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ClientData {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ClientData() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.WebParts.Systems.ClientData", typeof(ClientData).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Apply parameters.
        /// </summary>
        internal static string ButtonToExecuteTitleQuery {
            get {
                return ResourceManager.GetString("ButtonToExecuteTitleQuery", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string ButtonToSave {
            get {
                return ResourceManager.GetString("ButtonToSave", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The web part could not be shown. Please try again later..
        /// </summary>
        internal static string ErrorRetry {
            get {
                return ResourceManager.GetString("ErrorRetry", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unsupported data type: .
        /// </summary>
        internal static string ErrorUnsupportedDataType {
            get {
                return ResourceManager.GetString("ErrorUnsupportedDataType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The files were saved..
        /// </summary>
        internal static string MessageFileChangedSuccess {
            get {
                return ResourceManager.GetString("MessageFileChangedSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file {0} was changed by someone else in the meantime and was not saved..
        /// </summary>
        internal static string MessageFileDateChanged {
            get {
                return ResourceManager.GetString("MessageFileDateChanged", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file was not found..
        /// </summary>
        internal static string MessageFileNotFounderror {
            get {
                return ResourceManager.GetString("MessageFileNotFounderror", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There are no files to edit..
        /// </summary>
        internal static string MessageNoFilesToProcess {
            get {
                return ResourceManager.GetString("MessageNoFilesToProcess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There are no parameters to set..
        /// </summary>
        internal static string MessageNoParameterToAdjust {
            get {
                return ResourceManager.GetString("MessageNoParameterToAdjust", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The rating was saved..
        /// </summary>
        internal static string MessageRatingSaved {
            get {
                return ResourceManager.GetString("MessageRatingSaved", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You have no right to run this report..
        /// </summary>
        internal static string MessageReportNoRight {
            get {
                return ResourceManager.GetString("MessageReportNoRight", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The report was not found..
        /// </summary>
        internal static string MessageReportNotFound {
            get {
                return ResourceManager.GetString("MessageReportNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The parameters were saved..
        /// </summary>
        internal static string MessageSavedDataParameters {
            get {
                return ResourceManager.GetString("MessageSavedDataParameters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Average.
        /// </summary>
        internal static string RatingAverage {
            get {
                return ResourceManager.GetString("RatingAverage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate.
        /// </summary>
        internal static string RatingButton {
            get {
                return ResourceManager.GetString("RatingButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Your rating.
        /// </summary>
        internal static string RatingYours {
            get {
                return ResourceManager.GetString("RatingYours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File name.
        /// </summary>
        internal static string TextFileName {
            get {
                return ResourceManager.GetString("TextFileName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows the rows of a class as boxes with the rows linked to them..
        /// </summary>
        internal static string WebPartBoxLinkDescription {
            get {
                return ResourceManager.GetString("WebPartBoxLinkDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Box links.
        /// </summary>
        internal static string WebPartBoxLinkTitle {
            get {
                return ResourceManager.GetString("WebPartBoxLinkTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows the rows of a class or query in a calendar..
        /// </summary>
        internal static string WebPartCalendarDescription {
            get {
                return ResourceManager.GetString("WebPartCalendarDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calendar.
        /// </summary>
        internal static string WebPartCalendarTitle {
            get {
                return ResourceManager.GetString("WebPartCalendarTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows values as circle gauges..
        /// </summary>
        internal static string WebPartCircleDescription {
            get {
                return ResourceManager.GetString("WebPartCircleDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Circle.
        /// </summary>
        internal static string WebPartCircleTitle {
            get {
                return ResourceManager.GetString("WebPartCircleTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows an image with clickable areas..
        /// </summary>
        internal static string WebPartClickMapDescription {
            get {
                return ResourceManager.GetString("WebPartClickMapDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Click map.
        /// </summary>
        internal static string WebPartClickMapTitle {
            get {
                return ResourceManager.GetString("WebPartClickMapTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows a clock for a time zone..
        /// </summary>
        internal static string WebPartClockDescription {
            get {
                return ResourceManager.GetString("WebPartClockDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Clock.
        /// </summary>
        internal static string WebPartClockTitle {
            get {
                return ResourceManager.GetString("WebPartClockTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Counts down the time to a date..
        /// </summary>
        internal static string WebPartCountDownDescription {
            get {
                return ResourceManager.GetString("WebPartCountDownDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Count down.
        /// </summary>
        internal static string WebPartCountDownTitle {
            get {
                return ResourceManager.GetString("WebPartCountDownTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sets the values of data parameters..
        /// </summary>
        internal static string WebPartDataParametersDescription {
            get {
                return ResourceManager.GetString("WebPartDataParametersDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data parameters.
        /// </summary>
        internal static string WebPartDataParametersTitle {
            get {
                return ResourceManager.GetString("WebPartDataParametersTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows the rows of a class as a dictionary by their first letter..
        /// </summary>
        internal static string WebPartDictionaryDescription {
            get {
                return ResourceManager.GetString("WebPartDictionaryDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dictionary.
        /// </summary>
        internal static string WebPartDictionaryTitle {
            get {
                return ResourceManager.GetString("WebPartDictionaryTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Edits text files on the server..
        /// </summary>
        internal static string WebPartEditFilesDescription {
            get {
                return ResourceManager.GetString("WebPartEditFilesDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Edit files.
        /// </summary>
        internal static string WebPartEditFilesTitle {
            get {
                return ResourceManager.GetString("WebPartEditFilesTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lists the rows of a class or query as links by category..
        /// </summary>
        internal static string WebPartInfoLinksDescription {
            get {
                return ResourceManager.GetString("WebPartInfoLinksDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info links.
        /// </summary>
        internal static string WebPartInfoLinksTitle {
            get {
                return ResourceManager.GetString("WebPartInfoLinksTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Switches the language of the pages..
        /// </summary>
        internal static string WebPartLanguageSelectorDescription {
            get {
                return ResourceManager.GetString("WebPartLanguageSelectorDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Language selector.
        /// </summary>
        internal static string WebPartLanguageSelectorTitle {
            get {
                return ResourceManager.GetString("WebPartLanguageSelectorTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lets users rate rows..
        /// </summary>
        internal static string WebPartRatingDescription {
            get {
                return ResourceManager.GetString("WebPartRatingDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rating.
        /// </summary>
        internal static string WebPartRatingTitle {
            get {
                return ResourceManager.GetString("WebPartRatingTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows a report..
        /// </summary>
        internal static string WebPartReportDescription {
            get {
                return ResourceManager.GetString("WebPartReportDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        internal static string WebPartReportTitle {
            get {
                return ResourceManager.GetString("WebPartReportTitle", resourceCulture);
            }
        }
    }
}
