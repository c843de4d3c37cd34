/*
 * Turns a content page's design into controls and places its widgets. GenerateZone walks the
 * parsed design entries and adds literal text, widget zones and simple form fields to a container.
 * It records the zones by number and the fields by ID in the two hashtables passed in.
 * GenerateWPsInZone then empties the recorded zones and creates a control for each widget whose
 * zone number was recorded, through GenerateWp. It adds each one to its zone. ZoneForWP renders
 * each zone as a div, with extra controls for adding widgets in design mode.
 */
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using System.Collections.Generic;

namespace Com.SelveDex.WebParts.Systems
{
    public static class WebPartZoneGenerator
    {
        #region Methods - Constructors

        internal static void GenerateZone(ContentPage contentPage, ControlCollection container, bool isWPDesign, ref Hashtable zoneHTRenderWebPart, ref Hashtable formHTFormField)
        {
            // Mobile clients use the mobile design and fall back to the normal one when it is
            // empty. For example, a mobile request with an empty MobilePageDesign renders
            // PageDesign.
            string pageDesign = AppObject.ShowForMobileClient ? contentPage.MobilePageDesign : contentPage.PageDesign;
            bool pageDesignEmpty = AppObject.ShowForMobileClient && string.IsNullOrEmpty(pageDesign);

            if (pageDesignEmpty)
            {
                pageDesign = contentPage.PageDesign;
            }

            // Each entry holds its kind, a number that zones use as the zone number, and a text.
            // The text is the literal text, the zone name or the field ID.
            List<Tuple<PageDesignEntity, int, string>> tmpPageDesign = BL.Instance.ContentPage.ParsePageDesign(pageDesign);

            for (int i = 0; i < tmpPageDesign.Count; i++)
            {
                Tuple<PageDesignEntity, int, string> designEntity = tmpPageDesign[i];

                if (designEntity.Item1 == PageDesignEntity.Text)
                {
                    //Text
                    container.Add(new LiteralControl(designEntity.Item3));
                }
                else if (designEntity.Item1 == PageDesignEntity.WebPartZone)
                {
                    //Zone
                    ZoneForWP zone = new ZoneForWP(designEntity.Item2, designEntity.Item3, isWPDesign);
                    container.Add(zone);
                    // Hashtable.Add throws ArgumentException on a duplicate key. Two zones with
                    // one number, or two fields with one ID, therefore stop the generation.
                    zoneHTRenderWebPart.Add(designEntity.Item2, zone);
                }
                else if (designEntity.Item1 == PageDesignEntity.Label)
                {
                    //Label
                    Label label = new Label();
                    label.ID = designEntity.Item3;
                    container.Add(label);
                    // Fields are stored under the same ID that the control carries.
                    formHTFormField.Add(designEntity.Item3, label);
                }
                else if (designEntity.Item1 == PageDesignEntity.DropDownList)
                {
                    //DropDownList
                    DropDownList list = new DropDownList();
                    list.ID = designEntity.Item3;
                    container.Add(list);
                    formHTFormField.Add(designEntity.Item3, list);
                }
                else if (designEntity.Item1 == PageDesignEntity.CheckBox)
                {
                    //CheckBox
                    CheckBox checkBox = new CheckBox();
                    checkBox.ID = designEntity.Item3;
                    container.Add(checkBox);
                    formHTFormField.Add(designEntity.Item3, checkBox);
                }
                else if (designEntity.Item1 == PageDesignEntity.TextBox)
                {
                    //TextBox
                    TextBox textBox = new TextBox();
                    textBox.ID = designEntity.Item3;
                    container.Add(textBox);
                    formHTFormField.Add(designEntity.Item3, textBox);
                }
            }
        }

        /// <summary>
        /// Must run after GenerateZone, because it reads that method's zone table. Clearing the
        /// zones first means a second call replaces the widgets instead of adding them twice.
        /// </summary>
        internal static List<WebPartBase> GenerateWPsInZone(ContentPage contentPage, Hashtable zoneHTRenderWebPart, bool isWPDesign)
        {
            //Clear Zone Controls
            foreach (ZoneForWP zone in zoneHTRenderWebPart.Values)
            {
                zone.Controls.Clear();
            }

            List<WebPartBase> result = new List<WebPartBase>();

            //Generate WP to Zone
            WPBaseList wpBaseList = BL.Instance.WebPart.GetWPByContentPageId(contentPage.Id);
            
            for (int i = 0; i < wpBaseList.Count; i++)
            {
                WPBase wpBase = wpBaseList[i];
                
                // A widget whose zone number is not in the current design gets a null zone here,
                // and is skipped.
                ZoneForWP zone = (ZoneForWP)zoneHTRenderWebPart[wpBase.WpZone];
                // Such a widget also gets no entry in the returned list.
                if (zone == null)
                {
                    continue;
                }

                WebPartBase wpBaseGenerated = GenerateWp(wpBase, contentPage, isWPDesign);
                // The id is "wp" plus the widget id, so widget 42 becomes "wp42". This keeps ids
                // stable across requests.
                wpBaseGenerated.ID = "wp" + wpBase.Id;
                zone.Controls.Add(wpBaseGenerated);

                result.Add(wpBaseGenerated);
            }

            return result;
        }

        /// <summary>
        /// Maps the stored type number to the concrete widget class. A type with no case throws an
        /// ApplicationException, so each new widget type needs a case here.
        /// </summary>
        private static WebPartBase GenerateWp(WPBase wpBase, ContentPage contentPage, bool isWPDesign)
        {
            switch ((WebPartType)wpBase.Type)
            {
                case WebPartType.HtmlText:
                    return new HtmlTextWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.FindText:
                    return new FindTextWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.LanguageSelector:
                    return new LanguageSelectorWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.BoxLink:
                    return new BoxLinkWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.ClickMap:
                    return new ClickMapWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.DataParameters:
                    return new DataParametersWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.EditFiles:
                    return new EditFilesWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.Grid:
                    return new GridWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.InfoLink:
                    return new InfoLinksWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.Script:
                    return new ScriptWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.SendNotification:
                    return new SendNotificationWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.Rating:
                    return new RatingWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.Circle:
                    return new CircleWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.TimeLine:
                    return new TimeLineWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.CountDown:
                    return new CountDownWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.Report:
                    return new ReportWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.Calendar:
                    return new CalendarWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.Dictionary:
                    return new DictionaryWebPart(wpBase, contentPage, isWPDesign);

                case WebPartType.Clock:
                    return new ClockWebPart(wpBase, contentPage, isWPDesign);

                default:
                    throw new ApplicationException("Web part type is not implemented in creation: " + wpBase.Type);
            }
        }

        #endregion
    }

    #region WebPart Zone Controls

    /// <summary>
    /// Renders one widget zone as a div. The zone number and name come from the page design. In
    /// design mode the zone also shows controls for adding widgets.
    /// </summary>
    [ParseChildren(false), PersistChildren(true)]
    public class ZoneForWP : WebControl
    {
        #region Variables

        private int _number;
        private string _name;
        private bool _isWPDesign;

        #endregion

        #region Constructors

        public ZoneForWP(int number, string name, bool isWPDesign)
            : base(HtmlTextWriterTag.Div)
        {
            this.Number = number;
            this.Name = name;
            this.IsWPDesign = isWPDesign;

            // Design mode gives the zone its design CSS class. Otherwise the class is empty.
            this.CssClass = (isWPDesign ? "divWPZoneDesign" : string.Empty);
        }

        #endregion

        #region Properties

        public int Number
        {
            get
            {
                return this._number;
            }
            private set
            {
                this._number = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            private set
            {
                this._name = value;
            }
        }

        public bool IsWPDesign
        {
            get
            {
                return this._isWPDesign;
            }
            private set
            {
                this._isWPDesign = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the outer div, then an inner part. In design mode that part is a hover panel with
        /// the zone name and number, plus an add action that passes the zone number to the client
        /// design script and a hidden header. Otherwise it is a div with the id
        /// wpZone_&lt;number&gt;, for example wpZone_2. In both cases exactly one inner div is left
        /// open for the widgets.
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);

            base.RenderBeginTag(writer);

            if (IsWPDesign)
            {
                writer.Write(String.Format("<div class=\"divWPSelect\" onmouseenter=\"$(this.parentNode).addClass('divWPZoneSelect');$(this).find('.divWPAdd').show();\" onmouseleave=\"$(this.parentNode).removeClass('divWPZoneSelect');$(this).find('.divWPAdd').hide();\"><div class=\"divWPTitle\">{0} ({1})</div><div onclick=\"OG.designWebPart.loadSelectWebParts({1});return false;\" class=\"divWPAdd\">{2}</div>", Name, Number, WebPartResources.Common_Add));
                writer.Write(String.Format("<div id=\"divWPHeader_{0}\" style=\"display:none;\" class=\"divWPHeader\">({0})</div>", Number));
            }
            else
            {
                writer.Write(String.Format("<div id=\"wpZone_{0}\">", Number));
            }
        }

        /// <summary>
        /// Closes the inner div opened in RenderBeginTag, then the outer one.
        /// </summary>
        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.Write("</div>");
            base.RenderEndTag(writer);
        }

        #endregion
    }
    #endregion
}
