/*
 * Shows one data scheme and, when a data row is given, lets the user save or drop a personal
 * layout of its objects. Page_Load puts the scheme and the row id into fields, and the button
 * handlers and OnPreRender read them later. OnPreRender runs after the click handlers, so a layout
 * that was just saved or dropped is already stored when the objects are loaded and drawn. The
 * objects are loaded, the stored positions are laid over them, the set is moved toward the top
 * left, and DataSchemeHelper writes the result into pJS, pRelations and lJS.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Draws a data scheme (Id parameter). With a data row of the scheme's class (ParentId
    /// parameter) the user may arrange the objects: the layout is kept per scheme and row
    /// (DataSchemeBL.SaveUserPosition), and "default scheme" drops it again.
    /// </summary>
    public class DataSchemeViewer : PageBase
    {
        protected HtmlHead Head1;
        protected Com.SelveDex.Controls.ScriptsAndStyles ScriptsAndStyles;
        protected HtmlAnchor dnNextDataRowA;
        protected HtmlImage dnNextDataRowImg;
        protected Localize dnNextDataRowALink;
        protected ToolbarButton defaultSchema;
        protected SaveButton saveButton;
        protected Literal lTitle;
        protected HtmlAnchor helpPageUrl;
        protected HtmlImage helpImg;
        protected Panel pJS;
        protected Panel pRelations;
        protected Literal lJS;
        protected InfoPanel info;
        protected HiddenField hfPosition;
        protected HtmlForm form1;

        /// <summary>Id prefix of the panel that DataSchemeHelper draws for an object.</summary>
        private const string ObjectPanelPrefix = "SD";

        /// <summary>
        /// Set in Page_Load and read by both buttons and OnPreRender; it stays null when the Id
        /// matches no scheme.
        /// </summary>
        private DataScheme dataScheme;
        /// <summary>
        /// Null when the query string has no ParentId; then the page only shows the scheme and
        /// cannot arrange it.
        /// </summary>
        private int? parentId;

        protected void Page_Load(object sender, EventArgs e)
        {
            dataScheme = BL.Instance.DataScheme.GetById(Request.QueryString.GetInt("Id"));
            if (dataScheme == null)
            {
                RedirectToNotFoundPage();
                return;
            }

            // The scheme is shown to users with the show right on it, else to those with a right
            // to the model of its class.
            if (!BL.Instance.Right.HaveUserRightByDataSchema(dataScheme.Id, DataSchemeRoleOperation.Show))
            {
                ClassDef classDef = BL.Instance.ClassDef.GetById(dataScheme.ClassDefId);
                CheckModel(classDef == null ? (int?)null : classDef.ModelId);
            }

            parentId = Request.QueryString.GetInt("ParentId");
        }

        /// <summary>
        /// hfPosition holds the layout as entries separated by ';', each "panel id,x,y,width,height"
        /// (as for the workflow design). Widths and heights may come as CSS text ("215.5px").
        /// </summary>
        protected void saveButton_Click(object sender, EventArgs e)
        {
            // Without a row there is nothing to key the layout to. The button is also hidden in
            // that case (see OnPreRender).
            if (!parentId.HasValue)
            {
                return;
            }

            DataSchemeUserPositionList positions = new DataSchemeUserPositionList();
            foreach (string entry in hfPosition.Value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] d = entry.Split(',');
                // Entries without exactly five parts, and panels without the object prefix, are
                // skipped without an error.
                if (d.Length != 5 || !d[0].StartsWith(ObjectPanelPrefix))
                {
                    continue;
                }

                int? x = ParsePixels(d[1]);
                int? y = ParsePixels(d[2]);
                // An entry needs both coordinates. Width and height may be null, and then the
                // object keeps its loaded size.
                if (!x.HasValue || !y.HasValue)
                {
                    continue;
                }

                DataSchemeUserPosition position = new DataSchemeUserPosition();
                // The object id is the text after the prefix. For "SD12,40,60,215.5px,80px" this
                // gives ObjectId "12", X 40, Y 60, W 215 and H 80.
                position.ObjectId = d[0].Substring(ObjectPanelPrefix.Length);
                position.X = x.Value;
                position.Y = y.Value;
                position.W = ParsePixels(d[3]);
                position.H = ParsePixels(d[4]);
                positions.Add(position);
            }
            // The field is cleared, so the page goes back with an empty field instead of the
            // layout that was just posted.
            hfPosition.Value = string.Empty;

            try
            {
                // Business errors are shown in the info panel instead of ending the request.
                BL.Instance.DataScheme.SaveUserPosition(dataScheme.Id, parentId.Value, positions);
            }
            catch (ApplicationException ex)
            {
                info.SetError(ex);
            }
        }

        protected void defaultSchema_Click(object sender, EventArgs e)
        {
            if (!parentId.HasValue)
            {
                return;
            }

            try
            {
                // Dropping the stored layout makes the next render use the scheme's own positions.
                BL.Instance.DataScheme.DeleteUserPosition(dataScheme.Id, parentId.Value);
            }
            catch (ApplicationException ex)
            {
                info.SetError(ex);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Guards the case where Page_Load found no scheme.
            if (dataScheme == null)
            {
                return;
            }

            lTitle.Text = HttpUtility.HtmlEncode(dataScheme.Name);

            // One flag drives both the toolbar and whether DataSchemeHelper draws the objects as
            // movable.
            bool arrange = parentId.HasValue;
            saveButton.Visible = arrange;
            defaultSchema.Visible = arrange;
            dnNextDataRowA.Visible = arrange;
            if (arrange)
            {
                // The link goes to the row's detail page: class 7 and row 42 give DataDetailPage
                // followed by "7-42".
                dnNextDataRowA.HRef = EntityConstants.DataDetailPage + dataScheme.ClassDefId + "-" + parentId.Value;
            }

            DataSchemeData data = new DataSchemeData(BL.Instance.DataScheme.LoadObjects(dataScheme.Id));
            if (arrange && data.Objects != null)
            {
                // Stored positions are applied only for a given row, because layouts are kept per
                // scheme and row.
                ApplyUserPositions(data.Objects, BL.Instance.DataScheme.LoadUserPosition(dataScheme.Id, parentId.Value));
            }
            if (data.Objects != null)
            {
                // This runs after the user positions, so it works on the final coordinates.
                SchemeHelper<DataSchemeData>.MoveToTopLeft(data.Objects);
            }

            new DataSchemeHelper().RenderObjects(pJS, pRelations, lJS, data, arrange);
        }

        private static void ApplyUserPositions(DataSchemeObjectList objects, DataSchemeUserPositionList positions)
        {
            if (positions == null)
            {
                return;
            }

            foreach (DataSchemeObject dso in objects)
            {
                foreach (DataSchemeUserPosition position in positions)
                {
                    // The first position with a matching id wins, and the break ignores any later
                    // duplicate. Objects without a stored position keep their loaded values.
                    if (position.ObjectId == dso.ObjectId)
                    {
                        dso.X = position.X;
                        dso.Y = position.Y;
                        if (position.W.HasValue) dso.W = position.W;
                        if (position.H.HasValue) dso.H = position.H;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// "215", "215px" or "215.7px" give 215; anything else gives null.
        /// </summary>
        private static int? ParsePixels(string value)
        {
            // "215.7PX " becomes "215.7" and is cut at the dot to "215". A comma decimal such as
            // "215,7" is first turned into a dot.
            string text = value.Trim().ToLowerInvariant().Replace("px", string.Empty).Replace(',', '.');
            int dot = text.IndexOf('.');
            if (dot >= 0)
            {
                text = text.Substring(0, dot);
            }

            int result;
            // Text that is empty or not a number after trimming gives null. A leading minus still
            // parses, so "-3px" gives -3.
            return int.TryParse(text, out result) ? result : (int?)null;
        }
    }
}
