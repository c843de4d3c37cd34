/*
 * Lists, as an HTML table, the members that a module's script object exposes, found by reflection.
 * Page_Load looks up the module by the query-string id. GetObjectsProperties turns the script
 * object's public properties and methods into ModuleScript rows, each with a signature and any
 * DescriptionAttribute text. GetType shortens the type names in those signatures, and each row's
 * GlosaryLevel picks the localized level text for the first column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using Com.SelveDex.Common;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Module = Com.SelveDex.Common.Entities.Module;

namespace Com.SelveDex
{
    public partial class ModuleRegistrations : PageBase
    {
        private Hashtable scriptDescription = new Hashtable();

        protected void Page_Load(object sender, EventArgs e)
        {
            InitPageBase();

            int? id = Request.QueryString.GetInt(Parameters.Id);

            ModuleList list = BL.Instance.Module.GetAll();
            Module m = null;
            if (list != null)
            {
                m = list.GetById(id);
            }
            // An id that is missing from the query string or not in the module list ends here with
            // a warning, leaving lData empty.
            if (m == null)
            {
                InitWithWarnings(Loc.Module_NoSearch);
                return;
            }

            ModuleScriptList scriptList = GetObjectsProperties(m.Instance.GetScriptObject());

            StringBuilder sb = new StringBuilder();

            // An empty list, including the one returned for a null script object, shows the
            // no-script message instead of a table.
            if (scriptList != null && scriptList.Count > 0)
            {
                sb.AppendFormat(@"<table>
<tr><th>{0}</th><th>{1}</th><th>{2}</th></tr>", Loc.Module_ScriptLevel, Loc.Module_ScriptCapableOf, Loc.Module_ScriptDescription);

                foreach (ModuleScript ms in scriptList)
                {
                    // This initial text stays only if ScriptLevel matches none of the three
                    // branches below.
                    string cazForRegister = "!!!VNITRNI!!!";

                    if (ms.ScriptLevel == GlosaryLevel.Internal)
                    {
                        cazForRegister = Loc.Module_RegisterTypeInternal;
                    }
                    else if (ms.ScriptLevel == GlosaryLevel.Entity)
                    {
                        cazForRegister = Loc.Module_RegisterTypeObject;
                    }
                    else if (ms.ScriptLevel == GlosaryLevel.Root)
                    {
                        cazForRegister = Loc.Module_RegisterTypeGlobal;
                    }

                    // Command2 is the signature built in GetObjectsProperties, e.g. "int Count
                    // (R)".
                    sb.AppendFormat(@"<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>", cazForRegister, ms.Command2, ms.Description);
                    sb.AppendLine();
                }

                sb.AppendLine("</table>");
            }
            else
            {
                sb.Append(Loc.Module_NoScript);
            }

            lData.Text = sb.ToString();
        }

        /// <summary>
        /// Maps reflection type names for signatures: "Void" becomes empty, "Int32" and "Int64"
        /// both become "int", and any other name, such as "Boolean", is returned as is.
        /// </summary>
        private string GetType(string type)
        {
            if (type == "Void")
            {
                return "";
            }
            if (type == "Int32" || type == "Int64")
            {
                return "int";
            }
            if (type == "String")
            {
                return "String";
            }
            return type;
        }

        private ModuleScriptList GetObjectsProperties(object o)
        {
            ModuleScriptList res = new ModuleScriptList();
            if (o != null)
            {
                Type type = o.GetType();
                // GetProperties with no arguments returns only public properties, instance and
                // static, including inherited ones.
                PropertyInfo[] piif = type.GetProperties();

                foreach (PropertyInfo p in piif)
                {
                    // Gives "R" for read-only, "W" for write-only and "R+W" when both accessors
                    // exist.
                    string rw = (p.CanRead ? "R" : string.Empty) + (p.CanRead && p.CanWrite ? "+" : string.Empty) + (p.CanWrite ? "W" : string.Empty);
                    // For example, a readable and writable Int32 property Count becomes "int Count
                    // (R+W)".
                    string message = string.Format("{0} {1} ({2})", GetType(p.PropertyType.Name), p.Name, rw);
                    string description = string.Empty;

                    // Only the first returned DescriptionAttribute is used, and without one the
                    // description stays empty; passing true also looks at inherited attributes.
                    var attr = p.GetCustomAttributes(typeof(DescriptionAttribute), true);
                    if (attr != null && attr.Length > 0 && attr[0] is DescriptionAttribute)
                    {
                        description = ((DescriptionAttribute)attr[0]).Description;
                    }

                    // Every property is listed at the Internal level.
                    res.Add(new ModuleScript
                    {
                        ScriptLevel = GlosaryLevel.Internal,
                        Command = p.Name,
                        Command2 = message,
                        Description = description
                    });
                }

                MethodInfo[] mi = type.GetMethods();
                foreach (MethodInfo m in mi)
                {
                    // IsSpecialName drops property accessors and operators, and the DeclaringType
                    // check drops methods declared only on base types, so only methods declared on
                    // the script object's own type remain.
                    if (m.IsPublic && !m.IsSpecialName && m.DeclaringType == type)
                    {
                        string prefix = string.Format("{0} {1}(", GetType(m.ReturnType.Name), m.Name);
                        ParameterInfo[] pif = m.GetParameters();

                        if (pif != null && pif.Length > 0)
                        {
                            // has is true only before the first parameter, so ", " goes between
                            // parameters and never before the first one.
                            bool has = true;
                            foreach (ParameterInfo pi in pif)
                            {
                                if (!has)
                                {
                                    prefix += ", ";
                                }
                                prefix += GetType(pi.ParameterType.Name) + " " + pi.Name;
                                has = false;
                            }
                        }

                        // A void method Send(String to, Int32 count) gives " Send(String to, int
                        // count)", where the empty return type leaves a leading space.
                        prefix += ")";

                        string description = string.Empty;

                        var attr = m.GetCustomAttributes(typeof(DescriptionAttribute), true);
                        if (attr != null && attr.Length > 0 && attr[0] is DescriptionAttribute)
                        {
                            description = ((DescriptionAttribute)attr[0]).Description;
                        }
                        // Methods with a return value are listed at the Root level and void
                        // methods at the Entity level.
                        bool is2 = (m.ReturnParameter.ParameterType.FullName != "System.Void");

                        res.Add(new ModuleScript
                        {
                            ScriptLevel = (is2 ? GlosaryLevel.Root : GlosaryLevel.Entity),
                            Command = m.Name,
                            Command2 = prefix,
                            Description = description
                        });
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Levels for the first table column: Internal for properties, Root for methods returning a
        /// value, Entity for void methods.
        /// </summary>
        private enum GlosaryLevel
        {
            Internal = 0,
            Root = 1,
            Entity = 2
        }

        /// <summary>
        /// One table row: Command holds the bare member name and Command2 the formatted signature
        /// that is shown.
        /// </summary>
        private sealed class ModuleScript
        {
            private GlosaryLevel scriptLevel;
            private string command;
            private string command2;
            private string description;

            public GlosaryLevel ScriptLevel
            {
                get { return scriptLevel; }
                set { scriptLevel = value; }
            }

            public string Command
            {
                get { return command; }
                set { command = value; }
            }

            public string Command2
            {
                get { return command2; }
                set { command2 = value; }
            }

            public string Description
            {
                get { return description; }
                set { description = value; }
            }
        }

        private sealed class ModuleScriptList : List<ModuleScript>
        {
        }
    }
}
