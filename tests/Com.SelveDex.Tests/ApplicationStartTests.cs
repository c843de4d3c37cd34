using System;
using System.Reflection;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Xunit;

namespace Com.SelveDex.Tests
{
    // The start path of the site (Global.Application_Start): the business layer is made over the data layer with the
    // site's connection string and writes the start log row, which the error log listing reads back. The database is
    // the SQL Server stand-in over PostgreSQL (scripts/start-db.sh) on the port of SELVEDEX_SQL_PORT (14330 when unset).
    public class ApplicationStartTests
    {
        [Fact]
        public void StartLogRowIsWrittenAndReadBack()
        {
            string port = Environment.GetEnvironmentVariable("SELVEDEX_SQL_PORT");
            string connection = "Data Source=127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port)
                + ";Initial Catalog=selvedex;User ID=sa;Password=sa;Encrypt=false";
            BL.CreateInstance(DL.GetNewInstance(connection, connection));
            BL.Instance.AppSettings.WebAssemblyVersion = "1.4.1.0";

            string text = "Application start " + Guid.NewGuid().ToString("N");
            int id = BL.Instance.Log.Write(text, String.Empty, ErrorLogType.StartApplication);

            ErrorLogList rows = (ErrorLogList)BL.Instance.Log.GetByFilter(new ErrorLogFilter { Id = id });
            Assert.Single(rows);
            Assert.Equal(text, rows[0].ErrorMessage);
            Assert.Equal(ErrorLogType.StartApplication, rows[0].LogType);
            Assert.Equal("1.4.1.0", rows[0].AppVersion);
        }

        [Fact]
        public void FixedRoleThatCannotBeReadGivesNoRoleIdAndTheStartGoesOn()
        {
            // The role lookup stops at the data layer's hidden SQL; the start logs it and gives no role id.
            TestApp.Start();
            MethodInfo check = typeof(Com.SelveDex.WebParts.Systems.ScriptWebPart).Assembly.GetType("Com.SelveDex.EGlobal")
                .GetMethod("CheckAndCreateRoleObject", BindingFlags.Static | BindingFlags.NonPublic);

            Assert.Equal(0, check.Invoke(null, new object[] { Role.Code_AuthenticateUsers, "", "", "" }));
        }
    }
}
