//------------------------------------------------------------------------------
// The page's control fields, filled by the page class built from Default.aspx and by the tabs
// that ASP.admin_systemsettings_default_aspx builds (src/ASP/).
//------------------------------------------------------------------------------

public partial class admin_systemsettings_default
{
    protected global::Telerik.Web.UI.RadAjaxPanel PageContentHolder;
    protected global::Telerik.Web.UI.RadTabStrip SettingsMenu;
    protected global::Telerik.Web.UI.RadMultiPage SettingsMultiPage;
    protected global::Telerik.Web.UI.RadToolBar RadToolBar1;
    protected global::System.Web.UI.WebControls.HiddenField hdn_OpenTab;
    protected global::System.Web.UI.WebControls.HiddenField SysDetailsId;
    protected global::Telerik.Web.UI.RadComboBox RadComboFileBrowsers;
    protected global::Telerik.Web.UI.RadComboBox RadComboQPerPage;
    protected global::Telerik.Web.UI.RadComboBox RadComboReports;
    protected global::Telerik.Web.UI.RadComboBox RadComboDataOut;
    protected global::Telerik.Web.UI.RadComboBox RadComboFiscals;
    protected global::Telerik.Web.UI.RadDateInput RadDateInput1;
    protected global::System.Web.UI.WebControls.CheckBox SuppressRptNotificationsToApprover;
    protected global::System.Web.UI.WebControls.CheckBox ShowAdminFileToUsers;
    protected global::System.Web.UI.WebControls.CheckBox ShowGoalsBasedOnActualResults;
    protected global::System.Web.UI.WebControls.CheckBox chkboxprimlog;
    protected global::System.Web.UI.WebControls.CheckBox chkboxinactivelog;
    protected global::System.Web.UI.WebControls.CheckBox TrimFilesCheckBox;
    protected global::System.Web.UI.WebControls.CheckBox chkalphareq;
    protected global::System.Web.UI.WebControls.CheckBox chknumeric;
    protected global::System.Web.UI.WebControls.CheckBox chkalphanumeric;
    protected global::System.Web.UI.WebControls.CheckBox chkspecialchar;
    protected global::System.Web.UI.WebControls.CheckBox chkcheckusername;
    protected global::System.Web.UI.WebControls.TextBox txtUserlockout;
    protected global::System.Web.UI.WebControls.TextBox txtLoginattempts;
    protected global::System.Web.UI.WebControls.TextBox txtPasswordlife;
    protected global::System.Web.UI.WebControls.TextBox txtPasswordMinLength;
    protected global::System.Web.UI.WebControls.TextBox NewLoginAlertURL;
    protected global::System.Web.UI.WebControls.TextBox PrivilegedSessionExpires;
    protected global::System.Web.UI.WebControls.Label PrivilegedSessionExpiresLabel;
    protected global::System.Web.UI.WebControls.Image PrivilegedSessionExpiresInfoImage;
    protected global::Telerik.Web.UI.RadColorPicker TextboxPrimaryColor;
    protected global::Telerik.Web.UI.RadColorPicker TextboxSecondaryColor;
    protected global::Telerik.Web.UI.RadColorPicker TextboxTextColor;
    protected global::Telerik.Web.UI.RadColorPicker TextboxHyperlinkColor;
    protected global::Telerik.Web.UI.RadColorPicker PrimaryNavColor;
    protected global::Telerik.Web.UI.RadColorPicker TextNavColor;
    protected global::Telerik.Web.UI.RadColorPicker ThirdBackgroundColor;
    protected global::Telerik.Web.UI.RadColorPicker TabFillColor;
    protected global::System.Web.UI.WebControls.TextBox HiddenMobileLogoFileName;
    protected global::System.Web.UI.WebControls.TextBox HiddenBackgroundFileName;
    protected global::System.Web.UI.WebControls.TextBox HiddenTitleLogoFileName;
    protected global::System.Web.UI.WebControls.TextBox HiddenDialogLogoFileName;
    protected global::System.Web.UI.WebControls.Image MobileLogoImage;
    protected global::System.Web.UI.WebControls.HyperLink MobileLogoLink;
    protected global::System.Web.UI.WebControls.HyperLink BackgroundImage;
    protected global::System.Web.UI.WebControls.HyperLink BackgroundLink;
    protected global::System.Web.UI.WebControls.Image TitleLogoImage;
    protected global::System.Web.UI.WebControls.HyperLink TitleLogoLink;
    protected global::System.Web.UI.WebControls.Image DialogLogoImage;
    protected global::System.Web.UI.WebControls.HyperLink DialogLogoLink;
    protected global::System.Web.UI.WebControls.Label lblVersion;
    protected global::System.Web.UI.WebControls.Label PublishTo;
    protected global::System.Web.UI.WebControls.Label lblBrandingCSSFile;
    protected global::System.Web.UI.WebControls.TextBox BrandingImageIndex;
    protected global::Telerik.Web.UI.RadTextBox NumberBrandingImages;
    protected global::Telerik.Web.UI.RadTextBox BrandingCSSFile;
    protected global::Telerik.Web.UI.RadTextBox UsageTrackingCode;
    protected global::System.Web.UI.WebControls.Label UsageTrackingLabel;
    protected global::System.Web.UI.WebControls.Label StyleSheetLabel;
    protected global::System.Web.UI.WebControls.Label NumberBrandingImagesLabel;
    protected global::System.Web.UI.WebControls.Label BrandingImageIndexLabel;
    protected global::System.Web.UI.WebControls.LinkButton SaveButton;
    protected global::System.Web.UI.WebControls.LinkButton SaveCloseButton;

    // The tabs built in src/ASP/.
    protected global::Telerik.Web.UI.RadPageView PasswordListOptionsPage;
    protected global::System.Web.UI.WebControls.RadioButtonList ExportPrivatePasswordLists;
    protected global::System.Web.UI.WebControls.RadioButtonList ExportSharedPasswordLists;
    protected global::Telerik.Web.UI.RadComboBox CodePage;
    protected global::System.Web.UI.WebControls.RadioButtonList CreatePLParentAccess;
    protected global::System.Web.UI.WebControls.RadioButtonList ModifyPermission;
    protected global::System.Web.UI.WebControls.RadioButtonList PLModifyDelete;
    protected global::System.Web.UI.WebControls.RadioButtonList EmptyRecycleAdmin;
    protected global::System.Web.UI.WebControls.RadioButtonList PreventSecAdminPLPermissions;
    protected global::System.Web.UI.WebControls.RadioButtonList AddCreatorToTemplatePermissions;
    protected global::System.Web.UI.WebControls.RadioButtonList HideInbuiltTemplates;
    protected global::System.Web.UI.WebControls.RadioButtonList CopyTemplateFields;
    protected global::System.Web.UI.WebControls.RadioButtonList ShowAllTemplates;
    protected global::System.Web.UI.WebControls.RadioButtonList AllowImageChangeLinkingTemplate;
    protected global::System.Web.UI.WebControls.RadioButtonList OverrideNewSharedPasswordListSettings;
    protected global::System.Web.UI.WebControls.RadioButtonList OverrideNewPrivatePasswordListSettings;
    protected global::System.Web.UI.WebControls.RadioButtonList AutoSelectLinkTemplate;
    protected global::System.Web.UI.WebControls.RadioButtonList AllowUnlinkingTemplate;
    protected global::System.Web.UI.WebControls.Image Image8;
    protected global::System.Web.UI.WebControls.RadioButtonList CopyMoveForViewAccess;
    protected global::System.Web.UI.WebControls.RadioButtonList CopyMoveViewAllLists;
    protected global::System.Web.UI.WebControls.Image Image4;
    protected global::System.Web.UI.WebControls.RadioButtonList RestrictUserSearchToCommonGroups;
    protected global::System.Web.UI.WebControls.RadioButtonList AddPrivatePasswordList;
    protected global::System.Web.UI.WebControls.TextBox PrivatePasswordListTitle;
    protected global::System.Web.UI.WebControls.RadioButtonList AddSharedPasswordList;
    protected global::System.Web.UI.WebControls.TextBox SharedPasswordListTitle;
    protected global::System.Web.UI.WebControls.RadioButtonList ShowAccountTypeLabel;
    protected global::System.Web.UI.WebControls.RadioButtonList HideLastUpdatedColumn;
    protected global::System.Web.UI.WebControls.RadioButtonList NewPasswordListPermissions;
    protected global::System.Web.UI.WebControls.RadioButtonList NestedPasswordLists;
    protected global::System.Web.UI.WebControls.RadioButtonList AllowMultiplePermissions;
    protected global::System.Web.UI.WebControls.RadioButtonList AllowViewPasswordListPermissions;
    protected global::Telerik.Web.UI.RadComboBox AutoListAdminAccess;
    protected global::Telerik.Web.UI.RadComboBox DeletedPasswordListAlert;
    protected global::Telerik.Web.UI.RadPageView PasswordOptionsPage;
    protected global::System.Web.UI.WebControls.Image Image7;
    protected global::System.Web.UI.WebControls.RadioButtonList SyncLinkedPasswordDeleteStatus;
    protected global::System.Web.UI.WebControls.CheckBoxList EnableCompareScreen;
    protected global::System.Web.UI.WebControls.RadioButtonList CompareScreenPasswordVisibility;
    protected global::System.Web.UI.WebControls.RadioButtonList ShowEmailPermalinks;
    protected global::System.Web.UI.WebControls.RadioButtonList PreventPersonalGeneratorPolicy;
    protected global::Telerik.Web.UI.RadPageView ProxyServerPage;
    protected global::System.Web.UI.WebControls.TextBox SyslogServer;
    protected global::System.Web.UI.WebControls.TextBox SyslogServerPort;
    protected global::System.Web.UI.WebControls.TextBox SyslogDateFormat;
    protected global::System.Web.UI.WebControls.LinkButton SyslogFormatButton;
    protected global::System.Web.UI.WebControls.Label SysLogDateExample;
    protected global::System.Web.UI.WebControls.RadioButtonList SyslogUDP;
    protected global::System.Web.UI.WebControls.Image Image17;
    protected global::System.Web.UI.WebControls.TextBox ProxyServer;
    protected global::System.Web.UI.WebControls.TextBox ProxyUserName;
    protected global::System.Web.UI.WebControls.TextBox ProxyPassword;
    protected global::System.Web.UI.WebControls.Image VisibilityButton;
    protected global::System.Web.UI.WebControls.TextBox XForwardedAddresses;
    protected global::Telerik.Web.UI.RadPageView SelfDestructPageView;
    protected global::System.Web.UI.WebControls.LinkButton SelfDestructManualButton;
    protected global::System.Web.UI.WebControls.LinkButton DownloadSelfDestructButton;
    protected global::System.Web.UI.WebControls.RadioButtonList SelfDestructForcePassphrase;
    protected global::System.Web.UI.WebControls.RadioButtonList SelfDestructSeePhassphrase;
    protected global::System.Web.UI.WebControls.LinkButton SendSelfDestructMessagesButton;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.TextBox SelfDestructDefaultPassphrase;
    protected global::System.Web.UI.WebControls.Label Label7;
    protected global::System.Web.UI.WebControls.TextBox SelfDestructURL;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.TextBox SelfDestructEncryptionKey;
    protected global::System.Web.UI.WebControls.LinkButton GenerateNewSelfDestructKeyButton;
    protected global::Telerik.Web.UI.RadComboBox SelfDestructCSSFile;
    protected global::System.Web.UI.WebControls.Panel galleriesPanel;
    protected global::Telerik.Web.UI.RadImageGallery RadImageGallery1;
    protected global::Telerik.Web.UI.RadPageView UsageTrackingPage;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl UsageTrackingDIV;
    protected global::System.Web.UI.WebControls.RadioButtonList TrackingCodePosition;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl editor;
    protected global::Telerik.Web.UI.RadPageView UserAcceptancePolicyPage;
    protected global::System.Web.UI.WebControls.RadioButtonList UserAcceptancePolicyOption;

    /// <summary>The shared master page that PageBaseLogic.Page_PreInit applies.</summary>
    public MainPage MainPage
    {
        get { return (MainPage)Master; }
    }

    protected bool ResetImagesClickedOnce;
}
