/*
 * Holds the definition of one control operation: its owner references, target references, display
 * flags and three localized texts. Each localized text is backed by a LocalizeString field created
 * with the object, so none of its three views starts out null. The _Ls property exposes the object
 * itself. The _Loc property reads and writes its whole content through BuildLocalizedText and
 * LoadLocalizedText, and the plain property returns only its Text. ControlOperationList selects
 * these records by the Owner ids, Enabled and the Show flags.
 */
using System;
using Com.SelveDex.Common.Constants;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
	public sealed class ControlOperation : EntityBase, ICode
    {
        /// <summary>
        /// The field is never reassigned, so a reference obtained from Name_Ls keeps pointing at
        /// the same object that Name_Loc loads into. The same holds for the alternate text and
        /// confirm message fields below.
        /// </summary>
        private LocalizeString name_Loc = new LocalizeString();
        public LocalizeString Name_Ls
        {
            get { return name_Loc; }            
        }
        public string Name_Loc
        {
            get { return name_Loc.BuildLocalizedText(); }
            set { name_Loc.LoadLocalizedText(value); }
        }
        public string Name
        {
            get { return name_Loc.Text; }
        }

        private LocalizeString alternateText_Loc = new LocalizeString();
        public LocalizeString AlternateText_Ls
        {
            get { return alternateText_Loc; }
        }
        public string AlternateText_Loc
        {
            get { return alternateText_Loc.BuildLocalizedText(); }
            set { alternateText_Loc.LoadLocalizedText(value); }
        }
        public string AlternateText
        {
            get { return alternateText_Loc.Text; }            
        }

        private LocalizeString confirmMessage_Loc = new LocalizeString();
        public LocalizeString ConfirmMessage_Ls
        {
            get { return confirmMessage_Loc; }
        }
        public string ConfirmMessage_Loc
        {
            get { return confirmMessage_Loc.BuildLocalizedText(); }
            set { confirmMessage_Loc.LoadLocalizedText(value); }
        }
        public string ConfirmMessage
        {
            get { return confirmMessage_Loc.Text; }
        }

        public string Code { get; set; }
        public ControlOperation() { }
        /// <summary>
        /// Each ControlOperationList lookup tests one of these three owner ids, and a null id never
        /// matches it.
        /// </summary>
        public int? OwnerClassDefId { get; set; }
        public int? OwnerQueryId { get; set; }
        public int? OwnerContentPageId { get; set; }
        public int Type { get; set; }
        public int SubType { get; set; }
        public int? ClassDefId { get; set; }
        public int? QueryId { get; set; }
        public int? ExportId { get; set; }
        public int? ImportId { get; set; }
        public int? ContentPageId { get; set; }
        public string ImageUrl { get; set; }
        public bool Enabled { get; set; }
        public string WWWLinkUrl { get; set; }
        public string WWWLinkTarget { get; set; }
        /// <summary>
        /// In ControlOperationList the ShowIn and ShowFor context flags only count when
        /// ShowInDetailCM or ShowInDetailT is also set, while the grid flags count on their own.
        /// </summary>
        public bool ShowInDetailEdit { get; set; }
        public bool ShowInDetailReadOnly { get; set; }
        public bool ShowInDetailInsert { get; set; }
        public bool ShowForDeleteRow { get; set; }
        public bool ShowForArchiveRow { get; set; }
        public string Script { get; set; }
        public bool ShowInGridCM { get; set; }
        public bool ShowInGridT { get; set; }
        public bool ShowInDetailCM { get; set; }
        public bool ShowInDetailT { get; set; }
        public int? DataSchemeId { get; set; }
        public int? WorkflowSeqId { get; set; }
        public DataFilter Filter { get; set; }
	}
}
