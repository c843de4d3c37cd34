using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Controls;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Master stránka pro výběr selektoru.
    /// </summary>
    public class SelectMaster : System.Web.UI.MasterPage, IMasterPage
    {
        protected HtmlHead Head1;
        protected ScriptsAndStyles ScriptsAndStyles;
        protected ContentPlaceHolder head;
        protected HtmlForm form1;
        protected Literal selTitle;
        protected InfoPanel info;
        protected ContentPlaceHolder ContentPlaceHolder1;

        /// <summary>
        /// Load masteru.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Pokud není uživatel přihlášen, řeší se zde problém s tím, že byl zde na exceptionu. Šlo o to, že v menu nemám ke stránkám login a nastavil jsem do page, kterou chtěl
            // otevřít, samotný logout. Problém nastal v tom, že následně si stránka vytvořila svůj Referer. Ten neměla a zkusila vytvořit odkaz zpět, přitom vznikl exception, kdy ostatní
            // funkce očekávaly uživatelské přihlášení. Samotné otevření stránky nebylo napsáno tak, aby uživatele přihlásila.
            if (HttpContext.Current.User.Identity.IsAuthenticated == false)
            {
                // Server.Transfer ends the current response, so an anonymous request is sent to
                // the error page and never reaches page code that expects a logged-in user.
                this.RedirectToErrorPage(MessageProvider.LoadPageMasterLoginError);
            }
        }

        /// <summary>
        /// Id ModelId pro hlavní dokumentaci formuláře (používá se u Configurátoru)
        /// </summary>
        public int? ModelIdForUserDocumentation { get; set; }

        /// <summary>
        /// Komponenta na zobrazení informačních hlášení.
        /// </summary>
        public InfoPanel InfoPanel
        {
            get { return this.info; }
        }

        /// <summary>
        /// Nastavení nadpisu stránky.
        /// </summary>
        public void SetHeadTitle(string title)
        {
            this.selTitle.Text = title;
        }

        /// <summary>
        /// Točedirek na stránku s chybou s možností výpisu textu chyb včetně odřádkování.
        /// </summary>
        protected void RedirectToErrorPage(string errorText)
        {
            // The text goes into HttpContext.Items rather than the URL because Server.Transfer
            // stays within the same request. The error page can read it from the same context, and
            // the text keeps its line breaks. Items is discarded when the request ends.
            HttpContext.Current.Items[HttpContextItemName.LoadPageException] = errorText;
            this.Server.Transfer(PageAddress.Error);
        }

        /// <summary>
        /// Nastavení url na help pro formulář.
        /// </summary>
        public void SetHelpPageUrl(string helpPageUrl)
        {
            // Tato stránka nemá nastavení helpstránky, tak neobsahuje žádný kód pro help stránku.
        }
    }
}
