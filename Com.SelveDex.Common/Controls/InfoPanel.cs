/*
 * Collects user messages and turns each into a client-side `$ow.error`, `$ow.success` or
 * `$ow.info` call, registered together as one startup script at PreRender. Identical message text
 * is accepted only once, so repeats add no script. `SetError(Exception)` unwraps a
 * TargetInvocationException and ignores ThreadAbortException. It shows an InfoException as info
 * and logs other exceptions, except ApplicationException and MultiException, before showing their
 * message. `IsMessageType` reports the type of the last accepted message.
 */
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls
{
///<summary>
///Represents the species of the InfoMessage. Valid values are None,Info,Success, or Error. 
///</summary>
public enum InfoMessageType { None, Info, Success, Error };

public class InfoPanel : Control
{
/// <summary>
/// Incremented on each PreRender to give the startup script key a fresh suffix.
/// </summary>
private int messagesCount;
private StringCollection messages;

private InfoMessageType _isMessageType;
/// <summary>
/// Scripts accumulate across calls until `Clear` is called.
/// </summary>
private StringCollection scripts = new StringCollection();

public InfoPanel()
{
SetImageType(InfoMessageType.None);
}

public InfoMessageType IsMessageType
{
get
{
return _isMessageType;
}
}

private void SetImageType(InfoMessageType value)
{
_isMessageType = value;
}

protected override void OnInit(EventArgs e)
{
base.OnInit(e);
EnsureChildControls();    
}

#region ADD MESSAGES TO CONTROL
public void SetError(Exception ex)
{
SetError(ex, null);
}
#endregion

#region ADD MESSAGES TO CONTROL
/// <summary>
/// Returns false for text already added, so callers skip both the script and the type change.
/// </summary>
private bool AddMessage(string message)
{
if (messages == null)
{
messages = new StringCollection();
}
if (messages.Contains(message))
return false;
messages.Add(message);
return true;
}

public void SetError(Exception ex, string message2)
{
// Only one level of wrapping is removed.
if (ex.InnerException != null && ex is TargetInvocationException)
ex = ex.InnerException;

if (ex is System.Threading.ThreadAbortException)
return;

string exName = ex.GetType().Name;
string message = ex.Message;

// The match is on the simple type name only, so any exception class named InfoException counts.
if (exName == typeof(InfoException).Name)
{
SetInfo(ex.Message);
return;
}

if (exName == typeof(MultiException).Name)
message = ((MultiException)ex).Message;

// Klient nechce davat celou chybu a message, ale pouze message, takze pouziti logovani
if (exName != typeof(ApplicationException).Name && exName != typeof(MultiException).Name)
{
BusinessLayerRegistry.Instance.Log.Write(ex);

string actualUser = HttpContext.Current.User.Identity.Name;

// docasne otevreni developerskemu uctu, aby se tam zaslali info o chybach
if (actualUser.ToLower() == "operator" && ex.StackTrace != null)
message += "<br/>StackTrace:<br/><br/>" + ex.StackTrace.ToString().Replace(Environment.NewLine, "<br/>");
}

// A null `message2` concatenates as empty, so "Failed" + null gives "Failed".
SetError(message + message2);
}

public void SetError(string message)
{
if (AddMessage(message))
{
SetImageType(InfoMessageType.Error);
// Double quotes become single quotes and newlines become <br/> before JavaScript encoding, so the
// text fits inside the double-quoted literal.
if (!String.IsNullOrEmpty(message))
message = HttpUtility.JavaScriptStringEncode(message.Replace('"', '\'').Replace(Environment.NewLine, "<br/>"));
scripts.Add("$ow.error(\"" + message + "\");");
}
}

public void SetSuccess(string message)
{
if (AddMessage(message))
{
SetImageType(InfoMessageType.Success);
if (!String.IsNullOrEmpty(message))
message = HttpUtility.JavaScriptStringEncode(message.Replace('"', '\'').Replace(Environment.NewLine, "<br/>"));
scripts.Add("$ow.success(\"" + message + "\");");
}
}

public void SetInfo(string message)
{
if (AddMessage(message))
{
SetImageType(InfoMessageType.Info);
if (!String.IsNullOrEmpty(message))
message = HttpUtility.JavaScriptStringEncode(message.Replace('"', '\'').Replace(Environment.NewLine, "<br/>"));
scripts.Add("$ow.info(\"" + message + "\");");
}
}
#endregion MESSAGES

protected override void OnPreRender(EventArgs e)
{
base.OnPreRender(e);
if (scripts.Count > 0)
Page.ClientScript.RegisterStartupScript(this.GetType(), "Start_Up" + (++messagesCount).ToString(), Utils.ConvertToSeparatedString(scripts, Environment.NewLine, String.Empty), true);
}

public void SetInfo(StringCollection messages)
{
// The whole collection becomes one message, so duplicate checking applies to the joined text.
this.SetInfo(Utils.ConvertToUlLi(messages));
}

public void SetError(StringCollection messages)
{
this.SetError(Utils.ConvertToUlLi(messages));
}

/// <summary>
/// `IsMessageType` is not reset here.
/// </summary>
public void Clear()
{
if (messages != null)
messages.Clear();
scripts.Clear();
}
}
}
