using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

/// <summary>
/// The shared master page of the admin site: the tenant's settings, the database connection, the
/// message area and the ribbon.
/// </summary>
public partial class MainPage : System.Web.UI.MasterPage
{
    private static readonly ResourceManager Messages = new ResourceManager("Messages", typeof(MainPage).Assembly);

    protected Literal PageHeading;
    protected Label MessageLabel;

    public bool ShowMessageError { get; set; }

    public string TenantFolder
    {
        get { return ConfigurationManager.AppSettings["TenantFolder"]; }
    }

    /// <summary>
    /// The tenant's settings, loaded once from SYSTEMDETAILS and kept for the tenant across requests.
    /// The page's two colour names stand for the table's Hypertext and PortraitUCSBg columns.
    /// </summary>
    public DataSet TenantDataSet
    {
        get
        {
            string key = "TenantDataSet:" + TenantFolder;
            DataSet tenantDataSet = (DataSet)Application[key];
            if (tenantDataSet == null)
            {
                tenantDataSet = new DataSet();
                var adapter = new SqlDataAdapter("SELECT SysDetailsId, PublishTo, AccountSrUsage, StatusMessage, Version, SupportId, TitleLogo, DialogLogo, MobileLogo, QuestionsPerPage, AllowReports, LoginAttempts, LockOutTime, SecondaryColor, PortraitUCSBg AS ThirdColor, TextColor, PrimaryColor, PrimaryNav, TextNav, Background, Hypertext AS HyperlinkColor, ArchiveOffset, ArchiveDate, HideFiscalInfo, PasswordComplex, AlertUser, InactiveLock, PasswordLife, TrimFiles, PasswordComplexRequirements, StyleSheetFilename, BrandingImageIndex, HoldData, NumberBackgroundImages, NewLoginAlertURL, MaximumAccountsSr, EmailNotification, MinimumPasswordLength, FileBrowsers, TabFillColor, PasswordRepeatLimit, LastUpdated, FaviconICO, FaviconICOId, UsageTrackingCode, ShowAdminFileToUsers, ShowGoalsBasedOnActualResults, SuppressRptNotificationsToApprover FROM SYSTEMDETAILS", GetNewDBConnection());
                adapter.Fill(tenantDataSet, "SystemDetails");
                Application[key] = tenantDataSet;
            }
            return tenantDataSet;
        }
    }

    public DataRow SystemDetailsRow
    {
        get { return (DataRow)Application["SystemDetailsRow:" + TenantFolder] ?? TenantDataSet.Tables["SystemDetails"].Rows[0]; }
        set { Application["SystemDetailsRow:" + TenantFolder] = value; }
    }

    public SqlConnection GetNewDBConnection()
    {
        return new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
    }

    /// <summary>Shows the text in the message area; a message key shows that message's wording.</summary>
    public void ShowMessage(string text)
    {
        MessageLabel.Text = Messages.GetString(text) ?? text;
    }

    public void ToolRedirect(string url)
    {
        Response.Redirect(url, false);
    }

    public void InitializePage(string module, string group)
    {
        Page.Title = Messages.GetString(group) ?? module;
        PageHeading.Text = Page.Title;
    }

    /// <summary>
    /// Fills the tool bar with the ribbon group's commands. Each command posts back through the
    /// page's own button for it.
    /// </summary>
    public void InitializeRibbon(string module, string group, RadToolBar toolbar)
    {
        toolbar.Items.Clear();
        if (module == "Admin" && group == "Admin_Group1")
        {
            AddRibbonCommand(toolbar, "Save", "SaveButton");
            AddRibbonCommand(toolbar, "Save & Close", "SaveCloseButton");
        }
    }

    private void AddRibbonCommand(RadToolBar toolbar, string text, string buttonId)
    {
        var button = new RadToolBarButton(text);
        button.NavigateUrl = Page.ClientScript.GetPostBackClientHyperlink(FindControl("Content").FindControl(buttonId), "", false);
        toolbar.Items.Add(button);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        MessageLabel.CssClass = ShowMessageError ? "message error" : "message";
    }
}
