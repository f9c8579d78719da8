/*
 * Runs the lifecycle of the system settings page. PreInit, Load and async postback triggers are
 * passed to PageBaseLogic. On the first request, Load picks the starting tab from a cookie, loads
 * the saved settings and sets up the page, while the ribbon is set up on every request. Errors
 * raised while loading or setting up are shown as a page message instead of failing the request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.IO.Compression;

public partial class admin_systemsettings_default : System.Web.UI.Page
{
    protected void Page_PreInit(object sender, EventArgs e)
    {
        PageBaseLogic.Page_PreInit();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        PageBaseLogic.Page_Load(UpdatePanelControlHandler, Request, Context, PageContentHolder);
       
        if (!Page.IsPostBack)
        {
            ApplicationSettings settings = DataHelper.GetApplicationSettings();

            int favTabIndex = 0;            
            // Only a remembered value starting with "settings_" that names an existing tab is
            // honoured; anything else falls back to the first tab.
            if (Request.Cookies["System-Settings-Tab"] != null && Request.Cookies["System-Settings-Tab"]["Selected"].StartsWith("settings_") && SettingsMenu.FindTabByValue(Request.Cookies["System-Settings-Tab"]["Selected"]) != null)
                favTabIndex = SettingsMenu.FindTabByValue(Request.Cookies["System-Settings-Tab"]["Selected"]).Index;

            // The menu and the multipage get the same index, which relies on each tab and its page
            // having been added in the same order.
            SettingsMenu.SelectedIndex = favTabIndex;
            SettingsMultiPage.SelectedIndex = favTabIndex;         
        }

        // In the Professional edition, the privileged session expiry field, its label and its icon
        // are hidden. This check runs on postbacks too.
        if (ValidationLogic.IsSiteEdition(PasswordstateEdition.Professional, true))
        {
            PrivilegedSessionExpires.Visible = false;
            PrivilegedSessionExpiresLabel.Visible = false;
            PrivilegedSessionExpiresInfoImage.Visible = false;
        }

        try
        {
            if (!Page.IsPostBack)
            {
                LoadRecord();
                hdn_OpenTab.Value = "#Tabs1-tab1";
                MainPage.InitializePage("Admin", "Admin_Group1");
            }

            MainPage.InitializeRibbon("Admin", "Admin_Group1", RadToolBar1);
        }
        catch (Exception ex)
        {
            // Only the exception's message is shown, and ShowMessageError marks the message as an
            // error.
            MainPage.ShowMessage("There was an error loading the page.<br />Error Message: " + ex.Message);
            MainPage.ShowMessageError = true;
        }
    }

    protected void UpdatePanelControlHandler(object sender, AsyncPostBackTriggerEventArgs e)
    {
        PageBaseLogic.UpdatePanelControlHandler(sender, e);
    }

}
