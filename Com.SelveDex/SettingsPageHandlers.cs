/*
 * Event handlers for an application settings page, each working on the page instance passed to the
 * constructor. On the first, non-postback load, the page's controls are filled from BL.Instance
 * settings, data parameters and AppObject values. A shared placeholder text stands in for any
 * referenced class, column or org structure that cannot be found. Three button handlers rebuild
 * the database structure, reload caches, or write the editable settings back to
 * BL.Instance.DataParameter. Every handler reports success or a caught exception through the
 * page's InfoPanel.
 */
using System;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;

internal sealed class SettingsPageHandlers
{
    /// <summary>
    /// Page whose controls every handler reads from and writes to.
    /// </summary>
    private ApplicationInfo _pg;
#pragma warning disable 1591
    internal SettingsPageHandlers(ApplicationInfo pg) { this._pg = pg; }
    /// <summary>
    /// The access check runs on every load, postbacks included. Filling happens only on the first
    /// load, so values the user has edited are not overwritten by stored ones on postback.
    /// </summary>
    internal void OnPageLoad(object s, EventArgs e) { PageBase.EnsureAccess(); if (!_pg.IsPostBack) {
        _pg.InstanceName.SetData(BL.Instance.AppSettings.InstanceName);
        // The resource key is "Sys_Environment_" followed by the enum member name of the current
        // environment.
        _pg.EnvironmentName.SetData(MessageProvider.ResourceManager().GetString("Sys_Environment_" + Com.SelveDex.Common.AppObject.Environment.ToString()));
        DateTime licenceDate = EGlobal.GetActualDate();
        // Dates up to year 2300 are shown in the current culture's short date format ("d"); any
        // later date clears the field.
        if (licenceDate.Year <= 2300)
        {
            _pg.Licence.SetData(licenceDate.ToString("d"));
        }
        else
        {
            _pg.Licence.SetData(null);
        }
        _pg.AdminLogins.SetData(Com.SelveDex.Properties.Settings.Default.AdminLogins);
        _pg.rbAuthentificationModeForms.SetData((BL.Instance.AppSettings.AuthenticationMode == AuthenticationMode.Forms));
        _pg.rbAuthentificationModeWindows.SetData((BL.Instance.AppSettings.AuthenticationMode == AuthenticationMode.Windows));
        _pg.rbAssingRoleInternal.SetData(BL.Instance.AppSettings.AssignRoleToUser);
        _pg.rbAssingRoleExternal.SetData(!BL.Instance.AppSettings.AssignRoleToUser);
        _pg.chbEnableCreateUsers.SetData(BL.Instance.AppSettings.EnableCreateUsers);
        _pg.MaxFileLength.SetData(UniteConversion.AutomaticConversion(BL.Instance.DataRowFile.MaxFileSize));
        _pg.AppPath.SetData(_pg.Server.MapPath("~/"));
        int? ClassDefId = BL.Instance.DataParameter.PersonClassDefId;
        // Only a null result is checked, so a null id and an unknown id both end in the
        // placeholder text.
        ClassDef cd = BL.Instance.ClassDef.GetById(ClassDefId);
        if (cd == null)
        {
            _pg.PersonClassDef.SetData(StringLookup.Get(-232232155));
        }
        else
        {
            var model = BL.Instance.Model.GetById(cd.ModelId);
            // Shows the model name, class name and id, in the layout given by this lookup string.
            _pg.PersonClassDef.SetData(string.Format(StringLookup.Get(-232232104), model.Name, cd.Name, cd.Id));
        }
        int? ColumnClassDefId = BL.Instance.DataParameter.PersonColumnClassDefId;
        ColumnClassDef ccd = BL.Instance.ColumnClassDef.GetById(ColumnClassDefId);
        if (ccd == null)
        {
            _pg.PersonColumnClassDef.SetData(StringLookup.Get(-232232155));
        }
        else
        {
            // Column classes share one format string showing the name and the id.
            _pg.PersonColumnClassDef.SetData(string.Format(StringLookup.Get(-232232093), ccd.Name, ccd.Id));
        }
        int? ColumnPhoneClassDefId = BL.Instance.DataParameter.PersonPhoneColumnClassDefId;
        ColumnClassDef cpcd = BL.Instance.ColumnClassDef.GetById(ColumnPhoneClassDefId);
        if (cpcd == null)
        {
            _pg.PersonPhoneColumnClassDef.SetData(StringLookup.Get(-232232155));
        }
        else
        {
            _pg.PersonPhoneColumnClassDef.SetData(string.Format(StringLookup.Get(-232232093), cpcd.Name, cpcd.Id));
        }
        int? osID = Com.SelveDex.Common.AppObject.PersonOrgStructureId;
        if (osID != null) { OrgStructure org = BL.Instance.OrgStructure.GetById(Com.SelveDex.Common.AppObject.PersonOrgStructureId); 
         // For a disabled org structure, a suffix starting with " (" plus the archive message is
         // appended to the name before formatting.
         if (org != null) _pg.PersonOrgStructure.SetData(string.Format(StringLookup.Get(-232232278), (org.Name + (org.Enabled? string.Empty: " (" + MessageProvider.OsNotArchive())), org.Id)); 
         else _pg.PersonOrgStructure.SetData(StringLookup.Get(-232232155));
        }
        else
        {
            _pg.PersonOrgStructure.SetData(StringLookup.Get(-232232155));
        }
        // Both group fields start as the placeholder. They are overwritten only when the group
        // class exists, so the column field stays a placeholder whenever the group class is
        // missing.
        _pg.PersonGroupClassDef.SetData(StringLookup.Get(-232232155));
        _pg.PersonsInGroupColumnClassDef.SetData(StringLookup.Get(-232232155));
        ClassDef groupCd = BL.Instance.ClassDef.GetById(Com.SelveDex.Common.AppObject.PersonGroupClassDefId);
		if (groupCd != null)
		{
            Model m = BL.Instance.Model.GetById(groupCd.ModelId);
			// Model name and class name are joined with " | " into the first format argument.
			_pg.PersonGroupClassDef.SetData(string.Format(StringLookup.Get(-232232213), (m.Name + " | " + groupCd.Name), (groupCd.Id)));
			ColumnClassDef groupPcCcd = BL.Instance.ColumnClassDef.GetById(Com.SelveDex.Common.AppObject.PersonsInGroupColumnClassDefId);
			if (groupPcCcd != null)
			{
				_pg.PersonsInGroupColumnClassDef.SetData(string.Format(StringLookup.Get(-232232093), groupPcCcd.Name, groupPcCcd.Id));
			}
		}
        _pg.BlindEmail.SetData(BL.Instance.Email.BlindEmail);
        _pg.EnableWebServices.SetData(BL.Instance.AppSettings.EnableWebServices);
        _pg.DefaultPageId.TrySetData(BL.Instance.DataParameter.ApplicationDefaultPageId);
        _pg.AppInfoMessage.SetData(Com.SelveDex.Common.AppObject.AppInfoMessage);
        _pg.AppInfoFrom.SetData(Com.SelveDex.Common.AppObject.AppInfoFrom);
        _pg.AppInfoTo.SetData(Com.SelveDex.Common.AppObject.AppInfoTo);
        _pg.EnableIntegration.SetData(BL.Instance.DataParameter.EnableIntegration);
        _pg.EnableLoginOnlyAdmin.SetData(BL.Instance.DataParameter.EnableLoginOnlyAdmin);
        // The stored value is the space-separated id string written by OnSaveSettingsClick, turned
        // back into person entries for the control.
        _pg.EnableLoginForUsers.SetData(BL.Instance.Person.CreatePersonInfosFromIds(BL.Instance.DataParameter.EnableLoginForUsers));
    }}
    /// <summary>
    /// The success message is set only if the structure check returns without throwing; otherwise
    /// the exception goes to the error panel.
    /// </summary>
    internal void OnCheckDbStructureClick(object s, EventArgs e) { try { BL.Instance.System.CheckAndRegenerateDbStructure(false); _pg.InfoPanel.SetInfo(MessageProvider.SuccessUpdate()); } catch (Exception ex) { _pg.InfoPanel.SetError(ex); } }
    /// <summary>
    /// Steps run in order: clear caches, clear script help, reload column lengths, reinitialize
    /// modules. An exception skips the remaining steps and the success message.
    /// </summary>
    internal void OnReloadCacheClick(object s, EventArgs e) { try { BL.Instance.ClearAllCache(); BL.Instance.System.ClearScriptHelp(); BL.Instance.System.LoadColumnLength(); BL.Instance.Module.ReInicializeAllModules(); _pg.InfoPanel.SetInfo(MessageProvider.CacheReload()); } catch (Exception ex) { _pg.InfoPanel.SetError(ex); } }
    internal void OnSaveSettingsClick(object s, EventArgs e) { try
    {
        // Admin-only login needs an info message text. The throw happens before anything is
        // written and is caught below, so nothing is saved.
        if (_pg.EnableLoginOnlyAdmin.GetDataAsBool() && string.IsNullOrEmpty(_pg.AppInfoMessage.GetDataAsString()))
        {
            throw new ApplicationException(MessageProvider.MustSetMessageTextForAppInfo());
        }

        bool newIntegrationValue = _pg.EnableIntegration.GetDataAsBool();
        bool newEnableLoginOnlyAdmin = _pg.EnableLoginOnlyAdmin.GetDataAsBool();
        // Both change flags compare against the stored values before they are overwritten below;
        // computed afterwards they would always be false and nothing would be logged.
        bool enableIntegrationChanged = (BL.Instance.DataParameter.EnableIntegration != newIntegrationValue);
        bool enableLoginOnlyAdminChanged = (BL.Instance.DataParameter.EnableLoginOnlyAdmin != newEnableLoginOnlyAdmin);

        BL.Instance.DataParameter.ApplicationDefaultPageId = _pg.DefaultPageId.SelectedId;
        PersonInfoList users = _pg.EnableLoginForUsers.GetDataAsUsers();
        // A null user list stores an empty string; otherwise the ids are joined with single
        // spaces, the form the load handler reads back.
        BL.Instance.DataParameter.EnableLoginForUsers = (users != null) ? Utils.ConvertToSeparatedIdString(users, " ") : string.Empty;
        BL.Instance.DataParameter.EnableIntegration = _pg.EnableIntegration.GetDataAsBool();

        // Written to the log only when the stored value actually changes, not on every save.
        if (enableIntegrationChanged)
        {
            string message = newIntegrationValue ? MessageProvider.AppSettingsSetIntegrationToEnable() : MessageProvider.AppSettingsSetIntegrationToDisable();
            BL.Instance.Log.Write(message);
        }

        BL.Instance.DataParameter.EnableLoginOnlyAdmin = _pg.EnableLoginOnlyAdmin.GetDataAsBool();

        if (enableLoginOnlyAdminChanged)
        {
            string message = (newEnableLoginOnlyAdmin) ? MessageProvider.AppSettingsSetLoginAdminToEnable() : MessageProvider.AppSettingsSetLoginAdminToDisable();
            BL.Instance.Log.Write(message);
        }

        // InitAppInfo is called after the message and both dates are written, so it works with the
        // new values.
        BL.Instance.DataParameter.AppInfoMessage = _pg.AppInfoMessage.GetDataAsString();
        BL.Instance.DataParameter.AppInfoFrom = _pg.AppInfoFrom.Date;
        BL.Instance.DataParameter.AppInfoTo = _pg.AppInfoTo.Date;
        BL.Instance.DataParameter.InitAppInfo();

        // Values assigned before a later exception are not rolled back in this method; only the
        // success message is skipped.
        _pg.InfoPanel.SetSuccess(MessageProvider.AppSettingsSuccessfullySaved());
    }
    catch (Exception ex)
    {
        _pg.InfoPanel.SetError(ex);
    }}
}
#pragma warning restore 1591
