/*
 * Collects InfoCheck results for different kinds of objects. Each Add method builds one entry with
 * a fixed ObjectType label, a display name, the object's id and a link to its edit page, then adds
 * it and sets its icon path. Display names of model-scoped objects are prefixed with the model
 * name and a dot. ExistError tells whether any entry has Error severity.
 */
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    public sealed class InfoCheckList : EntityListBase<InfoCheck>
    {
        public InfoCheckList() { }

        /// <summary>
        /// Models are named by their own name, unqualified.
        /// </summary>
        public void AddModel(Model model, MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "Model";
            ic.MessageType = messageType;
            ic.Message = message;
            ic.ObjectName = model.Name;
            ic.ObjectId = model.Id;
            // The id is appended to the query string, so Id 12 gives ~/A/model-edit.aspx?Id=12.
            ic.ObjectUrl = "~/A/model-edit.aspx?Id=" + model.Id.ToString();
            base.Add(ic);
            // SetMessageTypeUrl runs after the add, on the same instance now held by the list, so
            // the listed entry gets the icon path.
            ic.SetMessageTypeUrl();
        }

        public void AddClassDef(Model model, ClassDef classDef, MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "ClassDef";
            ic.MessageType = messageType;
            ic.Message = message;
            // A model named Sales and a class definition named Customer give Sales.Customer.
            ic.ObjectName = model.Name + "." + classDef.Name;
            ic.ObjectId = classDef.Id;
            ic.ObjectUrl = "~/A/classdef-edit.aspx?Id=" + classDef.Id.ToString();
            base.Add(ic);
            ic.SetMessageTypeUrl();
        }

        internal void AddQuery(Model model, Query query, MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "Query";
            ic.MessageType = messageType;
            ic.Message = message;
            // Queries are qualified by model name the same way as class definitions.
            ic.ObjectName = model.Name + "." + query.Name;
            ic.ObjectId = query.Id;
            ic.ObjectUrl = "~/A/query-edit.aspx?Id=" + query.Id.ToString();
            base.Add(ic);
            ic.SetMessageTypeUrl();
        }

        public void AddColumnClassDef(Model model, ClassDef classDef, ColumnClassDef columnClassDef, 
            MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "ColumnClassDef";
            ic.MessageType = messageType;
            ic.Message = message;
            // The name has three parts, as in Sales.Customer.Email for a column of Customer in
            // model Sales.
            ic.ObjectName = model.Name + "." + classDef.Name + "." + columnClassDef.Name;
            ic.ObjectId = columnClassDef.Id;
            ic.ObjectUrl = "~/A/ccdef-edit.aspx?Id=" + columnClassDef.Id.ToString();
            base.Add(ic);
            ic.SetMessageTypeUrl();
        }

        public void AddPage(Model model, ContentPage cp, MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "Page";
            ic.MessageType = messageType;
            ic.Message = message;
            // Pages are named by their Title alone, without a model prefix.
            ic.ObjectName = cp.Title;
            ic.ObjectId = cp.Id;
            ic.ObjectUrl = "~/A/page-edit.aspx?Id=" + cp.Id.ToString();
            base.Add(ic);
            ic.SetMessageTypeUrl();
        }

        public void AddRole(Role r, MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "Role";
            ic.MessageType = messageType;
            ic.Message = message;
            ic.ObjectName = r.Name;
            ic.ObjectId = r.Id;
            ic.ObjectUrl = "~/A/role-edit.aspx?Id=" + r.Id.ToString();
            base.Add(ic);
            ic.SetMessageTypeUrl();
        }

        public void AddDistributionGroup(Model model, DistributionGroup dg, MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "DistributionGroup";
            ic.MessageType = messageType;
            ic.Message = message;
            // Accepts a null model, which gives just the group name; with a model it gives
            // Model.Group.
            ic.ObjectName = (model == null ? string.Empty : model.Name + ".") + dg.Name;
            ic.ObjectId = dg.Id;
            ic.ObjectUrl = "~/A/distribution-edit.aspx?Id=" + dg.Id;
            base.Add(ic);
            ic.SetMessageTypeUrl();
        }

        public void AddNotification(Model model, Notification no, MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "Notification";
            ic.MessageType = messageType;
            ic.Message = message;
            // Notifications are qualified by their Code rather than by a name.
            ic.ObjectName = model.Name + "." + no.Code;
            ic.ObjectId = no.Id;
            ic.ObjectUrl = "~/A/notification-edit.aspx?Id=" + no.Id;
            base.Add(ic);
            ic.SetMessageTypeUrl();
        }

        internal void AddWorkflowSeq(Model model, WorkflowSeq dg, MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "Workflow";
            ic.MessageType = messageType;
            ic.Message = message;
            // Workflow sequences are also qualified by Code, under the ObjectType label Workflow.
            ic.ObjectName = model.Name + "." + dg.Code;
            ic.ObjectId = dg.Id;
            ic.ObjectUrl = "~/A/workflow-edit.aspx?Id=" + dg.Id;
            base.Add(ic);
            ic.SetMessageTypeUrl();
        }

        internal void AddModule(Module module, MessageType messageType, string message)
        {
            var ic = new InfoCheck();
            ic.ObjectType = "Module element";
            ic.MessageType = messageType;
            ic.Message = message;
            
            // A null module gives an entry named Install all, with no id and an empty URL in place
            // of a link.
            if (module == null)
            {
                ic.ObjectName = "Install all";
                ic.ObjectId = null;
                ic.ObjectUrl = string.Empty;
            }
            else
            {
                ic.ObjectName = module.Identification;
                ic.ObjectId = module.Id;
                ic.ObjectUrl = "~/A/module-element-edit.aspx?Id=" + module.Id;
            }

            base.Add(ic);
            ic.SetMessageTypeUrl();
        }

        /// <summary>
        /// Returns true at the first Error entry; warnings and infos alone, or an empty list, give
        /// false.
        /// </summary>
        public bool ExistError 
        { 
            get 
            {
                for (int i = 0; i < this.Count; i++)
                {
                    InfoCheck ic = this[i];
                    if (ic.MessageType == MessageType.Error)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
