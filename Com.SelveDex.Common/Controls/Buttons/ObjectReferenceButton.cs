/*
 * Links to the AttributeUsedIn page for one referenced object, built from ObjectType and ObjectId
 * at pre-render and hidden while ObjectId is null.
 */
using System;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
  public class ObjectReferenceButton : HyperLinkButton
  {
    public ObjectReferenceButton()
    {
      ImageUrl = "~/App_Design/icons/tools.gif";
      AlternateText = LocalizedStrings.GetResourceText205();
      Text = AlternateText;
    }

    private int? _objectId;

    public int? ObjectId
    {
      get { return _objectId; }
      set { _objectId = value; }
    }

    private AllObjectType _objectType;
    public AllObjectType ObjectType
    {
      get { return _objectType; }
      set { _objectType = value; }
    }

    protected override void  OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);

      // Setting NavigateUrl calls SetLink, so the new URL reaches the link control even though the
      // base pre-render has already run; with ObjectId 5 the link ends in referecedObjectId=5.
      Visible = ObjectId.HasValue;
      if (ObjectId.HasValue)
        NavigateUrl = "~/Common/DataAdmin/AttributeUsedIn.aspx?referencedObjectType=" + ObjectType + "&referecedObjectId=" + ObjectId.Value;
    }
  }
}
