/*
 * Shows the web-part layout of one content page and lets the user add, delete or move web parts in
 * its zones. OnInit loads the content page, which every later stage uses. Page_Load then rebuilds
 * the zones and their web parts, fills the zone list and builds the picker markup; AddWP records
 * web part titles along the way. Finally it dispatches the requested action from the posted hidden
 * fields. Each action saves through BL and then regenerates the web parts so the page shows the
 * change. OnPreRender points the navigation links at the same content page id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;

using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.WebParts.Systems;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
	/// <summary>
	/// Designer pro obsah stranky.
	/// </summary>
	public partial class ContentPageDesign : PageBase
	{			
		#region Variables & Constants 
        /// <summary>
        /// Loaded once in OnInit and read by every later step; the add, delete and move actions all
        /// key on cp.Id.
        /// </summary>
        private ContentPage cp;
        /// <summary>
        /// Zone number holders filled by WebPartZoneGenerator on each Page_Load; the action methods
        /// pass them back when regenerating the web parts after a change.
        /// </summary>
        private Hashtable zones;
        /// <summary>
        /// Maps WebPartType to a display title and is filled by AddWP. It starts empty for each
        /// request, so Hashtable.Add never meets a key from an earlier request.
        /// </summary>
        private Hashtable wpTitles = new Hashtable();		
        #endregion
		
		#region Events		
        override protected void OnInit(EventArgs e)
        {
            base.OnInit(e);

            Page.ClientScript.RegisterClientScriptInclude( global::__file__.__trd() , global::__file__.__tre());

            // When the web part id is present, it wins: the content page is then looked up from
            // that web part and the page id value is discarded.
            int? contentPageID = Request.QueryString.GetInt( global::__file__.__trf() );
            int? wpId = Request.QueryString.GetInt( global::__file__.__tqn() );
            if( wpId != null )
            {
                contentPageID = BL.Instance.WebPart.GetContentPageIdByWebPartId(wpId.Value);
            }
		    cp = BL.Instance.ContentPage.GetById(contentPageID); 
            if( cp == null )
            {
                BackToContentPages(string.Format( Resource.ContentPage_not_found , contentPageID ));
            }
            // Model rights depend on the loaded page's model, so this must follow the lookup.
            SetModelRights(cp.ModelId);            
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Rebuilt on every request, postbacks included, because the generated zone controls
            // are dynamic and must exist again before the actions run.
            zones = new Hashtable();            
            StringBuilder wpLinks = new StringBuilder( global::__file__.__tre32() );
            Hashtable wptmp = new Hashtable();
            // Both Hashtables are filled through ref: zones receives the zone objects and wptmp
            // receives controls keyed by a string. The loop below copies each key into its
            // control's text, or adds it as an item for a DropDownList.
            WebPartZoneGenerator.GenerateZone(cp, dWP.Controls, true, ref zones, ref wptmp);
            WebPartZoneGenerator.GenerateWPsInZone(cp, zones, true);           
            foreach( string key in wptmp.Keys )
            {
                Control c = (Control)wptmp[key];
                if( c is Label )
                {
                    ((Label)c).Text = key;
                }
                if( c is TextBox )
                {
                    ((TextBox)c).Text = key;
                }
                if( c is CheckBox )
                {
                    ((CheckBox)c).Text = key;
                }     
                if( c is DropDownList )
                {
                    ((DropDownList)c).Items.Add(key);
                }           
            }            
            if( !IsPostBack )
            {
                // Filled only on the first load; on postbacks the list and its selection come back
                // from view state. The leading empty item means that no zone is chosen.
                dllZones.Items.Clear();
                dllZones.Items.Add( new ListItem(string.Empty, string.Empty) );
                foreach(ZoneForWP zone in zones.Values)                
                {
                    dllZones.Items.Add(new ListItem( zone.Name, zone.Number.ToString()));
                }                               
            }
            // Every AddWP call must run before the action dispatch below, because AddWebPart reads
            // the titles these calls store in wpTitles.
            AddWP(
                new HtmlTextWebPart(), WebPartType.HtmlText,
                new FindTextWebPart(), WebPartType.FindText,
                new ClockWebPart(), WebPartType.Clock,
                wpLinks);
			
			
            AddWP(
                new ClickMapWebPart(), WebPartType.ClickMap,
                new GridWebPart(), WebPartType.Grid,
                new ScriptWebPart(), WebPartType.Script,
                wpLinks);
			
            AddWP(
                new DataParametersWebPart(), WebPartType.DataParameters,
                new SendNotificationWebPart(), WebPartType.SendNotification,
                new BoxLinkWebPart(), WebPartType.BoxLink,
                wpLinks);
			
            AddWP(
                new RatingWebPart(), WebPartType.Rating,
                new CircleWebPart(), WebPartType.Circle,
                new InfoLinksWebPart(), WebPartType.InfoLink,
                wpLinks);
			
            AddWP(
                new TimeLineWebPart(), WebPartType.TimeLine,
                new CalendarWebPart(), WebPartType.Calendar,
                new EditFilesWebPart(), WebPartType.EditFiles,
                wpLinks);
			
            AddWP(
                new CountDownWebPart(), WebPartType.CountDown,
                new DictionaryWebPart(), WebPartType.Dictionary,
                new LanguageSelectorWebPart(), WebPartType.LanguageSelector,
                wpLinks);
			
            // A call with only one web part; the null slots make AddWP append its fixed
            // alternative strings in place of entries.
            AddWP(
                new ReportWebPart(), WebPartType.Report,
                null, null,
                null, null,
                wpLinks);
            wpLinks.Append( global::__file__.__tre16() );
            dAddWP.InnerHtml = wpLinks.ToString();
            // The action name is read from Request.Params, so it may come from the query string or
            // the posted form. An empty or unknown value runs no action.
            string mod = Request.Params.Get( global::__file__.__tre17() );
            if( !String.IsNullOrEmpty(mod) )
            {
                try
                {
                    if( mod == global::__file__.__tre18() )
                    {
                        AddWebPart();
                    }
                    else if( mod == global::__file__.__tre19() )
                    {
                        DeleteWebPart();
                    }
                    else if( mod == global::__file__.__tre20() )
                    {
                        MoveWebPart();
                    }
                }
                catch( Exception exc )
                {
                    InfoPanel.SetError(exc);
                }
            }
        }
        private void MoveWebPart()
        {
            try
            {
                // Hidden fields set on the client carry the target zone, the web part and its
                // successor. int.Parse throws on an empty or non-numeric value, and the catch
                // below reports that as an error.
                int zona = int.Parse(hfZona.Value); 
                int wpId = int.Parse(hfWpId.Value);
                int? nextWpId ;

                if( !string.IsNullOrEmpty(hfNextWpId.Value) )
                {
                    nextWpId = int.Parse(hfNextWpId.Value);
                }
                else
                {
                    // An empty successor field is passed as null to BL.Instance.WebPart.Move.
                    nextWpId = null;
                }

                BL.Instance.WebPart.Move(cp.Id, zona, wpId, nextWpId);
                // Regenerated so the page renders the order saved by the move rather than the one
                // built earlier in Page_Load.
                WebPartZoneGenerator.GenerateWPsInZone(cp, zones, true);
            }
            catch( Exception exc )
            {
                InfoPanel.SetError(exc);
            }
        }
        private void DeleteWebPart()
        {
            try
            {
                int zona = int.Parse(hfZona.Value); 
                // Only the content page id and the zone number are passed; no web part id is read
                // here.
                BL.Instance.WebPart.Delete(cp.Id, zona);
                WebPartZoneGenerator.GenerateWPsInZone(cp, zones, true);
            }
            catch( Exception exc )
            {
                InfoPanel.SetError(exc);
            }
        }
        private void AddWebPart()
        {
            try
            {              
                int zona = int.Parse(hfZona.Value); 
                // hfWpType holds ids separated by ';', for example "3;7", so several web parts can
                // be added to one zone in a single request.
                List<int> ids = Utils.ConvertToList( hfWpType.Value , ';' ); 
                foreach( int id in ids )
                {
                    // The title is looked up by casting the id to WebPartType. If wpTitles has no
                    // entry for that type, the Hashtable indexer returns null and null is passed
                    // as the title.
                    BL.Instance.WebPart.AddNewWebPart(cp.Id, zona, id , wpTitles[(WebPartType)id] as string );
                }
                // Regenerated once after all inserts, not once per inserted web part.
                WebPartZoneGenerator.GenerateWPsInZone(cp, zones, true);
            }
            catch( Exception exc )
            {
                InfoPanel.SetError(exc);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            //rekne controlu page zda je tato stranka ve stavu postback (a nebo je napr. stahovana pomoci ajax)
            //bez teto informace by se vsechny controly na strance inicializovaly vcetne custom webparts
            ClientScript.GetPostBackEventReference(this, string.Empty);

            base.OnPreRender(e);
            dnContentPage.ContentPage = cp;
            // All three links are a fixed URL prefix followed by the content page id, for example
            // a prefix followed by 15 for page 15.
            dnPageDesign.HRef = global::__file__.__tre40() + cp.Id;
            backToContentPage.NavigateUrl = global::__file__.__tre41() + cp.Id;
            dnNextPageA.HRef = global::__file__.__tre42() + cp.Id;
        }
        #endregion
        /// <summary>
        /// Appends one formatted picker entry for each web part given. Each entry carries its
        /// title, description, image URL and numeric type. A null second or third web part appends
        /// a fixed alternative string instead, and a closing string always ends the group. The
        /// second and third types are read through .Value, so each must be non-null whenever its
        /// web part is non-null.
        /// </summary>
        private void AddWP(WebPartBase wpOne, WebPartType wpOneType, WebPartBase wpTwo, WebPartType? wpTwoType, WebPartBase wpThree, WebPartType? wpThreeType, StringBuilder sb)
        {
            //nese si typ pri pridani
            wpTitles.Add( wpOneType, wpOne.Title );
			// Only the first web part's title goes into wpTitles; the second and third are written
			// into the markup but not stored.
			sb.AppendFormat( global::__file__.__tre34() , wpOne.Title, wpOne.Description, wpOne.TitleImageUrl, (int)wpOneType);
            if( wpTwo != null )
            {
                sb.AppendFormat(global::__file__.__tre35(), wpTwo.Title, wpTwo.Description, wpTwo.TitleImageUrl, (int)wpTwoType.Value);
            }
            else
            {
                sb.Append( global::__file__.__tre36() );
            }
            if( wpThree != null )
            {
                sb.AppendFormat(global::__file__.__tre37(), wpThree.Title, wpThree.Description, wpThree.TitleImageUrl, (int)wpThreeType.Value);
            }
            else
            {
                sb.Append( global::__file__.__tre38() );
            }
            sb.Append( global::__file__.__tre39() );
        }
    }
}
