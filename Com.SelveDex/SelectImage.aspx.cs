/*
 * Renders an image picker over the Img folder and lets users upload into the folder being viewed.
 * Page_Load reads mode (falling back to sel) and editor from the query string. OnPreRender then
 * resolves the requested dir, builds a clickable breadcrumb from the root down to that dir, and
 * lists its subdirectories as navigation links and its image files as selectable entries.
 * Navigation links carry mode and editor forward, so that state survives moving between folders. A
 * dir that does not resolve inside the root is replaced by the root itself.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;
using Com.SelveDex.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Stránka pro výběr obrázku.
    /// </summary>
    public class SelectImage : System.Web.UI.Page
    {
        private string mode;
        private string editor;

        protected HtmlAnchor home2;
        protected Literal head;
        protected Panel pDirs;
        protected Literal dirs;
        protected Literal files;
        protected GroupItem ImageGroup;
        protected FileUpload FileUpload;
        protected ImageButton bUpload;

        /// <summary>
        /// Inicializace.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Set on every load because GetCurrDirectory and the listing concatenate it with dir;
            // the trailing slash makes "Img/" + "a/b" form "Img/a/b".
            this.RootDirectory = "Img/";
            this.mode = Request.QueryString["mode"];
            if (string.IsNullOrEmpty(this.mode))
            {
                this.mode = Request.QueryString["sel"];
            }
            this.editor = Request.QueryString["editor"];
            if (!String.IsNullOrEmpty(this.editor))
            {
                // Lowercased so the comparison with "input" in GetFilePath ignores case.
                this.editor = this.editor.ToLower();
            }
        }

        /// <summary>
        /// Kořenový adresář s obrázky.
        /// </summary>        
        public string RootDirectory { get; set; }

        /// <summary>
        ///  Nastaveni vychozich hodnot promenych
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Every generated link is prefixed with this relative step, so "Img/a/x.png" becomes
            // "../Img/a/x.png".
            string toRoot = "../";
            this.home2.HRef = toRoot + @"SelectImage.aspx?mode=" + this.mode + @"&editor=" + this.editor;
            string currDir = this.GetCurrDirectory();

            // The three-argument overload fills only the breadcrumb; the four-argument call with
            // false fills the subdirectory and file lists, rendering files as item_image entries
            // without appended mode and editor.
            this.FillDataFromDirectory(this.RootDirectory, currDir, toRoot);
            this.FillDataFromDirectory(this.RootDirectory, currDir, toRoot, false);
        }

        /// <summary>
        /// Vrací aktuální uživatelskou cestu.
        /// </summary>
        private String GetCurrDirectory()
        {
            // Načtu adresář kam je potřeba načíst soubory.
            string dir = Request.QueryString["dir"];
            // For example, dir "a/b" resolves under Img and is kept, while "../x" resolves outside
            // it and falls back to the empty string, meaning the root.
            if (String.IsNullOrEmpty(dir) || !this.IsInsideDirectory(@"~/" + this.RootDirectory, dir))
            {
                dir = String.Empty;
            }
            return dir;
        }

        /// <summary>
        /// Zjistí, zda cesta zůstává uvnitř zadaného adresáře.
        /// </summary>
        private bool IsInsideDirectory(String baseVirtualPath, String dir)
        {
            try
            {
                // GetFullPath collapses ".." segments before comparing; trimming trailing
                // separators lets the root and its subpaths be compared in the same form.
                string root = Path.GetFullPath(Server.MapPath(baseVirtualPath)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                string full = Path.GetFullPath(Server.MapPath(baseVirtualPath + dir)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                // Appending the separator to the root stops a sibling folder from matching by
                // prefix: with root C:\site\Img, the path C:\site\Img2 fails because it does not
                // start with "C:\site\Img\".
                return full.Equals(root, StringComparison.OrdinalIgnoreCase) ||
                    full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
            }
            catch (HttpException)
            {
                // MapPath raises HttpException for paths it cannot map inside the application;
                // such input counts as outside the root.
                return false;
            }
            catch (ArgumentException)
            {
                // Invalid path characters make GetFullPath throw ArgumentException, which also
                // counts as outside.
                return false;
            }
        }

        /// <summary>
        /// Metoda zjistí aktualní adresář a pokud bude nalezen, vykreslí do labelu Literálu.
        /// Dodělá se klikatelné.
        /// </summary>
        /// <param name="rootDir">Kořenový adresář</param>
        /// <param name="currentDirFromRoot">Relativni aktuální cesta od kořenu</param>
        /// <param name="toRootDirPath">Cesta od aktuálního adresáře ke kořenu</param>
        private void FillDataFromDirectory(String rootDir, String currentDirFromRoot, String toRootDirPath)
        {
            // Naplním literál aktuálními adresáři - napsání aktuálního stromu.
            StringBuilder head = new StringBuilder();

            // Načtu obsah aktuální cesty ke kořenu.
            String root = Server.MapPath(@"~/" + rootDir).ToLower().TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // Walks from the current folder up through its parents and inserts each segment at the
            // front, so the crumbs read from root to leaf; for "a/b", b is added first and then a
            // in front of it, giving /a/b.
            DirectoryInfo dirInfo = new DirectoryInfo(Server.MapPath(@"~/" + rootDir + currentDirFromRoot));
            while (dirInfo != null)
            {
                // Stops at the root, compared lowercased and without a trailing separator; if the
                // root is never met, the loop ends when Parent becomes null.
                if (dirInfo.FullName.ToLower().TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) == root)
                {
                    break;
                }
                // The dir value is the full path minus the root prefix, with leading separators
                // trimmed, e.g. C:\site\Img\a\b gives "a\b".
                head.Insert(0, string.Format(@"<code>/</code><a href=""{1}"">{0}</a>", dirInfo.Name,
                    toRootDirPath + @"SelectImage.aspx?dir=" + dirInfo.FullName.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + 
                    @"&mode=" + HttpUtility.UrlEncode(this.mode) + @"&editor=" + HttpUtility.UrlEncode(this.editor)));
                dirInfo = dirInfo.Parent;
            }
            this.head.Text = head.ToString();
        }

        /// <summary>
        /// FillDataFromDirectory - Metoda zjistí podadresáře a soubory aktuálního adresáře a pokud budou nalezeny, 
        /// vykreslí je do labelů Literálu.
        /// Dodělá se klikatelné.
        /// </summary>
        /// <param name="rootDir">Kořenový adresář</param>
        /// <param name="currentDirFromRoot">Relativni aktuální cesta od kořenu</param>
        /// <param name="toRootDirPath">Cesta od aktuálního adresáře ke kořenu</param>
        /// <param name="editableTextArea">Způsob vykreslení souborů</param>
        private void FillDataFromDirectory(String rootDir, String currentDirFromRoot, String toRootDirPath, bool editableTextArea)
        {
            // Načtu obsah aktuální cesty ke kořenu.
            String dirPath = Server.MapPath(@"~/" + rootDir + currentDirFromRoot);

            // Cyklus pro všechny aktuální adresáře ke zobrazení.
            bool anyDir = false;
            StringBuilder sb = new StringBuilder();
            // Each subdirectory is passed with isDir and editableTextArea both true, so its href
            // stays a navigation link and GetFilePath appends mode and editor to it.
            foreach (string dir in Directory.GetDirectories(dirPath))
            {
                anyDir = true;
                DirectoryInfo dr = new DirectoryInfo(dir);
                // At the root currentDirFromRoot is empty, so the dir value becomes "/name".
                sb.Append(this.GetFilePath(@"SelectImage.aspx", dr.Name, toRootDirPath + @"SelectImage.aspx?dir=" + currentDirFromRoot + @"/" + dr.Name, true, true, null));
            }
            this.dirs.Text = sb.ToString();
            // The directory panel is hidden when the folder has no subdirectories.
            this.pDirs.Visible = anyDir;

            String extension;
            bool currentDirInfoDisplayed = false;

            // Cyklus pro všechny aktuální soubory ke zobrazení.
            StringBuilder toDiv = new StringBuilder();
            string currentDirInfo = String.Empty;
            foreach (string file in Directory.GetFiles(dirPath))
            {
                // ItemInfo.txt is read once, at the first file, and the same text is appended
                // after every image entry through the {3} placeholder.
                if (!currentDirInfoDisplayed)
                {
                    currentDirInfoDisplayed = true;
                    if (File.Exists(dirPath + @"/ItemInfo.txt"))
                    {
                        currentDirInfo = @"<div class=""item_info1""> " + File.ReadAllText(dirPath + @"/ItemInfo.txt") + @"</div>";
                    }
                }
                FileInfo fi = new FileInfo(file);
                extension = fi.Extension.ToLower();
                // Only these extensions are listed; any other file, ItemInfo.txt included, is
                // skipped.
                if (extension == ".gif" || extension == ".jpg" || extension == ".png" || extension == ".bmp" ||
                    extension == ".tif" || extension == ".pcx" || extension == ".jpeg")
                {
                    // Application-relative path such as "Img/a/pic.png", used both as the rel
                    // value and as the link target.
                    string path = rootDir + currentDirFromRoot + @"/" + fi.Name;
                    toDiv.Append(this.GetFilePath(path, fi.Name, path, editableTextArea, false, currentDirInfo));
                }
            }
            this.files.Text = toDiv.ToString();
        }

        private string GetFilePath(string itemPath, string title, string path, bool editableTextArea, bool isDir, string currentDirInfo)
        {
            // Directories keep the given link as href; files get an href chosen by the editor
            // mode.
            string href = path;
            if (!isDir)
            {
                // With editor "input" the link points straight at the image; any other editor gets
                // a javascript call to OpenImage with the same relative path.
                if (this.editor == "input")
                {
                    href = string.Format("../{1}", this.mode, path);
                }
                else
                {
                    href = @"javascript:OpenImage('../" + path + @"')";
                }
            }
            // Backslashes from physical paths are turned into forward slashes for the rel
            // attribute.
            itemPath = itemPath.Replace('\\', '/');

            // Directory entries get a trailing slash in rel and carry mode and editor on the link;
            // image entries use the href unchanged.
            if (editableTextArea)
            {
                string template = @"<div class=""item_dir"" rel=""{0}/""><a href=""{2}"">{1}</a></div>{3}";
                return string.Format(template, itemPath, title, href + @"&mode=" + HttpUtility.UrlEncode(this.mode) + @"&editor=" + HttpUtility.UrlEncode(this.editor), currentDirInfo);
            }
            else
            {
                string template = @"<div class=""item_image"" rel=""{0}""><a href=""{2}"">{1}</a></div>{3}";
                return string.Format(template, itemPath, title, href, currentDirInfo);
            }
        }

        /// <summary>
        /// This handler runs before OnPreRender, so a newly uploaded file already appears in the
        /// listing of the same response.
        /// </summary>
        protected void bUpload_Click(object sender, ImageClickEventArgs e)
        {
            if (this.FileUpload.HasFile)
            {
                string dir = this.GetCurrDirectory();
                // dir from GetCurrDirectory is checked once more against the fixed Img root before
                // it is mapped.
                if (!this.IsInsideDirectory(@"~/Img/", dir))
                {
                    dir = String.Empty;
                }
                dir = Server.MapPath(@"~/Img/" + dir);
                // SaveImage receives the physical target folder, the uploaded bytes and the
                // client-supplied file name.
                BL.Instance.DataRow.SaveImage(dir, this.FileUpload.FileBytes, this.FileUpload.FileName);
            }
        }

    } // public class SelectImage : System.Web.UI.Page
}
