/*
 * Presents a form item that keeps a list of people, each with an Id and a display name, in
 * ViewState under a key that includes ColumnId. The add image and add link open the AddPersons
 * popup through client script. The popup's choice comes back in a hidden field as "id:name" pairs
 * separated by ";". On postback, OnLoad merges those pairs into the stored list, then BindList
 * redraws the list into the panel with one delete button per row. A delete click removes its row
 * by IdTemp and redraws the list. GetData and SetData expose either the whole list or one person,
 * depending on MultiSelect.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Items
{
    public class PersonLinkItem : ItemBase
    {
        /// <summary>
        /// BindList clears this container and refills it with the rendered list each time it runs.
        /// </summary>
        Panel panel;
        ImageButton imbAdd;
        LinkButton linkAdd;
        /// <summary>
        /// The popup writes its result into this field. Because ClientIDMode is Static, its client
        /// id is "hf" followed by this control's ID.
        /// </summary>
        HiddenField hf;
        /// <summary>
        /// Holds the delete buttons created by BindList so that OnPreRender can hide them. It stays
        /// null when BindList runs in read-only mode.
        /// </summary>
        List<ImageButton> imageButtons;
        bool multiSelect = false;
        bool linkInDetailIsClickable = false;

        public PersonLinkItem()
            : base()
        {
        }

        /// <summary>
        /// When false, each new pick replaces the stored list and GetData returns a single
        /// PersonInfo. When true, picks are merged into the list and the whole list is returned.
        /// </summary>
        public bool MultiSelect
        {
            get
            {
                return multiSelect;
            }
            set
            {
                multiSelect = value;
            }
        }

        /// <summary>
        /// When true, each name is rendered as a link to /Person/View, using the person's Id as the
        /// query value.
        /// </summary>
        public bool LinkInDetailIsClickable
        {
            get
            {
                return linkInDetailIsClickable;
            }
            set
            {
                linkInDetailIsClickable = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The children are built here so that hf exists and receives its posted value before
            // OnLoad reads it.
            EnsureChildControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Page.IsPostBack)
            {
                // načítáme Id  a DisplayName osob z hidden fieldu a přidáme je do ViewState
                string value = hf.Value;
                if (!String.IsNullOrEmpty(value))
                {
                    if (!MultiSelect)
                    {
                        // In single-select mode the list is emptied, so the new pick replaces the
                        // previous person instead of joining it.
                        PersonInfo_List.Clear();
                    }
                    // For example, "12:Alpha;15:Beta;" splits into "12:Alpha", "15:Beta" and an
                    // empty trailing segment, which the check below skips.
                    string[] ids = Regex.Split(value, ";");
                    foreach (string id in ids)
                    {
                        if (!String.IsNullOrEmpty(id))
                        {
                            // Only the first colon separates the Id from the name, so a display
                            // name may itself contain colons.
                            int index = id.IndexOf(':');
                            int newId = Int32.Parse(id.Substring(0, index));
                            // A person whose Id is already in the list is not added again, so
                            // picking the same person twice leaves one row.
                            if (PersonInfo_List.GetById(newId) == null)
                            {
                                PersonInfo p = new PersonInfo();
                                p.Id = newId;
                                p.DisplayName = id.Substring(index + 1);
                                // The new IdTemp is one above the current maximum. For example,
                                // existing IdTemps 3 and 7 give 8. Delete buttons and
                                // RemoveByIdTemp rely on this value.
                                p.IdTemp = PersonInfo_List.GetMaxIdTemp() + 1;
                                PersonInfo_List.Add(p);
                            }
                        }
                    }
                    // Emptying the field stops the same pick from being merged again on the next
                    // postback.
                    hf.Value = null;
                }
            }

            // Rebinding on every load recreates the delete buttons before control events are
            // raised, so a posted delete click can reach ibDel_Click.
            BindList();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            Controls.Add(new Literal() { EnableViewState = false, Text = @"<div class=""add_link"">" });

            imbAdd = new ImageButton
            {
                ID = "imbAdd" + this.ID,
                ImageUrl = "/Images/add.gif",
                AlternateText = LocalizedStrings.GetResourceText001(),
                CssClass = "add"
            };
            Controls.Add(imbAdd);

            linkAdd = new LinkButton
            {
                ID = "linkAdd" + this.ID,
                Text = LocalizedStrings.GetResourceText198(),
                CssClass = "add"
            };
            Controls.Add(linkAdd);

            Controls.Add(new LiteralControl(@"</div>"));

            panel = new Panel();
            Controls.Add(panel);

            // A static client id gives the hidden field a fixed id, "hf" plus this control's ID.
            // The popup script passes the same ID as its hf parameter.
            hf = new HiddenField
            {
                ID = "hf" + this.ID,
                ClientIDMode = ClientIDMode.Static
            };
            Controls.Add(hf);

            Controls.Add(new Literal() { EnableViewState = false, Text = "</div>" });
        }

        /// <summary>
        /// Vykreslí dynamický seznam
        /// </summary>
        private void BindList()
        {
            // Earlier output is removed first, so repeated calls from OnLoad, a delete click or
            // SetData do not duplicate rows.
            panel.Controls.Clear();

            PersonInfoList list = PersonInfo_List;
            if (list != null)
            {
                // začátek výpisu
                panel.Controls.Add(new Literal() { EnableViewState = false, Text = @"<div class=""list"">" });

                for (int i = 0; i < list.Count; i++)
                {
                    PersonInfo p = list[i];
                    // The display name is HTML-encoded in both branches. Only the link variant
                    // adds the person's Id to the markup.
                    string name = LinkInDetailIsClickable ? String.Format(@"<a href=""/Person/View?id={1}""><span>{0}</span></a>", HttpUtility.HtmlEncode(p.DisplayName), p.Id) : HttpUtility.HtmlEncode(p.DisplayName);                    
                    // Deleted people and those in the deleted state get the "dead" class.
                    string append = (p.IsDeleted || p.State == DataRowState.Deleted) ? "dead" : String.Empty;

                    // textové pole
                    panel.Controls.Add(new Literal() { EnableViewState = false, Text = "<span class=\"" + append + "\">" + name + "</span>" });

                    // tlačítko smazat
                    if (!ReadOnly)
                    {
                        // The ID joins ColumnId, Id and IdTemp so that every row's button is
                        // unique. CommandArgument carries the IdTemp that ibDel_Click parses.
                        ImageButton ibDel = new ImageButton()
                        {
                              ID = "ibDel_" + ColumnId + "_" + p.Id + "_" + p.IdTemp, 
                              ImageUrl = "/Images/Close_animate.gif", 
                              AlternateText = LocalizedStrings.GetResourceText018(), 
                              CommandArgument = p.IdTemp.ToString()
                        };
                        ibDel.Click += new ImageClickEventHandler(ibDel_Click);
                        panel.Controls.Add(ibDel);

                        if (imageButtons == null)
                        {
                            imageButtons = new List<ImageButton>();
                        }
                        imageButtons.Add(ibDel);
                    }

                    // oddělovač
                    panel.Controls.Add(new Literal() { EnableViewState = false, Text = "<br />" });
                }

                panel.Controls.Add(new Literal() { EnableViewState = false, Text = "</div>" });               
            }
            else
            {
                panel.Controls.Add(new Literal() { EnableViewState = false, Text = @"<div class=""list""></div>" });
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            imbAdd.Visible = !ReadOnly;
            linkAdd.Visible = !ReadOnly;

            // naplnění proměnných skriptu
            string script;
            // The script opens AddPersons.aspx with this control's ID and the lowercase
            // MultiSelect flag. The trailing "return false" stops the click from posting back.
            if (!ReadOnly)
            {
                script = "window.open('/Services/AddPersons.aspx?hf=" + ID + "&m=" + MultiSelect.ToString().ToLower() + "','','menubar=no,status=no,scrollbars=yes,toolbar=no,continued=yes,height=450,width=930,resizable=yes,left=150,top=150,');return false;";
                imbAdd.OnClientClick = script;
                linkAdd.OnClientClick = script;
            }

            // The delete buttons are hidden again here, so a ReadOnly change made after binding
            // still takes effect.
            if (imageButtons != null)
            {
                for (int i = 0; i < imageButtons.Count; i++)
                {
                    imageButtons[i].Visible = !ReadOnly;
                }
            }
        }

        /// <summary>
        /// Vymazání osoby ze seznamu
        /// </summary>
        protected void ibDel_Click(object sender, ImageClickEventArgs e)
        {
            ImageButton ib = (ImageButton)sender;
            int idTemp = Int32.Parse(ib.CommandArgument);
            // The row is removed from the stored list by IdTemp, then the list is redrawn so it
            // disappears from this response.
            PersonInfo_List.RemoveByIdTemp(idTemp);
            BindList();
        }
        
        #region Common Methods

        public override bool Validate()
        {
            return true;
        }

        public override object GetData()
        {
            if (MultiSelect)
            {
                return PersonInfo_List;
            }
            else
            {
                PersonInfoList personInfos = PersonInfo_List;
                // In single-select mode this returns the first person, or null when the list is
                // empty.
                if (personInfos.Count > 0)
                {
                    return personInfos[0];
                }
                return null;
            }
        }

        public override void SetData(object value)
        {
            // A single PersonInfo is wrapped in a new one-item list, because the stored value is
            // always a list.
            if (value is PersonInfo)
            {
                PersonInfoList list = new PersonInfoList();
                list.Add((PersonInfo)value);
                PersonInfo_List = list;
            }
            else
            {
                PersonInfo_List = (PersonInfoList)value;
            }
        }

        /// <summary>
        /// The ViewState key includes ColumnId, so several items on one page keep separate lists.
        /// On first access the getter stores and returns an empty list, so it does not return null.
        /// </summary>
        private PersonInfoList PersonInfo_List
        {
            get
            {
                object o = ViewState["PersonInfo_List" + ColumnId];
                if (o == null)
                {
                    ViewState["PersonInfo_List" + ColumnId] = o = new PersonInfoList();
                }
                return (PersonInfoList)o;
            }
            set
            {
                ViewState["PersonInfo_List" + ColumnId] = value;

                // CopyIdToIdTemp is called on the list only when the first entry's Id and IdTemp
                // differ.
                if (value != null && value.Count > 0 && value[0].Id != value[0].IdTemp)
                {
                    value.CopyIdToIdTemp();
                }

                // SetData can run before OnInit, so the children are created first; BindList needs
                // the panel to exist.
                EnsureChildControls();
                BindList();
            }
        }

        internal void ClearItems()
        {
            // Empties the stored list in place and redraws the now-empty display.
            PersonInfoList p = PersonInfo_List;
            if (p != null)
            {
                p.Clear();
                BindList();
            }
        }

        #endregion
    }
}
