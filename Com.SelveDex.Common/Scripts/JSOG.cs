/*
 * Event-handler delegates for script events, operation checks, detail-form saves and workflow-task
 * saves, each taking a sender and its own event-arguments type.
 */
using System;
using System.Net.Mail;
using Com.SelveDex.Common.Entities;
using Exception = System.Exception;
using Com.SelveDex.Common.Interfaces;
using Com.SelveDex.Common.Extensions;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Scripts
{
    public delegate void ScriptEventHandler(object sender, ScriptEventArgs e);

    public delegate void CheckOperationEventHandler(object sender, CheckOperationEventArgs e);

    public delegate void SaveDetailFormEventHandler(object sender, SaveDetailFormEventArgs e);

    public delegate void SaveWorkflowTaskEventHandler(object sender, SaveWorkflowTaskEventArgs e);
}
