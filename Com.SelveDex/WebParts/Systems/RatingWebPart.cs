using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    /// <summary>
    /// Widget that lets the signed-in person rate the rows of a parent class. Each rating is a row
    /// of the rating class (value, person, link to the rated row); after a rating the average of
    /// the rated row's ratings is written to its result column.
    /// </summary>
    public sealed class RatingWebPart : WebPartBase
    {
        #region Variables

        /// <summary>Highest value a rating can take; the lowest is 1.</summary>
        private const int MaxRating = 5;
        /// <summary>At most this many rows of the parent class are offered for rating.</summary>
        private const int MaxRows = 50;

        private WPRating _wpRating;
        private int _parentClassDefId;

        #endregion

        #region Constructors

        public RatingWebPart()
            : base()
        {
        }

        public RatingWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/RatingSourceData.aspx"; } }
        public override string Title { get { return ClientData.WebPartRatingTitle; } }
        public override string Description { get { return ClientData.WebPartRatingDescription; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/rating.png"; } }

        #endregion

        #region Event Methods

        /// <summary>
        /// The rating buttons are created on load, so their click events are raised on postback.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                this._wpRating = (WPRating)this.WebPart;

                if (this.IsWpSet())
                {
                    ColumnClassDef parentColumn = BL.Instance.ColumnClassDef.GetById(this._wpRating.ParentColumnClassDefId.Value);
                    this._parentClassDefId = parentColumn.ClassLinkForeingClassDefId.Value;
                    this.ShowRows();
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Beyond the base checks, the rating class and its rating, person and parent columns must
        /// be chosen.
        /// </summary>
        protected override bool IsWpSet()
        {
            return base.IsWpSet()
                && this._wpRating.ClassDefId != null
                && this._wpRating.RatingColumnId != null
                && this._wpRating.UserColumnId != null
                && this._wpRating.ParentColumnClassDefId != null;
        }

        /// <summary>
        /// One table row per parent row: its description, its average, the person's own rating and
        /// (for a signed-in person) a value list with a button that saves the rating.
        /// </summary>
        private void ShowRows()
        {
            DataRowFilter filter = new DataRowFilter();
            filter.ParentId = this._parentClassDefId;
            filter.ParentColumnType = ClassDefEntityType.ClassDef;
            filter.Filter_OnlyActive = true;
            filter.Filter_MaximumRows = MaxRows;
            DataRowList parents = (DataRowList)BL.Instance.DataRow.GetByFilter(filter);

            Person user = AppObject.LoginUser;
            List<DataRow> ratings = this.LoadRatings();

            this.Controls.Add(new LiteralControl("<table class=\"wpRating\"><tr><th></th><th>" + HttpUtility.HtmlEncode(ClientData.RatingAverage) + "</th><th>" + HttpUtility.HtmlEncode(ClientData.RatingYours) + "</th><th></th></tr>"));

            if (parents != null)
            {
                for (int i = 0; i < parents.Count; i++)
                {
                    DataRow parent = parents[i];
                    DataRow own = user == null ? null : this.FindRating(ratings, parent.Id, user.Id);
                    double? average = this.GetAverage(ratings, parent.Id);

                    this.Controls.Add(new LiteralControl("<tr><td>" + HttpUtility.HtmlEncode(parent.ShortDescriptionOrFullId) + "</td><td>"
                        + (average != null ? average.Value.ToString("0.0") : string.Empty) + "</td><td>"
                        + (own != null ? own.GetIntegerAsString(this._wpRating.RatingColumnId.Value, null) : string.Empty) + "</td><td>"));

                    if (user != null)
                    {
                        DropDownList values = new DropDownList();
                        values.ID = "ddlRating_" + this._wpRating.Id + "_" + parent.Id;
                        for (int v = 1; v <= MaxRating; v++)
                        {
                            values.Items.Add(new ListItem(v.ToString(), v.ToString()));
                        }
                        this.Controls.Add(values);

                        Button rate = new Button();
                        rate.ID = "bRating_" + this._wpRating.Id + "_" + parent.Id;
                        rate.Text = ClientData.RatingButton;
                        rate.CommandArgument = parent.Id.ToString();
                        rate.Click += new EventHandler(this.Rate_Click);
                        this.Controls.Add(rate);
                    }

                    this.Controls.Add(new LiteralControl("</td></tr>"));
                }
            }

            this.Controls.Add(new LiteralControl("</table>"));
        }

        /// <summary>
        /// Saves the person's rating of the parent row (a new rating row, or the person's earlier
        /// one changed), then writes the new average to the parent row's result column.
        /// </summary>
        private void Rate_Click(object sender, EventArgs e)
        {
            try
            {
                Person user = AppObject.LoginUser;
                if (user == null)
                {
                    return;
                }

                Button rate = (Button)sender;
                int parentId = int.Parse(rate.CommandArgument);
                DropDownList values = (DropDownList)this.FindControl("ddlRating_" + this._wpRating.Id + "_" + parentId);
                int value = int.Parse(values.SelectedValue);

                List<DataRow> ratings = this.LoadRatings();
                DataRow own = this.FindRating(ratings, parentId, user.Id);
                if (own == null)
                {
                    own = new DataRow();
                    own.ParentId = this._wpRating.ClassDefId.Value;
                    own.ParentType = ClassDefEntityType.ClassDef;
                    own.SetPerson(this._wpRating.UserColumnId.Value, user.ToPersonInfo());
                    own.SetClassLink(this._wpRating.ParentColumnClassDefId.Value, parentId);
                }
                own.SetInteger(this._wpRating.RatingColumnId.Value, value);
                BL.Instance.DataRow.Save(own);

                if (this._wpRating.ResultRatingColumnId != null)
                {
                    double? average = this.GetAverage(this.LoadRatings(), parentId);
                    DataRow parent = BL.Instance.DataRow.GetById(null, parentId, this._parentClassDefId, ClassDefEntityType.ClassDef, null);
                    if (parent != null)
                    {
                        parent.SetDouble(this._wpRating.ResultRatingColumnId.Value, average);
                        BL.Instance.DataRow.Save(parent);
                    }
                }

                // The table is built again so the new average and rating are shown.
                this.Controls.Clear();
                this.ShowRows();

                if (this.MasterPage != null)
                {
                    this.MasterPage.InfoPanel.SetSuccess(ClientData.MessageRatingSaved);
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                if (this.MasterPage != null)
                {
                    this.MasterPage.InfoPanel.SetError(ex);
                }
            }
        }

        /// <summary>
        /// The active rows of the rating class.
        /// </summary>
        private List<DataRow> LoadRatings()
        {
            DataRowFilter filter = new DataRowFilter();
            filter.ParentId = this._wpRating.ClassDefId.Value;
            filter.ParentColumnType = ClassDefEntityType.ClassDef;
            filter.Filter_OnlyActive = true;
            DataRowList list = (DataRowList)BL.Instance.DataRow.GetByFilter(filter);

            List<DataRow> ratings = new List<DataRow>();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ratings.Add(list[i]);
                }
            }
            return ratings;
        }

        /// <summary>
        /// The rating row of the person for the parent row, or null.
        /// </summary>
        private DataRow FindRating(List<DataRow> ratings, int parentId, int personId)
        {
            foreach (DataRow rating in ratings)
            {
                PersonInfo person = rating.GetPerson(this._wpRating.UserColumnId.Value);
                if (rating.GetClassLink(this._wpRating.ParentColumnClassDefId.Value) == parentId
                    && person != null && person.Id == personId)
                {
                    return rating;
                }
            }
            return null;
        }

        /// <summary>
        /// The average of the ratings of the parent row, or null when it has none.
        /// </summary>
        private double? GetAverage(List<DataRow> ratings, int parentId)
        {
            int count = 0;
            int sum = 0;
            foreach (DataRow rating in ratings)
            {
                int? value = rating.GetInteger(this._wpRating.RatingColumnId.Value);
                if (value != null && rating.GetClassLink(this._wpRating.ParentColumnClassDefId.Value) == parentId)
                {
                    count++;
                    sum += value.Value;
                }
            }
            return count == 0 ? (double?)null : (double)sum / count;
        }

        #endregion
    }
}
