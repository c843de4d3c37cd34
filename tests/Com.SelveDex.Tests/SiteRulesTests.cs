/*
 * Checks site rules at several layers: PasswordCheck and UIPivot in memory, reports and page
 * layouts through the business layer after TestApp.Start, and two web controls reached by
 * reflection through their non-public methods. ParsePageDesign turns a design string into tuples
 * of entity kind, zone number and text, and the zone comparison reads only the zone tuples. The
 * help data test inserts its own uniquely named row before it reads it back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;
using Xunit;

namespace Com.SelveDex.Tests
{
    // Rules behind the web site's pages: password rules, report checks, content page layouts and navigation tokens.
    public class SiteRulesTests
    {
        /// <summary>
        /// For "abc", length 3 fails the limit of 8, one lower-case letter passes, and zero
        /// upper-case letters fails the limit of 1. The summary lists only the failed checks, each
        /// with its limit and the current count.
        /// </summary>
        [Fact]
        public void PasswordSummaryNamesEachBrokenRuleWithItsLimit()
        {
            PasswordCheck check = new PasswordCheck("abc");

            Assert.False(check.CheckMinLength(8));
            Assert.True(check.CheckMinLowerChars(1));
            Assert.False(check.CheckMinUpperChars(1));

            Assert.False(check.IsValid());
            Assert.Equal("The password must contain minimum password length = 8, current password length = 3, "
                + "minimum count of upper chars in password = 1, upper case symbols in password to be = 0.", check.GetSummaryErrorMessage());
        }

        /// <summary>
        /// Checking the same rule again with the limit 3 replaces its earlier failure. The check
        /// then becomes valid and its summary is empty, so only the latest result of each rule
        /// counts.
        /// </summary>
        [Fact]
        public void PasswordRuleCheckedAgainWithALooserLimitPasses()
        {
            PasswordCheck check = new PasswordCheck("abc");
            check.CheckMinLength(8);

            Assert.True(check.CheckMinLength(3));
            Assert.True(check.IsValid());
            Assert.Equal(string.Empty, check.GetSummaryErrorMessage());
        }

        /// <summary>
        /// A new Report has neither a class nor a query, and Save must throw before anything is
        /// stored.
        /// </summary>
        [Fact]
        public void ReportWithoutClassOrQueryIsRefused()
        {
            TestApp.Start();
            Assert.Throws<ApplicationException>(() => BL.Instance.Report.Save(new Report()));
        }

        /// <summary>
        /// The cell is written with the current culture's 1.5.ToString(), and the expected text is
        /// built the same way, so the test holds whatever the decimal separator. The row for group
        /// A must carry 1.5 twice, which shows the sum was not cut to a whole number.
        /// </summary>
        [Fact]
        public void PivotOfADoubleColumnKeepsTheFractionOfItsValues()
        {
            UIPivot pivot = new UIPivot(ColumnType.Double, ReportColumnAggregationFunction.Sum);
            pivot.AddColumn("Group", "col_1", true);
            pivot.ColumnsHeader = new System.Data.DataTable();
            pivot.ColumnsHeader.Columns.Add();
            pivot.ColumnsHeader.Rows.Add("Value");
            System.Data.DataTable data = new System.Data.DataTable();
            data.Columns.Add();
            data.Columns.Add();
            data.Rows.Add("A", 1.5.ToString());

            Assert.Contains("A;" + 1.5 + ";" + 1.5 + ";", pivot.Render(data, false).ToString());
        }

        [Fact]
        public void EachPageTypeHasTheSameZonesOnDesktopAndMobile()
        {
            // Saving a page of a type requires this of the layouts the type gives it.
            TestApp.Start();
            ContentPageBL pages = BL.Instance.ContentPage;
            foreach (ContentPageType type in new[] { ContentPageType.Section, ContentPageType.Filter, ContentPageType.Report, ContentPageType.MiscObjectsPage })
            {
                // Zone numbers are sorted, so only the set of zones with repeats is compared and
                // not their place in the layout. A page type with no zones fails the test.
                int[] desktop = Zones(pages.ParsePageDesign(pages.GetPageDesignForType((int)type)));
                Assert.NotEmpty(desktop);
                Assert.Equal(desktop, Zones(pages.ParsePageDesign(pages.GetMobilePageDesignForType((int)type))));
            }
        }

        /// <summary>
        /// Keeps Item2, the zone number, of the WebPartZone entries, sorted ascending; text and
        /// text box entries are dropped.
        /// </summary>
        private static int[] Zones(List<Tuple<PageDesignEntity, int, string>> items)
        {
            return items.Where(i => i.Item1 == PageDesignEntity.WebPartZone).Select(i => i.Item2).OrderBy(z => z).ToArray();
        }

        /// <summary>
        /// OnPreRender is protected on Control, so it is called by reflection on a control with no
        /// page. The first child must be a literal holding the token built from Id 7 and Code.
        /// </summary>
        [Fact]
        public void DataParameterNavigationShowsTheDetailOfTheGivenParameter()
        {
            DnDataParameter dn = new DnDataParameter { ShowDetail = true, DataParameter = new DataParameter { Id = 7, Code = "AppInfoMessage" } };

            typeof(Control).GetMethod("OnPreRender", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dn, new object[] { EventArgs.Empty });

            Assert.Equal("{@cms:DnDataParameterDetailConstructor-7:LPM-DEVELOPMENT/DataParameter/Detail/Id-AppInfoMessage}",
                ((LiteralControl)dn.Controls[0]).Text);
        }

        /// <summary>
        /// The unique name lets the lookup match exactly one row. DisplayName carries the
        /// Description and DisplayName2 carries the Name.
        /// </summary>
        [Fact]
        public void HelpDataOfAModelInstanceShowsItsDescriptionAndInsertsItsName()
        {
            TestApp.Start();
            string name = "help" + Guid.NewGuid().ToString("N");
            TestApp.Scalar("INSERT INTO MM_ModelInstance (Name, Description) VALUES (@Name, @Description)",
                new SqlParameter("@Name", name), new SqlParameter("@Description", "Orders"));

            EntityInfo item = Assert.Single(BL.Instance.System.GetHelpData(name));

            Assert.Equal("Orders", item.DisplayName);
            Assert.Equal(name, item.DisplayName2);
        }

        [Fact]
        public void LayoutIsSplitIntoTextInputsAndZones()
        {
            TestApp.Start();

            // Text outside the double brackets becomes Text entries with zone 0, [[textbox:Name]]
            // becomes a TextBox entry, and [[2:Main]] becomes zone 2 named Main.
            List<Tuple<PageDesignEntity, int, string>> items = BL.Instance.ContentPage.ParsePageDesign("<p>[[textbox:Name]][[2:Main]]</p>");

            Assert.Equal(new[] {
                Tuple.Create(PageDesignEntity.Text, 0, "<p>"),
                Tuple.Create(PageDesignEntity.TextBox, 0, "Name"),
                Tuple.Create(PageDesignEntity.WebPartZone, 2, "Main"),
                Tuple.Create(PageDesignEntity.Text, 0, "</p>") }, items);
        }

        /// <summary>
        /// GetValue is non-public, so it is called by reflection. In the expected href the first
        /// placeholder is empty, the second is the ParentId 5, and the third is Cd=5 because
        /// ParentType is ClassDef.
        /// </summary>
        [Fact]
        public void HistoryLinkOfAClassRowPassesTheClassId()
        {
            Controls.ImageBoundField field = new Controls.ImageBoundField { LinkFormat = "{0}|{1}|{2}" };
            System.Web.UI.WebControls.GridViewRow row = new System.Web.UI.WebControls.GridViewRow(0, 0,
                System.Web.UI.WebControls.DataControlRowType.DataRow, System.Web.UI.WebControls.DataControlRowState.Normal);
            row.DataItem = new DataRow { ParentId = 5, ParentType = ClassDefEntityType.ClassDef };

            string html = (string)typeof(Controls.ImageBoundField).GetMethod("GetValue", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(field, new object[] { row });

            Assert.StartsWith("<a href=\"|5|Cd=5\">", html);
        }
    }
}
