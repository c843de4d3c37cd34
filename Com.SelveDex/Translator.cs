using System.Globalization;
using System.Resources;

namespace Com.SelveDex
{
    /// <summary>
    /// Translates the texts of the control operation pages and bound fields by their keys, over the
    /// embedded Translator.resx, in the culture of the request.
    /// </summary>
    public sealed class Translator
    {
        #region Constants

        /// <summary>Keys of the texts for true and false.</summary>
        public const string Yes = "DNTYes";
        public const string No = "DNTNo";

        #endregion

        #region Variables

        private static ResourceManager resourceMan;

        #endregion

        #region Constructors

        private Translator()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The culture that numbers and dates of the translated texts are written in.
        /// </summary>
        public CultureInfo CurrentCulture
        {
            get { return CultureInfo.CurrentCulture; }
        }

        private static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Com.SelveDex.Translator", typeof(Translator).Assembly);
                }
                return resourceMan;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The text of the key in the current UI culture; an unknown key stays as it is.
        /// </summary>
        public static string Translate(string key)
        {
            return ResourceManager.GetString(key, CultureInfo.CurrentUICulture) ?? key;
        }

        /// <summary>
        /// The translator of the request, which gives its culture.
        /// </summary>
        public static Translator GetProvider()
        {
            return new Translator();
        }

        #endregion
    }
}
