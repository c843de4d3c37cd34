#pragma warning disable 1591

namespace ASP {
    
    
    public partial class wfseqdesign_aspx {
        
        /// <summary>
        /// Page.Header refers to this head element, and ASP.NET needs a server-side head before
        /// code can set Page.Title or add style and link elements to it.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
        /// <summary>
        /// Web Forms allows only one server-side form per page, and controls that post back send
        /// their values only when they are rendered inside it.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// dnNextDesignImg, dnNextDesignALink and dnNextDesignA share one name stem. The Localize
        /// holds resource-backed text, and the HtmlAnchor's HRef can be set from code before
        /// rendering.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlImage dnNextDesignImg;
        
        protected global::System.Web.UI.WebControls.Localize dnNextDesignALink;
        
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnNextDesignA;
        
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        
        /// <summary>
        /// A Literal writes its Text with no enclosing tag and, in its default mode, without
        /// HTML-encoding, so any markup assigned here reaches the browser as is.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal lTitle;
        
        protected global::System.Web.UI.HtmlControls.HtmlImage helpImg;
        
        /// <summary>
        /// Because helpPageUrl is an HtmlAnchor, the link target is set through its HRef property;
        /// helpImg beside it is a separate HtmlImage with its own Src.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor helpPageUrl;
        
        /// <summary>
        /// A Panel renders as a div. With Visible set to false, the server emits nothing for the
        /// panel or its children, so client script cannot find them in the page.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel pJS;
        
        protected global::System.Web.UI.WebControls.Panel pRelations;
        
        /// <summary>
        /// HtmlGenericControl renders the tag it was declared with, and its Attributes and
        /// InnerHtml can be changed from code before rendering.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pSource2;
        
        /// <summary>
        /// Like lTitle, ActivityList is a Literal, so whatever markup is put in its Text is written
        /// into the page without encoding or a wrapper tag.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal ActivityList;
        
        /// <summary>
        /// tab1 and tab2 are Localize controls, which behave like a Literal whose Text can come
        /// from resource expressions.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize tab1;
        
        protected global::System.Web.UI.WebControls.Localize tab2;
        
        /// <summary>
        /// pSourceA and pSourceB are separate Panels; hiding one server-side removes its markup
        /// entirely instead of hiding it with style.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel pSourceA;
        
        protected global::System.Web.UI.WebControls.Panel pSourceB;
        
        /// <summary>
        /// lContActName is another unencoded Literal, so text placed in it appears in the page
        /// exactly as assigned.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal lContActName;
        
        protected global::System.Web.UI.WebControls.Localize Localize7;
        
        /// <summary>
        /// aContainerBack is an HtmlAnchor and pContainerBack an HtmlGenericControl. Setting
        /// pContainerBack.Visible to false drops the anchor with it if the anchor is nested inside.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor aContainerBack;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pContainerBack;
        
        /// <summary>
        /// HiddenField keeps a string Value that the browser sends back on postback, so any numeric
        /// use of hfNewL, hfNewT or hfNewA needs parsing that can fail on changed or non-numeric
        /// text.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hfNewL;
        
        protected global::System.Web.UI.WebControls.HiddenField hfNewT;
        
        protected global::System.Web.UI.WebControls.HiddenField hfNewA;
        
        /// <summary>
        /// hfId, hfName and hfDesc are also HiddenFields. Their Value travels to the browser and
        /// back as plain strings and can be edited client-side before postback.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hfId;
        
        protected global::System.Web.UI.WebControls.HiddenField hfName;
        
        protected global::System.Web.UI.WebControls.HiddenField hfDesc;
        
        /// <summary>
        /// hfT1 to hfT4 and hfId1 to hfId5 are separate controls rather than an array, so code that
        /// handles them must name each field.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hfT1;
        
        protected global::System.Web.UI.WebControls.HiddenField hfT2;
        
        protected global::System.Web.UI.WebControls.HiddenField hfT3;
        
        protected global::System.Web.UI.WebControls.HiddenField hfT4;
        
        protected global::System.Web.UI.WebControls.HiddenField hfId1;
        
        protected global::System.Web.UI.WebControls.HiddenField hfId2;
        
        protected global::System.Web.UI.WebControls.HiddenField hfId3;
        
        protected global::System.Web.UI.WebControls.HiddenField hfId4;
        
        protected global::System.Web.UI.WebControls.HiddenField hfId5;
        
        /// <summary>
        /// hfRelLineStyle, hfRelLineType, hfRelLineWidth and hfRelLineColor share name stems with
        /// relLineStyle, relLineType, iiRelLineWidth and cRelLineColor, which are declared after
        /// dlgLink.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hfRelLineStyle;
        
        protected global::System.Web.UI.WebControls.HiddenField hfRelLineType;
        
        protected global::System.Web.UI.WebControls.HiddenField hfRelLineWidth;
        
        protected global::System.Web.UI.WebControls.HiddenField hfRelLineColor;
        
        /// <summary>
        /// From here on, most TitleItem fields are named after the field they precede with a t
        /// prefix, as ttbActName_SM before tbActName_SM. The fields right after dlgAct_SendEmail
        /// carry the _SM suffix.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_SendEmail;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_SM;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_SM;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_SM;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_SM;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tdllActNotif_SM;
        
        /// <summary>
        /// When a DropDownList already holds items, setting SelectedValue to a value that is not
        /// among them throws ArgumentOutOfRangeException, so the items must be filled before a
        /// stored value is selected.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList dllActNotif_SM;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tdllActDist_SM;
        
        protected global::System.Web.UI.WebControls.DropDownList dllActDist_SM;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActEmailTo_SM;
        
        /// <summary>
        /// tbActEmailTo_SM, tbActSubject_SM and tbActBody_SM are plain TextBoxes, and their Text
        /// reaches the server as a single unvalidated string each.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox tbActEmailTo_SM;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActSubject_SM;
        
        protected global::System.Web.UI.WebControls.TextBox tbActSubject_SM;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActBody_SM;
        
        protected global::System.Web.UI.WebControls.TextBox tbActBody_SM;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_RunScript;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_RS;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_RS;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_RS;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_RS;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActScript_RS;
        
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem siActScript_RS;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_Condition;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_CO;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_CO;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_CO;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_CO;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActCondition_CO;
        
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem siActCondition_CO;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_Cycle;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_CY;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_CY;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_CY;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_CY;
        
        protected global::System.Web.UI.WebControls.Localize Localize5;
        
        protected global::System.Web.UI.WebControls.Localize Localize6;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActForFrom_CY;
        
        /// <summary>
        /// tbActForFrom_CY, tbActForTo_CY and tbActForStep_CY are IntegerItem controls, a project
        /// type distinct from the TextBoxes used for names and descriptions.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem tbActForFrom_CY;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActForTo_CY;
        
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem tbActForTo_CY;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActForStep_CY;
        
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem tbActForStep_CY;
        
        /// <summary>
        /// Unlike the TitleItem fields with a tt prefix, ttbActScriptFor_CY and
        /// ttbActScriptWhile_CY are Localize controls, so they expose Text rather than TitleItem
        /// members.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize ttbActScriptFor_CY;
        
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem sitbActScriptFor_CY;
        
        protected global::System.Web.UI.WebControls.Localize ttbActScriptWhile_CY;
        
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem siActScriptWhile_CY;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_RunExport;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_RE;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_RE;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_RE;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_RE;
        
        /// <summary>
        /// The _RE group holds a name TextBox, a description TextBox and one DropDownList, in the
        /// same layout as the _RI group that follows.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tdllActImport_RE;
        
        protected global::System.Web.UI.WebControls.DropDownList dllActExport_RE;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_RunImport;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_RI;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_RI;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_RI;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_RI;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tdllActImport_RI;
        
        protected global::System.Web.UI.WebControls.DropDownList dllActImport_RI;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_NestedSynchronization;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_NS;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_NS;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_NS;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_NS;
        
        /// <summary>
        /// A CheckBox that is unchecked posts nothing, so after postback Checked reads false for
        /// it. chbOnlyOnePassage_SY and chbInoreDupCall_SY follow this rule.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_Synchronization;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_SY;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_SY;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_SY;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_SY;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tchbOnlyOnePassage_SY;
        
        protected global::System.Web.UI.WebControls.CheckBox chbOnlyOnePassage_SY;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tchbInoreDupCall_SY;
        
        protected global::System.Web.UI.WebControls.CheckBox chbInoreDupCall_SY;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_TimeSleep;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_TS;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_TS;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_TS;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_TS;
        
        /// <summary>
        /// tbActMonth_TS, tbActDay_TS, tbActHour_TS and tbActMinute_TS are four separate
        /// IntegerItem fields, each preceded by its own TitleItem.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActMonth_TS;
        
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem tbActMonth_TS;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDay_TS;
        
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem tbActDay_TS;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActHour_TS;
        
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem tbActHour_TS;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActMinute_TS;
        
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem tbActMinute_TS;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_Task;
        
        /// <summary>
        /// Localize1 to Localize3 carry no suffix even though they are declared between dlgAct_Task
        /// and the _TA fields, so searching by suffix skips them.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize Localize1;
        
        protected global::System.Web.UI.WebControls.Localize Localize2;
        
        protected global::System.Web.UI.WebControls.Localize Localize3;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_TA;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_TA;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_TA;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_TA;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tdllActClass_TA;
        
        protected global::System.Web.UI.WebControls.DropDownList dllActClass_TA;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActCode_TA;
        
        protected global::System.Web.UI.WebControls.TextBox tbActCode_TA;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActCat_TA;
        
        protected global::System.Web.UI.WebControls.TextBox tbActCat_TA;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDeadline_TA;
        
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem tbActDeadline_TA;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tddlTaas_TA;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlTaas_TA;
        
        /// <summary>
        /// sendDefEmail_TA lacks the chb prefix used by the other CheckBoxes, and its TitleItem is
        /// tsendDefEmail_TA.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tsendDefEmail_TA;
        
        protected global::System.Web.UI.WebControls.CheckBox sendDefEmail_TA;
        
        /// <summary>
        /// siActInitScript_TA and siActUserScript_TA have no t-prefixed TitleItem field declared
        /// before them.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem siActInitScript_TA;
        
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem siActUserScript_TA;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_RunWorkflow;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_RW;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_RW;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_RW;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_RW;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tdllActWF_RW;
        
        protected global::System.Web.UI.WebControls.DropDownList dllActWF_RW;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tchbActSynch_RW;
        
        protected global::System.Web.UI.WebControls.CheckBox chbActSynch_RW;
        
        /// <summary>
        /// loc and Localize4 are unsuffixed Localize controls placed before siActBefore_RW and
        /// siActAfter_RW respectively within the _RW fields.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc;
        
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem siActBefore_RW;
        
        protected global::System.Web.UI.WebControls.Localize Localize4;
        
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem siActAfter_RW;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_End;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_EN;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_EN;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_EN;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_EN;
        
        /// <summary>
        /// tstop_EN and ddlStop_EN differ in more than a t prefix, so pairing titles with controls
        /// has to go by suffix here.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tstop_EN;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlStop_EN;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tf_tbLogMessage_EN;
        
        /// <summary>
        /// f_tbLogMessage_EN keeps the _EN suffix but adds an f_ prefix, and its TitleItem is
        /// tf_tbLogMessage_EN.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox f_tbLogMessage_EN;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_Continue;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_CN;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_CN;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_CN;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_CN;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAct_Event;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActName_EV;
        
        protected global::System.Web.UI.WebControls.TextBox tbActName_EV;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActDesc_EV;
        
        protected global::System.Web.UI.WebControls.TextBox tbActDesc_EV;
        
        /// <summary>
        /// ttbActCode_JO and tbActCode_JO carry the _JO suffix although they sit among the _EV
        /// fields after dlgAct_Event.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem ttbActCode_JO;
        
        protected global::System.Web.UI.WebControls.TextBox tbActCode_JO;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tchbCallByHttp_EV;
        
        /// <summary>
        /// chbCallByHttp_EV and chbCallByWebService_EV are independent CheckBoxes, so both can post
        /// as checked at once.
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBox chbCallByHttp_EV;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tchbCallByWebService_EV;
        
        protected global::System.Web.UI.WebControls.CheckBox chbCallByWebService_EV;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tdllTypeCall_EV;
        
        protected global::System.Web.UI.WebControls.DropDownList dllTypeCall_EV;
        
        /// <summary>
        /// TitleItem1 has no suffix and comes right before siActScript_EV in this group.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;
        
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem siActScript_EV;
        
        /// <summary>
        /// The dlgLink fields carry neither an Act part nor a suffix. Their stems match the
        /// hfRelLine hidden fields declared earlier.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgLink;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem trelLineStyle;
        
        protected global::System.Web.UI.WebControls.DropDownList relLineStyle;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem trelLineType;
        
        protected global::System.Web.UI.WebControls.DropDownList relLineType;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tiiRelLineWidth;
        
        /// <summary>
        /// iiRelLineWidth is an IntegerItem and cRelLineColor a ColorItem, while style and type use
        /// stock DropDownLists.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem iiRelLineWidth;
        
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tcRelLineColor;
        
        protected global::Com.SelveDex.Common.Controls.Items.ColorItem cRelLineColor;
        
        /// <summary>
        /// lJS is a Literal, so any script text assigned to it is emitted into the page without
        /// encoding.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal lJS;
        
        protected global::Com.SelveDex.Common.Controls.InfoPanel info;
        
        /// <summary>
        /// hfPosition is the last HiddenField; like the others, its Value round-trips as a string
        /// that the browser can change before postback.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hfPosition;
    }
}
