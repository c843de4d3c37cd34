/*
 * Lets a user upload files and see the files already stored, with no file data kept by the control
 * itself. Files reach and leave it only through its three events. A click on the upload button
 * runs LoadIfSelect, which checks the file extension and raises UploadFile with the posted bytes.
 * LoadData raises LoadFiles in both Load and PreRender and rebuilds the panel from the result: one
 * link per file, optional gallery previews, and delete buttons that raise DeleteFile. The second
 * call shows the list as it stands after any upload or delete in the same request.
 */
#region Using directives

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.IO;

#endregion

namespace Com.SelveDex.Common.Controls.Items
{
    public class FileItem : ItemBase
    {
        #region Delegates

        /// <summary>
        /// Upload event handler.
        /// </summary>
        public delegate void UploadFileEventHandler(Object sender, UploadFileEventArgs e);
        /// <summary>
        /// Load event handler.
        /// </summary>
        public delegate void LoadFilesEventHandler(Object sender, LoadFilesEventArgs e);
        /// <summary>
        /// Delete event handler
        /// </summary>
        public delegate void DeleteFileEventHandler(Object sender, DeleteFileEventArgs e);

        #endregion

        /// <summary>
        /// Raised by LoadIfSelect after the extension check; a handler can set Cancel on the args
        /// to make LoadIfSelect return false.
        /// </summary>
        public event UploadFileEventHandler UploadFile;
        /// <summary>
        /// The handler fills args.Files with DataRowFile items; with no handler attached, LoadData
        /// leaves the panel untouched.
        /// </summary>
        public event LoadFilesEventHandler LoadFiles;
        /// <summary>
        /// Carries the file id that LoadData stored in the clicked delete button's CommandArgument.
        /// </summary>
        public event DeleteFileEventHandler DeleteFile;

        public FileItem()
        {
            // With NoDelete, LoadData shows a spacer instead of a delete button for every file.
            DeleteType = FileDeleteType.NoDelete;
        }

        private FileUpload _fileUpload;
        private ImageButton _uploadButton;
        private Panel _panel;

        /// <summary>
        /// Lets the upload run once per request even when both the upload button and a save button
        /// call LoadIfSelect; not kept in view state, so it starts false on every request.
        /// </summary>
        private Boolean _uploadedFile; //Set it to true, if a file was uploaded.
        private Int32 _columnClassDefId;
        private Boolean _showAsGallery = false;
        /// <summary>
        /// Comma-separated extensions without dots, for example "jpg,png"; null or empty lets any
        /// extension through.
        /// </summary>
        private string _enabledFileExtensions = null;
        private FileDeleteType _deleteType;

        public Int32 ColumClassDefId
        {
            get { return _columnClassDefId; }
            set { _columnClassDefId = value; }
        }

        public Boolean ShowAsGallery
        {
            get { return _showAsGallery; }
            set { _showAsGallery = value; }
        }

        public String EnabledFileExtensions
        {
            get { return _enabledFileExtensions; }
            set { _enabledFileExtensions = value; }
        }

        public FileDeleteType DeleteType
        {
            get { return _deleteType; }
            set { _deleteType = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Child controls are built at Init so the FileUpload and upload button exist before
            // posted data and click events are processed.
            EnsureChildControls();
        }

        #region ItemBase Members

        public override void Focus()
        {
            if(_fileUpload != null)
            {
                _fileUpload.Focus();
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Building the panel here creates the delete buttons before postback events are
            // raised, so a click on one can reach ibDelete_Click.
            LoadData();
        }

        protected override void CreateChildControls()
        {
            //upload button
            _uploadButton = new ImageButton();
            // The ID comes from ColumClassDefId, so that property must be set before child
            // controls are created at Init.
            _uploadButton.ID = "uploadButton" + ColumClassDefId;
            _uploadButton.CssClass = "uploadButton";
            _uploadButton.Click += new ImageClickEventHandler(ib_Click);
            Controls.Add(_uploadButton);

            //file upload
            _fileUpload = new FileUpload();
            _fileUpload.ID = "file_" + ID;
            _fileUpload.CssClass = "file";
            // The client handler gets the upload button's client ID, which is why the button is
            // created first.
            _fileUpload.Attributes.Add("onchange", "SelveDex.onchangeFough(event, '" + _uploadButton.ClientID + "')");
            Controls.Add(_fileUpload);

            //path label
            Controls.Add(new Literal()
            {
                EnableViewState = false,
                Text = String.Format("<div class=\"FileItemPath\">{0}</div>", LocalizedStrings.GetResourceText117())
            });

            //panel
            _panel = new Panel();
            Controls.Add(_panel);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"listContent\">");
            // Wraps all child output in the same listContent block used by the other item
            // controls.
            base.Render(writer);
            writer.Write("</div>");
        }

        /// <summary>
        /// Always null; file contents move only through the UploadFile, LoadFiles and DeleteFile
        /// events, and SetData does nothing.
        /// </summary>
        public override object GetData()
        {
            return null;
        }

        public override void SetData(object value)
        {
        }

        public override bool Validate()
        {
            // The panel holds controls only when LoadFiles returned at least one file, so a
            // mandatory item needs a stored file to be valid.
            return (!Mandatory || (Mandatory && _panel.Controls.Count > 0));
        }

        #endregion

        protected void ib_Click(object sender, ImageClickEventArgs e)
        {
            // The upload runs first; afterwards the other controls on the form are marked valid.
            LoadIfSelect();

            //set validation for all other controls
            DataRowEntityForm form = ControlHelper.FindControl<DataRowEntityForm>(Page.Controls);

            if (form != null)
            {
                form.SetValidForAllControls();
            }
        }

        /// <summary>
        /// Load data for preview
        /// </summary>
        private void LoadData()
        {
            if (LoadFiles != null)
            {
                LoadFilesEventArgs args = new LoadFilesEventArgs();
                LoadFiles(this, args);

                // Clearing first stops the PreRender call from adding a second copy of every entry
                // made during Load.
                _panel.Controls.Clear();
                if(args.Files != null && args.Files.Count > 0)
                {
                    _panel.Controls.Add(new Literal()
                    {
                        EnableViewState = false,
                        Text = "<div class=\"FileItemUrl\"></div>"
                    });

                    DataRowFile file;
                    String css;
                    String image;
                    String imageText;

                    Int32 count = 0;

                    for (int i = 0; i < args.Files.Count; i++)
                    {
                        file = (DataRowFile)args.Files[i];

                        count++;
                        // Every second entry gets oddLine: count 1 gives no class, count 2 gives
                        // "oddLine", count 3 gives none again; deleted files also get " deleted".
                        css = (count % 2 == 0) ? "oddLine" : String.Empty;
                        css = file.Deleted != null ? (css + " deleted") : css;

                        image = file.GetUrl();
                        imageText = String.Empty;

                        if (ShowAsGallery == true)
                        {
                            if (file.IsFile == true)
                            {
                                // The suffix match ignores case, so "Photo.JPG" is shown as a
                                // zoomable image and other files get a generic icon.
                                if (file.Name.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase) == true ||
                                    file.Name.EndsWith(".jpeg", StringComparison.OrdinalIgnoreCase) == true ||
                                    file.Name.EndsWith(".png", StringComparison.OrdinalIgnoreCase) == true ||
                                    file.Name.EndsWith(".gif", StringComparison.OrdinalIgnoreCase) == true ||
                                    file.Name.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase) == true ||
                                    file.Name.EndsWith(".tif", StringComparison.OrdinalIgnoreCase) == true ||
                                    file.Name.EndsWith(".tiff", StringComparison.OrdinalIgnoreCase) == true)
                                {
                                    string id = "img" + ColumClassDefId + "_" + file.Id;
                                    imageText =
                                        "<div class=\"matteImage\">" +
                                        "<img id=\"" + id + "\" class=\"zoom\" src=\"" + HttpUtility.HtmlAttributeEncode(image) + "\" alt=\"" + LocalizedStrings.GetResourceText116() + "\" title=\"" + LocalizedStrings.GetResourceText116() +
                                        "\" border=\"0\" />" +
                                        "</td>" +
                                        "</div>";
                                    // The key is unique per image id, and registering the same
                                    // type and key again during PreRender is ignored, so each zoom
                                    // script is emitted once.
                                    Page.ClientScript.RegisterStartupScript(this.GetType(),
                                        "ZoomConfig|" + id,
                                        "(function () { var handler = new SelveDex.ZoomImageHandler('" + id + "');" +
                                        "new mojoZoom('" + id + "', { onzoomin: handler.onZoomIn, onzoomout: handler.onZoomOut, onzoomdrag: handler.onZoomDrag}); })();", true);
                                }
                                else
                                {
                                    imageText = "<img class=\"imagePreview\" src=\"/App_Themes/Default/Images/mimetypes/images.png\" alt=\"\" border=\"0\" />";
                                }
                            }
                            else
                            {
                                imageText = "<img class=\"imagePreview\" src=\"/App_Themes/Default/Images/mimetypes/images.png\" alt=\"\" border=\"0\" />";
                            }

                            // Registered under a fixed key, so the script file is included once
                            // however many files or calls there are.
                            Page.ClientScript.RegisterClientScriptInclude("SelveDex.ZoomImageLib",
                                    "/Scripts/Com.SelveDex.Common/Images.js");
                        }

                        String fileDetails;
                        if (file.Deleted != null)
                        {
                            fileDetails = String.Format(ResourceStrings2.FileItemFormat2(), 
                                UniteConversion.AutomaticConversion(file.FileLength),
                                HttpUtility.HtmlEncode(file.Creator), 
                                file.Created,
                                HttpUtility.HtmlEncode(file.Deleter),
                                file.Deleted);
                        }
                        else
                        {
                            fileDetails = String.Format(ResourceStrings2.FileItemFormat1(), UniteConversion.AutomaticConversion(file.FileLength), HttpUtility.HtmlEncode(file.Creator), file.Created);
                        }

                        String currentData = null;

                        if (file.IsFile == true)
                        {
                            // The placeholders used are {0} file id, {1} encoded name, {2} details
                            // and, in this branch only, {6} the encoded file URL.
                            string html = "<a id=\"{0}\" class=\"" + css + "\" data-title=\"INTERNAL\" href=\"{6}\" data-url=\"FileHandler.ashx?attach=:{0}\" target=\"_blank\">{1}" + imageText + "</a><b>{2}</b>";
                            currentData = String.Format(html,
                                file.Id,
                                HttpUtility.HtmlEncode(file.Name),
                                fileDetails,
                                null,
                                file.TmpCode,
                                file.ColumnClassDefId,
                                HttpUtility.HtmlAttributeEncode(image));
                        }
                        else
                        {
                            string html = "<a id=\"{0}\" class=\"" + css + "\" data-title=\"INTERNAL\">{1}" + imageText + "</a><b>{2}</b>";
                            currentData = String.Format(html,
                                file.Id,
                                HttpUtility.HtmlEncode(file.Name),
                                fileDetails,
                                null,
                                file.TmpCode,
                                file.ColumnClassDefId);
                        }

                        _panel.Controls.Add(new Literal()
                        {
                            EnableViewState = false,
                            Text = currentData
                        });

                        // Delete buttons appear only for files not yet deleted, and only when
                        // DeleteType is DeleteOnlyContent, LogicalDelete or the enum's zero value.
                        if (file.Deleted == null && (DeleteType == FileDeleteType.DeleteOnlyContent || 
                            DeleteType == FileDeleteType.LogicalDelete || 
                            DeleteType == default(FileDeleteType)))
                        {
                            // The ID is built from ColumClassDefId and the file id, so the button
                            // created in Load matches the one posted back and its Click event
                            // fires.
                            ImageButton imageButton = new ImageButton
                            {
                                ID = "delete" + ColumClassDefId + "_" + file.Id,
                                CommandArgument = file.Id.ToString(),
                                ImageUrl = "/App_Themes/Default/Images/remove.png",
                                AlternateText = "Remove",
                                Width = Unit.Pixel(16),
                                OnClientClick = "return confirm('Do you really want to remove this item?');"
                            };

                            imageButton.Click += new ImageClickEventHandler(ibDelete_Click);
                            _panel.Controls.Add(imageButton);
                        }
                        else
                        {
                            // The 16-pixel spacer stands in for the delete button so rows stay
                            // aligned.
                            _panel.Controls.Add(new Literal()
                            {
                                EnableViewState = false,
                                Text = "<img src=\"/App_Themes/Default/Images/spacer10x10.gif\" width=\"16\" border=\"0\" alt=\"\" />"
                            });
                        }

                        _panel.Controls.Add(new Literal()
                        {
                            EnableViewState = false,
                            Text = "<br />\r\n"
                        });
                    }

                    _panel.Controls.Add(new Literal()
                    {
                        EnableViewState = false,
                        Text = "<div class=\"c\"></div>\r\n"
                    });
                }
            }
        }

        protected void ibDelete_Click(object sender, ImageClickEventArgs e)
        {
            if (DeleteFile != null)
            {
                // The button is one created by LoadData, whose CommandArgument is the file id.
                int imageButtonId = Int32.Parse(((ImageButton)sender).CommandArgument);
                DeleteFile(this, new DeleteFileEventArgs(imageButtonId));
            }
        }

        /// <summary>
        /// LoadData runs again here because upload and delete handlers have run since Load, and the
        /// list must show their outcome.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            //reload
            LoadData();

            //If readonly than change css
            _fileUpload.CssClass = "file" + (ReadOnly ? " readOnly" : String.Empty);
            // A disabled FileUpload cannot post a file, so HasFile is false for a read-only item
            // and LoadIfSelect does nothing.
            _fileUpload.Enabled = !ReadOnly;

            if (!_fileUpload.Enabled)
            {
                // The upload button is hidden because it has nothing to send while the input is
                // disabled.
                _uploadButton.Visible = false;
            }
        }

        /// <summary>
        /// Method that run in ImageButton and in 
        /// Save button.
        /// </summary>
        /// <returns></returns>
        public Boolean LoadIfSelect()
        {
            // The upload runs only when a file was posted, no upload has run yet in this request,
            // and the item is not read-only.
            if (_fileUpload.HasFile && !_uploadedFile && !ReadOnly)
            {
                _uploadedFile = true;
                if (UploadFile != null)
                {
                    if(!String.IsNullOrEmpty(EnabledFileExtensions))
                    {
                        // FileInfo is used only to split the extension from the posted file name.
                        FileInfo fileInfo = new FileInfo(_fileUpload.FileName);
                        String extension = fileInfo.Extension.Replace(".", String.Empty).ToLower();

                        // Both sides are wrapped in commas so only whole entries match:
                        // "photo.JPG" gives "jpg", and ",jpg,png," contains ",jpg,", but "a.pn"
                        // gives ",pn," and is rejected.
                        if(!("," + EnabledFileExtensions + ",").Contains("," + extension + ","))
                        {
                            string message = String.Format(LocalizedStrings.GetResourceText118(), _fileUpload.FileName, EnabledFileExtensions);

                            InfoPanel panel = ControlHelper.FindControl<InfoPanel>(Page.Controls);
                            panel.SetError(message);

                            return false;
                        }
                    }

                    UploadFileEventArgs uploadFileEventArgs = new UploadFileEventArgs(_fileUpload.FileBytes,
                            _fileUpload.FileName, _fileUpload.PostedFile.ContentType);
                    UploadFile(this, uploadFileEventArgs);

                    // The result is false when the handler set Cancel, so a caller such as a save
                    // action can stop.
                    return !uploadFileEventArgs.Cancel;
                }
            }
            // When no file was posted, the upload already ran, the item is read-only or no handler
            // is attached, the method reports success.
            return true;
        }
    }
}
