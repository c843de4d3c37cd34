/*
 * Sets up an ObjectDataSource that asks its business object for rows through `Select` (with
 * `filter` and `orderBy`) and for the row count through `GetTotalRowCount`, with caching off. When
 * a select starts, a filter object is built once and kept in ViewState. It is taken, in order,
 * from the application-level filter (only on a filter button post with a matching type name), from
 * the `CreateFilter` event, or from `FilterTypeName` by reflection. `AfterCreateFilter` may then
 * replace it. Errors go to the master page's InfoPanel when the master implements ISiteMaster.
 */
using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls
{
public class EntityObjectDataSource : ObjectDataSource
{
public EntityObjectDataSource()
{
this.EnableCaching = false;
this.SelectCountMethod = "GetTotalRowCount";
this.SelectMethod = "Select";
this.SortParameterName = "orderBy";
// The Selecting handler fills this parameter; `Select` receives the filter only through it.
this.SelectParameters.Add(new Parameter() { Name = "filter", Type = TypeCode.Object } );
this.Selecting += new ObjectDataSourceSelectingEventHandler(EntityObjectDataSource_Selecting);
this.Selected += new ObjectDataSourceStatusEventHandler(EntityObjectDataSource_Selected);
}

public event CreateFilterEventHandler CreateFilter;
public event AfterCreateFilterEventHandler AfterCreateFilter;

// Rozlišení namespace pro filter class - odused v EntityObjectDataSource_Selecting
public string FilterTypeName { get; set; }

protected void EntityObjectDataSource_Selecting(object sender, ObjectDataSourceSelectingEventArgs e)
{
try
{
// Because the filter lives in ViewState, it is built only when none is stored; `DeleteFilter`
// forces a rebuild.
if (Filter == null)
{
IsFiltered = false;
FilterBase filter = null;
if (Page.Request.QueryString["__EVENTTARGET"] == "FilterButton_Click")
{
FilterBase oldFilter = AppObject.FilterObject;
if (oldFilter != null && oldFilter.GetType().FullName == this.FilterTypeName)
{
filter = oldFilter;
IsFiltered = true;
}
}

// A `CreateFilter` handler takes precedence over reflection.
if (filter == null && CreateFilter != null)
filter = CreateFilter();
else if (filter == null)
filter = GetFilter();

if (AfterCreateFilter != null)
{
FilterEventArgs args = new FilterEventArgs(filter);
AfterCreateFilter(this, args);
filter = args.Filter;
}
SetFilter(filter);
}

// `OnlyActive` is copied on every select, so a reused filter still gets the current value.
if (Filter != null)
Filter.Filter_OnlyActive = OnlyActive;
e.InputParameters["filter"] = Filter;
}
catch (Exception ex)
{
ISiteMaster siteMaster = Page.Master as ISiteMaster;
if (siteMaster != null)
siteMaster.InfoPanel.SetError(ex);
else
throw;
}
}

private void EntityObjectDataSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
{
if (e.Exception != null)
{
ISiteMaster siteMaster = Page.Master as ISiteMaster;
if (siteMaster != null)
{
siteMaster.InfoPanel.SetError(e.Exception);
// The exception is marked handled only after it has been shown; otherwise it propagates.
e.ExceptionHandled = true;
}
}
}

private FilterBase GetFilter()
{
// If the name does not resolve, `Type.GetType` returns null and `CreateInstance` throws.
Type t = Type.GetType(FilterTypeName);
return (FilterBase)Activator.CreateInstance(t);
}

public FilterBase Filter
{
get { return (FilterBase)this.ViewState["Filter"]; }
}

private void SetFilter(FilterBase value)
{
this.ViewState["Filter"] = value;
}

public bool IsFiltered
{
get
{
object o = this.ViewState["IsFiltered"];
return o == null ? false : (bool)o;
}
set { this.ViewState["IsFiltered"] = value; }
}

/// <summary>
/// Both the application-level and the stored filter are cleared, so the next select builds a new
/// one.
/// </summary>
public void DeleteFilter()
{
AppObject.FilterObject = null;
SetFilter(null);
IsFiltered = false;
}

public bool OnlyActive
{
get
{
object o = this.ViewState["OnlyActive"];
// Defaults to true when unset, while `IsFiltered` defaults to false.
return o == null ? true : (bool)o;
}
set { this.ViewState["OnlyActive"] = value; }
}
}
}
