/*
 * Shows a configured list of server files as text editors, one tab each, and writes edited text
 * back when saved. OnLoad parses the part's Files text with GetFiles and adds a save button unless
 * the part is read-only. For each existing file it adds a TextItem plus a HiddenField holding the
 * file's last write time, and records the path and both controls in StringHashtable. File text is
 * read only on the first request, using the part's code page. DataSave writes a file only when its
 * recorded time still equals the file's current last write time, so a file changed on disk since
 * the page was built is reported instead of overwritten.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI.WebControls;
using System.IO;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;

namespace Com.SelveDex.WebParts.Systems
{
    public sealed class EditFilesWebPart : WebPartBase
    {
        private WPEditFiles _WPEditFiles;

        /// <summary>
        /// Holds one entry per existing file: its path, its editor, and the hidden field with the
        /// last write time seen when the page was built. DataSave works only from this list, so
        /// files that were not found are never written.
        /// </summary>
        private List<Tuple<string, TextItem, HiddenField>> StringHashtable = new List<Tuple<string, TextItem, HiddenField>>();

        public EditFilesWebPart()
            : base()
        {
        }

        public EditFilesWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #region WebPartBase_Properties

        //--------------------------------------------------
        //1-source_tabela
        public override string SourceDataPage
        {
            get
            {
                return Constants.Pages.ObjectWebParts.EditFiles;
            }
        }

        //--------------------------------------------------
        //1-Title
        public override string Title
        {
            get
            {
                return ClientData.WebPartEditFilesTitle;
            }
        }

        //--------------------------------------------------
        //2-Description
        public override string Description
        {
            get
            {
                return ClientData.WebPartEditFilesDescription;
            }
        }

        //--------------------------------------------------
        //3-TitleImageUrl
        public override string TitleImageUrl
        {
            get
            {
                return Constants.Pages.Icons.Save;
            }
        }

        #endregion

        //--------------------------------------------------
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Clears earlier controls so the button, tabs and editors are rebuilt from scratch
                // on each request, with the same IDs.
                Controls.Clear();
                _WPEditFiles = (WPEditFiles)WebPart;

                // A missing part and a null or empty Files value both show the no-files message.
                if (_WPEditFiles == null || _WPEditFiles != null && string.IsNullOrEmpty(_WPEditFiles.Files))
                {
                    Controls.Add(new LiteralControl(ClientData.MessageNoFilesToProcess));
                }
                else
                {
                    StringCollection files = GetFiles(_WPEditFiles.Files);

                    // A read-only part gets no save button.
                    if (!_WPEditFiles.ReadOnly)
                    {
                        Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Table_Begin));
                        string CommandFilter = Constants.WPNames.EvtCommandFilter;
                        ToolbarButton buttonFilter = new ToolbarButton();
                        buttonFilter.ID = CommandFilter + this.ID;
                        buttonFilter.Text = ClientData.ButtonToSave;
                        buttonFilter.ImageUrl = Constants.Pages.Icons.Save;
                        buttonFilter.Click += new EventHandler(DataSave);
                        Controls.Add(buttonFilter);
                        Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Table_End));
                    }

                    TabControl tabControl = null;

                    for (int i = 0; i < files.Count; i++)
                    {
                        string fileName = files[i];

                        // The tab control is created with the first file only, so a Files text
                        // with no usable lines adds no tabs.
                        if (tabControl == null)
                        {
                            tabControl = new TabControl();
                            tabControl.ID = Constants.ClassNames.TabControl;
                            Controls.Add(tabControl);
                        }

                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileName);

                        TabPage tabPage = new TabPage();
                        // The suffix is the count before this page is added, so the first tab page
                        // gets 0 and the second gets 1.
                        tabPage.ID = Constants.ClassNames.TabPage + tabControl.Controls.Count;
                        tabPage.Title = fileInfo.Name;
                        tabControl.Controls.Add(tabPage);

                        tabPage.Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Table_Begin + Constants.StringFormat.WebPartTable_Tr5_th1_td_Begin + ClientData.TextFileName + Constants.StringFormat.WebPartTable_Tr5_th1_Colon + fileName + Constants.StringFormat.WebPartTable_Table_End));

                        if (System.IO.File.Exists(fileName))
                        {
                            TextItem textItem = new TextItem();
                            // The count is read after the tab page is added, so the first editor's
                            // suffix is 1, one more than its tab page's.
                            textItem.ID = Constants.WPNames.EdtText + tabControl.Controls.Count;
                            // A ShowTextRows value below 1 falls back to 50 rows.
                            textItem.Rows = _WPEditFiles.ShowTextRows < 1 ? 50 : _WPEditFiles.ShowTextRows;
                            textItem.ReadOnly = _WPEditFiles.ReadOnly;
                            tabPage.Controls.Add(textItem);

                            HiddenField ht = new HiddenField();
                            ht.ID = textItem.ID + Constants.WPNames.EdtLastWriteTime;
                            tabPage.Controls.Add(ht);

                            // The last write time is taken when the page is built, and DataSave
                            // compares it with the file's time at saving.
                            ht.Value = Utils.GetLastWriteTime(fileName);
                            StringHashtable.Add(new Tuple<string, TextItem, HiddenField>(fileName, textItem, ht));

                            // The file is read only on the first request; on postbacks it is not
                            // reread, so the editor keeps the submitted text.
                            if (!Page.IsPostBack)
                            {
                                // Encoding.GetEncoding throws for an unknown code page, and that
                                // lands in the catch below.
                                Encoding encoding = Encoding.GetEncoding(_WPEditFiles.EncodingCodePage);
                                textItem.SetData(System.IO.File.ReadAllText(fileName, encoding));
                            }
                        }
                        else
                        {
                            // A missing file gets a message but no editor and no StringHashtable
                            // entry.
                            tabPage.Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Td_Styled_Begin + ClientData.MessageFileNotFounderror + Constants.StringFormat.WebPartTable_Table_End));
                        }

                        tabPage.Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Table_End));
                    }
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        //--------------------------------------------------
        private void DataSave(object sender, EventArgs e)
        {
            // The read-only flag is checked here as well, so a read-only part never writes.
            if (!_WPEditFiles.ReadOnly && StringHashtable.Count > 0)
            {
                try
                {
                    bool isOkAll = true;
                    Encoding encoding = Encoding.GetEncoding(_WPEditFiles.EncodingCodePage);

                    for (int i = 0; i < StringHashtable.Count; i++)
                    {
                        Tuple<string, TextItem, HiddenField> data = StringHashtable[i];

                        // A file is written only if its last write time still equals the stored
                        // one. A file edited on disk after the page was built fails this test and
                        // keeps its new content.
                        if (data.Item3.Value == Utils.GetLastWriteTime(data.Item1))
                        {
                            System.IO.File.WriteAllText(data.Item1, data.Item2.GetDataAsString(), encoding);
                            // The stored time is refreshed after writing, so the next save from
                            // the same page does not treat this write as a conflict.
                            data.Item3.Value = Utils.GetLastWriteTime(data.Item1);
                        }
                        else
                        {
                            // A conflict on one file does not stop the others from being written;
                            // it only suppresses the success message.
                            isOkAll = false;
                            this.MasterPage.InfoPanel.SetError(string.Format(ClientData.MessageFileDateChanged, data.Item1));
                        }
                    }

                    if (isOkAll)
                    {
                        this.MasterPage.InfoPanel.SetSuccess(ClientData.MessageFileChangedSuccess);
                    }
                }
                catch (Exception ex)
                {
                    // An exception leaves the files processed so far written and the later ones
                    // untouched.
                    BL.Instance.Log.Write(ex);
                    Controls.Add(new LiteralControl(ClientData.ErrorRetry));
                }
            }
        }

        //--------------------------------------------------
        private StringCollection GetFiles(string text)
        {
            StringCollection sc = new StringCollection();
            // Splits on each newline character separately. With a two-character newline such as
            // \r\n, every line break also yields an empty entry, and the checks below drop it.
            char[] separators = System.Environment.NewLine.ToCharArray();
            string[] lines = text.Split(separators);
            string line2;
            foreach (string line in lines)
            {
                if (!string.IsNullOrEmpty(line))
                {
                    line2 = line.Trim();
                    if (!string.IsNullOrEmpty(line2))
                    {
                        // A line whose path mapping throws is dropped without any message.
                        try
                        {
                            // Application-relative paths beginning with ~ are mapped to physical
                            // paths; other lines are used as given.
                            if (line2.StartsWith("~"))
                            {
                                sc.Add(Page.Server.MapPath(line2));
                            }
                            else
                            {
                                sc.Add(line2);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }

            return sc;
        }
    }
}
