/*
 * Exercises the entity types in memory, except the last test, which starts the app through TestApp
 * and reads languages from the database. Column definition lists are built with the Column helper,
 * which sets only Id and ParentId, so each test sets just the properties that the rule under test
 * reads. The localisation test changes two static settings and restores them in finally, so that
 * later tests in the same process still see the original languages.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;
using Xunit;

namespace Com.SelveDex.Tests
{
    // Class definitions, data rows, data schemes and localisation:
    // the column lists, row values, scheme layout and multi-language texts the pages work with.
    public class EntitiesTests
    {
        /// <summary>
        /// Builds a bare column with the given id and owning class id; ParentId is what the
        /// per-class tests group by.
        /// </summary>
        private static ColumnClassDef Column(int id, int parentId)
        {
            ColumnClassDef c = new ColumnClassDef();
            c.Id = id;
            c.ParentId = parentId;
            return c;
        }

        /// <summary>
        /// Columns 1 and 2 share class 5 and column 3 is alone in class 7, so the flags are set per
        /// ParentId in list order: 1 is first, 2 is last, and 3 is both first and last.
        /// </summary>
        [Fact]
        public void ColumnsAreMarkedFirstAndLastWithinTheirClass()
        {
            ColumnClassDefList list = new ColumnClassDefList();
            list.Add(Column(1, 5));
            list.Add(Column(2, 5));
            list.Add(Column(3, 7));

            list.SetFirstLastFlag();

            Assert.Equal(new[] { true, false, true }, list.Select(c => c.IsFirst).ToArray());
            Assert.Equal(new[] { false, true, true }, list.Select(c => c.IsLast).ToArray());
        }

        /// <summary>
        /// Only ColumnType is set and DBColumnName stays unset, so the match is made on the type
        /// alone and gives column 1.
        /// </summary>
        [Fact]
        public void ColumnsOfATypeAreFoundWhateverTheirDbColumnName()
        {
            ColumnClassDefList list = new ColumnClassDefList();
            ColumnClassDef file = Column(1, 5); file.ColumnType = ColumnType.File;
            ColumnClassDef text = Column(2, 5); text.ColumnType = ColumnType.SmallText;
            list.AddRange(new[] { file, text });

            Assert.Equal(new[] { 1 }, list.GetByType(ColumnType.File).Select(c => c.Id).ToArray());
        }

        /// <summary>
        /// Insert mode gives only the column that is shown and editable on insert. Update mode
        /// gives the column editable on update plus column 3, which has a FormulaForUpdate although
        /// it is not shown in the form. Column 4 is shown but editable in neither mode, so it is in
        /// neither result.
        /// </summary>
        [Fact]
        public void FormColumnsDependOnInsertOrUpdate()
        {
            ColumnClassDefList list = new ColumnClassDefList();
            ColumnClassDef insert = Column(1, 5); insert.ShowInForm = true; insert.EditInInsert = true;
            ColumnClassDef update = Column(2, 5); update.ShowInForm = true; update.EditInUpdate = true;
            ColumnClassDef formula = Column(3, 5); formula.FormulaForUpdate = "1";
            ColumnClassDef shownOnly = Column(4, 5); shownOnly.ShowInForm = true;
            list.AddRange(new[] { insert, update, formula, shownOnly });

            Assert.Equal(new[] { 1 }, list.GetColumnFor(true).Select(c => c.Id).ToArray());
            Assert.Equal(new[] { 2, 3 }, list.GetColumnFor(false).Select(c => c.Id).ToArray());
        }

        /// <summary>
        /// The list is made read-only after it is filled, and the test checks that removing system
        /// columns from the per-class result still leaves class 5 with both of its columns in the
        /// cached list.
        /// </summary>
        [Fact]
        public void CachedColumnsOfAClassOutliveACallerThatDropsItsSystemColumns()
        {
            ColumnClassDefList cached = new ColumnClassDefList();
            ColumnClassDef id = Column(1, 5); id.IsSystemColumn = true; id.Code = "id";
            cached.Add(id);
            cached.Add(Column(2, 5));
            cached.SetReadOnly(true);

            // as a row insert does with the columns of its class
            cached.GetByParentId(5).DeleteSystemColumns();

            Assert.Equal(2, cached.GetByParentId(5).Count);
        }

        /// <summary>
        /// The text "42" is parsed to 42 and the double 41.6 also gives 42, so a fractional number
        /// is rounded rather than truncated.
        /// </summary>
        [Fact]
        public void ClassLinkGivenAsTextOrNumberIsStoredAsItsId()
        {
            DataRow row = new DataRow();
            row.SetColumnData(10, ColumnType.ClassLink, "42");
            row.SetColumnData(11, ColumnType.ClassLink, 41.6);

            Assert.Equal(42, row.GetClassLink(10));
            Assert.Equal(42, row.GetClassLink(11));
        }

        /// <summary>
        /// The column is prefixed with C_ and its ParentId 5, the value goes into the parameter
        /// list, and the wildcards are joined to the parameter as quoted literals.
        /// </summary>
        [Fact]
        public void TextFilterPutsQuotedWildcardsAroundItsParameter()
        {
            ColumnClassDef column = Column(1, 5);
            column.DBColumnName = "Name";

            string sql = new ConditionLike(column, "abc").GetSql(new List<SqlParameter>());

            Assert.StartsWith("C_5.[Name] like '%' + ", sql);
            Assert.EndsWith(" + '%'", sql);
        }

        /// <summary>
        /// FullId of a row in class 12 with id 34 splits back into 12 and 34. In "x-34" the class
        /// part is not numeric, and both outputs are null, not just the class id.
        /// </summary>
        [Fact]
        public void FullIdOfARowSplitsBackAndMalformedOnesGiveNothing()
        {
            DataRow row = new DataRow();
            row.ParentId = 12;
            row.Id = 34;
            int? classId, id;

            DataRow.SplitFullId(row.FullId, out classId, out id);
            Assert.Equal(12, classId);
            Assert.Equal(34, id);

            DataRow.SplitFullId("x-34", out classId, out id);
            Assert.Null(classId);
            Assert.Null(id);
        }

        /// <summary>
        /// Each axis is shifted on its own so that its smallest value becomes 65. X moves by 35
        /// (100 to 65, 300 to 265) and Y moves by 25 (200 to 175, 90 to 65).
        /// </summary>
        [Fact]
        public void SchemeObjectsAreMovedToTheTopLeftMargin()
        {
            DataSchemeObjectList objects = new DataSchemeObjectList();
            objects.Add(new DataSchemeObject { X = 100, Y = 200 });
            objects.Add(new DataSchemeObject { X = 300, Y = 90 });

            SchemeHelper<DataSchemeData>.MoveToTopLeft(objects);

            Assert.Equal(new int?[] { 65, 265 }, objects.Select(o => o.X).ToArray());
            Assert.Equal(new int?[] { 175, 65 }, objects.Select(o => o.Y).ToArray());
        }

        /// <summary>
        /// The first part of Name_Loc has no language code, so it takes the default en-GB, as the
        /// read-back value shows. With cs-CZ current, Name gives the Czech text; de-DE has no
        /// entry, so Name falls back to the default-language text.
        /// </summary>
        [Fact]
        public void LocalizedNameFollowsTheCurrentLanguage()
        {
            string defaultLanguage = LocalizeString.DefautlLoc;
            string actual = AppObject.ActualLocalize;
            try
            {
                LocalizeString.DefautlLoc = "en-GB";
                ColumnClassDef column = new ColumnClassDef();
                column.Name_Loc = "Name~cs-CZ::Jméno";

                AppObject.ActualLocalize = "cs-CZ";
                Assert.Equal("Jméno", column.Name);
                AppObject.ActualLocalize = "de-DE";
                Assert.Equal("Name", column.Name);
                Assert.Equal("en-GB::Name~cs-CZ::Jméno", column.Name_Loc);
            }
            finally
            {
                LocalizeString.DefautlLoc = defaultLanguage;
                AppObject.ActualLocalize = actual;
            }
        }

        /// <summary>
        /// This test needs the started app and its database. The assertion covers every returned
        /// language, so each Name must equal the .NET display name of its culture code.
        /// </summary>
        [Fact]
        public void LanguagesStoredWithoutANameGetTheCultureName()
        {
            TestApp.Start();

            LanguageList languages = BL.Instance.Language.GetAll();

            Assert.NotEmpty(languages);
            foreach (Language language in languages)
                Assert.Equal(CultureInfo.GetCultureInfo(language.Code).DisplayName, language.Name);
        }
    }
}
