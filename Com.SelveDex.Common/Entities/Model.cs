using System;
using System.Data;
using Com.SelveDex.Common.Helpers;
using System.Text;
using Com.SelveDex.Common.MapAttributes;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Entity object representing Model of the application.
    /// </summary>
    [Serializable]
    [MovingData(DataObject.Model, DataObject.None, "Model", 10)]
    public sealed class Model : EntityBase, ICode, IEntityUrl, IIdentificationEntity
    {
        /// <summary>
        /// Holds the name in all languages; Name_Loc moves the combined text, Name gives the
        /// current text.
        /// </summary>
        LocalizeString name_Loc = new LocalizeString();

        /// <summary>
        /// Constructor.
        /// </summary>
        public Model() : base() { }

        [MovingValueAfter]
        public string Name_Loc
        {
            get { return this.name_Loc.BuildLocalizedText(); }
            set { this.name_Loc.LoadLocalizedText(value); }
        }

        public string Name
        {
            get { return this.name_Loc.Text; }
        }

        public LocalizeString Name_Ls
        {
            get { return this.name_Loc; }
        }

        public string Code { get; set; }

        [MovingValueAfter]
        public string Description { get; set; }

        [MovingValueAfter]
        public bool Enabled { get; set; }

        /// <summary>
        /// Up to three IT owners and one business owner, each may be null; owner checks compare
        /// only the Id.
        /// </summary>
        public PersonInfo ITOwnerId1 { get; set; }

        public PersonInfo ITOwnerId2 { get; set; }

        public PersonInfo ITOwnerId3 { get; set; }

        public PersonInfo BusinessOwnerId { get; set; }

        [MovingValueAfter]
        public bool EnableClassModelInfo { get; set; }

        [MovingValueAfter]
        public bool UseDefaultMenu { get; set; }

        [MovingValueAfter]
        public string Theme { get; set; }

        [MovingValueAfter]
        public int? DefaultShowContentPageId { get; set; }

        [MovingValueAfter]
        public int? DefaultShowClassDefId { get; set; }

        [MovingValueAfter]
        public int? DefaultShowQueryId { get; set; }

        /// <summary>
        /// DefaultShowType picks which of the three DefaultShow ids below is used.
        /// </summary>
        public string ImageUrlBig { get; set; }

        /// <summary>
        /// 0 = None, 
        /// 1 = ContentPage, 
        /// 2 = Data class, 
        /// 3 = Query
        /// </summary>
        [MovingValueAfter]
        public int DefaultShowType { get; set; }

        /// <summary>
        /// Returns a string that represents the current Model object.
        /// </summary>
        /// <returns>A string that represents the current Model object.</returns>
        public override string ToString()
        {
            // The format text comes from resources and gets the Id and Name as arguments 0 and 1.
            return string.Format(ResourceStrings3.GetString(-608131600), this.Id, this.Name);
        }

        /// <summary>
        /// Returns true if the personId corresponds to the Id property 
        /// in any of ITOwnerId1, ITOwnerId2 and ITOwnerId3 properties.
        /// </summary>
        /// <param name="personId">Integer.</param>
        /// <returns>Bool.</returns>
        public bool IsUserITOwner(int personId)
        {
            // Null owner slots are skipped, and a match in any of the three slots is enough.
            if (this.ITOwnerId1 != null && this.ITOwnerId1.Id == personId)
                return true;
            if (this.ITOwnerId2 != null && this.ITOwnerId2.Id == personId)
                return true;
            if (this.ITOwnerId3 != null && this.ITOwnerId3.Id == personId)
                return true;
            return false;
        }

        /// <summary>
        /// Returns true if the personId corresponds to the Id property 
        /// of the BusinessOwnerId property.
        /// </summary>
        /// <param name="personId">Integer.</param>
        /// <returns>Bool.</returns>
        public bool IsBusinessOwnerId(int personId)
        {
            if (this.BusinessOwnerId != null && this.BusinessOwnerId.Id == personId)
                return true;
            return false;
        }

        public string ListUrl
        {
            get { return ResourceStrings3.GetString(-608134911); }
        }

        public string DetailUrl
        {
            // The detail address ends with the model Id; a new, unsaved model still yields its
            // current Id.
            get { return ResourceStrings3.GetString(-608134298) + this.Id.ToString(); }
        }

        public string NewDetailUrl
        {
            get { return ResourceStrings3.GetString(-608134893); }
        }

        /// <summary>
        /// Name is the current localized text, so the identification depends on the active
        /// language.
        /// </summary>
        public string GetTextIdentitication()
        {
            return this.Name;
        }
    }
}
