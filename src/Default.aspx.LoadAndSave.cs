/*
 * Loads the tenant's single system-settings row into the page's controls and writes the edited
 * values back to the database. LoadRecord reads the first row of the cached SystemDetails table
 * held by MainPage and turns stored flags, offsets and colors into control state. SaveRecord maps
 * the controls back into that same cached row, copies the whole row onto a freshly fetched
 * database row, and updates it through a SqlDataAdapter. The two click handlers validate the page,
 * call SaveRecord, and then either reload the controls or redirect. Any exception is reported
 * through MainPage.ShowMessage instead of escaping.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Net.Mail;
using System.Drawing;
using System.Configuration;
using Microsoft.VisualBasic;

public partial class admin_systemsettings_default : System.Web.UI.Page
{
    #region " Init "

    #region " Data Load and Save "

    /// <summary>
    /// Fills every settings control from the cached row, not from the database. Because it reads
    /// DefaultView[0], an empty SystemDetails table throws here.
    /// </summary>
    private void LoadRecord()
    {
        var DT = MainPage.TenantDataSet.Tables["SystemDetails"];
        var DR = DT.DefaultView[0];

        RadComboFileBrowsers.SelectedValue = DR["FileBrowsers"].ToString();
        // ArchiveOffset is a day count relative to the moment of loading, so an offset of -30
        // shows the date 30 days before now; SaveRecord stores the reverse difference.
        RadDateInput1.SelectedDate = DateTime.Now.AddDays(Convert.ToDouble(DR["ArchiveOffset"]));

        SuppressRptNotificationsToApprover.Checked = ClassFunctionsAndValidations.ToBoolean(DR["SuppressRptNotificationsToApprover"]);

        ShowAdminFileToUsers.Checked = ClassFunctionsAndValidations.ToBoolean(DR["ShowAdminFileToUsers"]);

        ShowGoalsBasedOnActualResults.Checked = ClassFunctionsAndValidations.ToBoolean(DR["ShowGoalsBasedOnActualResults"]);

        // A true HoldData maps to the second combo item and false to the first. SaveRecord reads
        // the index back the same way, so the item order in the combo must not change.
        if (ClassFunctionsAndValidations.ToBoolean(DR["HoldData"]))
        {
            RadComboDataOut.SelectedIndex = 1;
        }
        else
        {
            RadComboDataOut.SelectedIndex = 0;
        }

        // This is reversed from HoldData: a true HideFiscalInfo selects index 0 and false selects
        // index 1, matching the check in SaveRecord.
        if (ClassFunctionsAndValidations.ToBoolean(DR["HideFiscalInfo"]))
        {
            RadComboFiscals.SelectedIndex = 0;
        }
        else
        {
            RadComboFiscals.SelectedIndex = 1;
        }

        // An empty stored value falls back to 15 questions per page. That default is selected by
        // value, so it must exist as an item value in the combo.
        if (ClassFunctionsAndValidations.ToString(DR["QuestionsPerPage"]).Length == 0)
        {
            RadComboQPerPage.SelectedValue = "15";
        }
        else
        {
            RadComboQPerPage.SelectedValue = DR["QuestionsPerPage"].ToString();
        }
        // With no stored value, reports default to the combo item whose value is "0".
        if (ClassFunctionsAndValidations.ToString(DR["AllowReports"]).Length == 0)
        {
            RadComboReports.SelectedValue = "0";
        }
        else
        {
            RadComboReports.SelectedValue = DR["AllowReports"].ToString();
        }
        txtUserlockout.Text = Convert.ToString(DR["LockoutTime"]);
        txtLoginattempts.Text = Convert.ToString(DR["LoginAttempts"]);
        txtPasswordlife.Text = Convert.ToString(DR["PasswordLife"]);
        TextboxPrimaryColor.Text = Convert.ToString(DR["PrimaryColor"]);
        TextboxSecondaryColor.Text = Convert.ToString(DR["SecondaryColor"]);
        TextboxTextColor.Text = Convert.ToString(DR["TextColor"]);
        TextboxHyperlinkColor.Text = Convert.ToString(DR["HyperlinkColor"]);
        // ColorTranslator.FromHtml accepts color names or "#RRGGBB" strings and returns
        // Color.Empty for an empty string. SaveRecord turns the picker values back with
        // ColorTranslator.ToHtml.
        PrimaryNavColor.Value = ColorTranslator.FromHtml(Convert.ToString(DR["PrimaryNav"]));
        TextNavColor.Value = ColorTranslator.FromHtml(Convert.ToString(DR["TextNav"]));
        ThirdBackgroundColor.Value = ColorTranslator.FromHtml(Convert.ToString(DR["ThirdColor"]));
        TabFillColor.Value = ColorTranslator.FromHtml(Convert.ToString(DR["TabFillColor"]));
        HiddenMobileLogoFileName.Text = Convert.ToString(DR["MobileLogo"]);
        HiddenBackgroundFileName.Text = Convert.ToString(DR["Background"]);
        HiddenTitleLogoFileName.Text = Convert.ToString(DR["TitleLogo"]);
        HiddenDialogLogoFileName.Text = Convert.ToString(DR["DialogLogo"]);
        NewLoginAlertURL.Text = Convert.ToString(DR["NewLoginAlertURL"]);
        txtPasswordMinLength.Text = Convert.ToString(DR["MinimumPasswordLength"]);

        // Each logo link points into the tenant's LogoBranding folder under the application root;
        // for tenant folder "T1" and file "logo.png" the path resolved is
        // "~/T1/LogoBranding/logo.png". When the stored name is empty, the image and link keep
        // whatever values they already had.
        if (ClassFunctionsAndValidations.ToString(DR["MobileLogo"]).Length > 0)
        {
            var filePath = MainPage.TenantFolder + "/LogoBranding/" + HiddenMobileLogoFileName.Text;
            MobileLogoImage.ImageUrl = ResolveClientUrl("~/" + filePath);
            MobileLogoLink.NavigateUrl = ResolveClientUrl("~/" + filePath);
            MobileLogoLink.Target = "_blank";
        }

        if (Convert.ToString(DR["Background"]).Length > 0)
        {
            var filePath = MainPage.TenantFolder + "/LogoBranding/" + HiddenBackgroundFileName.Text;
            BackgroundImage.ImageUrl = ResolveClientUrl("~/" + filePath);
            BackgroundLink.NavigateUrl = ResolveClientUrl("~/" + filePath);
            BackgroundLink.Target = "_blank";
        }

        if (Convert.ToString(DR["TitleLogo"]).Length > 0)
        {
            var filePath = MainPage.TenantFolder + "/LogoBranding/" + HiddenTitleLogoFileName.Text;
            TitleLogoImage.ImageUrl = ResolveClientUrl("~/" + filePath);
            TitleLogoLink.NavigateUrl = ResolveClientUrl("~/" + filePath);
            TitleLogoLink.Target = "_blank";
        }

        if (Convert.ToString(DR["DialogLogo"]).Length > 0)
        {
            var filePath = MainPage.TenantFolder + "/LogoBranding/" + HiddenDialogLogoFileName.Text;
            DialogLogoImage.ImageUrl = ResolveClientUrl("~/" + filePath);
            DialogLogoLink.NavigateUrl = ResolveClientUrl("~/" + filePath);
            DialogLogoLink.Target = "_blank";
        }


        chkboxprimlog.Checked = ClassFunctionsAndValidations.ToBoolean(DR["AlertUser"]);
        chkboxinactivelog.Checked = ClassFunctionsAndValidations.ToBoolean(DR["InactiveLock"]);

        TrimFilesCheckBox.Checked = ClassFunctionsAndValidations.ToBoolean(DR["TrimFiles"]);
        string storedRequirements = ClassFunctionsAndValidations.ToString(DR["PasswordComplexRequirements"]);

        //load at run-time array for specific char for which password complex req applies
        char[] splitter = { ';' };

        // The stored value is five ';'-separated flags in this order: alpha, numeric,
        // alphanumeric, special, username. For example, "1;1;0;1;0". A non-empty value with fewer
        // than five parts makes reading the missing part throw.
        if (storedRequirements.Length > 0)
        {
            var Password_Complex = storedRequirements.Split(splitter);
            chkalphareq.Checked = Password_Complex[0] == "1";
            chknumeric.Checked = Password_Complex[1] == "1";
            chkalphanumeric.Checked = Password_Complex[2] == "1";
            chkspecialchar.Checked = Password_Complex[3] == "1";
            chkcheckusername.Checked = Password_Complex[4] == "1";

        }
        else
        {
            // An empty stored value clears all five boxes, so saving afterwards writes
            // "0;0;0;0;0".
            chkalphareq.Checked = false;
            chknumeric.Checked = false;
            chkalphanumeric.Checked = false;
            chkspecialchar.Checked = false;
            chkcheckusername.Checked = false;
        }


        // The label text carries HTML markup, so the version prefix renders in bold.
        lblVersion.Text = "<b>Version: </b>" + ClassFunctionsAndValidations.ToString(DR["Version"]);


        lblBrandingCSSFile.Text = ClassFunctionsAndValidations.ToString(DR["StyleSheetFilename"]);

        // The branding-image, style-sheet and usage-tracking fields are shown and filled only when
        // this app setting parses as true; otherwise they are hidden and their boxes are not
        // loaded. Convert.ToBoolean returns false for a missing (null) setting and throws
        // FormatException for text other than true or false.
        if (Convert.ToBoolean(ConfigurationManager.AppSettings["TigerText"]))
        {
            BrandingImageIndex.Visible = true;
            NumberBrandingImages.Visible = true;
            BrandingCSSFile.Visible = true;
            UsageTrackingCode.Visible = true;
            UsageTrackingLabel.Visible = true;
            StyleSheetLabel.Visible = true;
            NumberBrandingImagesLabel.Visible = true;
            BrandingImageIndexLabel.Visible = true;
            lblBrandingCSSFile.Visible = true;

            BrandingImageIndex.Text = ClassFunctionsAndValidations.ToString(DR["BrandingImageIndex"]);
            NumberBrandingImages.Text = ClassFunctionsAndValidations.ToString(DR["NumberBackgroundImages"]);

            UsageTrackingCode.Text = Convert.ToString(DR["UsageTrackingCode"]);
        }
        else
        {
            BrandingImageIndex.Visible = false;
            NumberBrandingImages.Visible = false;
            BrandingCSSFile.Visible = false;
            UsageTrackingCode.Visible = false;
            UsageTrackingLabel.Visible = false;
            StyleSheetLabel.Visible = false;
            NumberBrandingImagesLabel.Visible = false;
            BrandingImageIndexLabel.Visible = false;
            lblBrandingCSSFile.Visible = false;
        }

        // The hidden id is taken from MainPage.SystemDetailsRow rather than from the view row read
        // above.
        SysDetailsId.Value = MainPage.SystemDetailsRow["SysDetailsId"].ToString();

        PublishTo.Text = ClassFunctionsAndValidations.ToString(DR["PublishTo"]);



    }

    /// <summary>
    /// Writes the control values into the cached row, then pushes that row to the SYSTEMDETAILS
    /// table. It returns true once it finishes; any failure surfaces as an exception for the click
    /// handlers to report.
    /// </summary>
    private bool SaveRecord()
    {
        var DT = MainPage.TenantDataSet.Tables["SystemDetails"];
        var DR = DT.DefaultView[0];


        // The first element accumulates the five password flags in the same order LoadRecord
        // splits them. For example, every box checked except the username check gives "1;1;1;1;0".
        var requirementFlags = new string[15];

        requirementFlags[0] = "";

        // Each check appends "1;" or "0;". The last flag gets no trailing separator, so splitting
        // on ';' yields exactly five parts.
        if (chkalphareq.Checked)
        {
            requirementFlags[0] = "1;";
        }
        else
        {
            requirementFlags[0] = "0;";
        }
        if (chknumeric.Checked)
        {
            requirementFlags[0] = requirementFlags[0] + "1;";
        }
        else
        {
            requirementFlags[0] = requirementFlags[0] + "0;";
        }
        if (chkalphanumeric.Checked)
        {
            requirementFlags[0] = requirementFlags[0] + "1;";
        }
        else
        {
            requirementFlags[0] = requirementFlags[0] + "0;";
        }

        if (chkspecialchar.Checked)
        {
            requirementFlags[0] = requirementFlags[0] + "1;";
        }
        else
        {
            requirementFlags[0] = requirementFlags[0] + "0;";
        }

        if (chkcheckusername.Checked)
        {
            requirementFlags[0] = requirementFlags[0] + "1";
        }
        else
        {
            requirementFlags[0] = requirementFlags[0] + "0";
        }


        DR["SuppressRptNotificationsToApprover"] = SuppressRptNotificationsToApprover.Checked;

        DR["ShowAdminFileToUsers"] = ShowAdminFileToUsers.Checked;


        DR["ShowGoalsBasedOnActualResults"] = ShowGoalsBasedOnActualResults.Checked;

        // Mirrors the index mappings in LoadRecord: index 1 means HoldData, and index 0 means
        // HideFiscalInfo.
        if (RadComboDataOut.SelectedIndex == 1)
        {
            DR["HoldData"] = true;
        }
        else
        {
            DR["HoldData"] = false;
        }
        if (RadComboFiscals.SelectedIndex == 0)
        {
            DR["HideFiscalInfo"] = true;
        }
        else
        {
            DR["HideFiscalInfo"] = false;
        }


        DR["FileBrowsers"] = RadComboFileBrowsers.SelectedValue;
        DR["QuestionsPerPage"] = RadComboQPerPage.SelectedValue;
        DR["AllowReports"] = RadComboReports.SelectedValue;
        DR["LockoutTime"] = txtUserlockout.Text;
        DR["LoginAttempts"] = txtLoginattempts.Text;
        DR["InactiveLock"] = chkboxinactivelog.Checked;
        DR["PrimaryColor"] = TextboxPrimaryColor.Text;
        DR["SecondaryColor"] = TextboxSecondaryColor.Text;
        DR["TextColor"] = TextboxTextColor.Text;
        DR["HyperlinkColor"] = TextboxHyperlinkColor.Text;
        // ColorTranslator.ToHtml gives a name for named colors and "#RRGGBB" otherwise, in the
        // same form that LoadRecord parses with FromHtml.
        DR["PrimaryNav"] = ColorTranslator.ToHtml(PrimaryNavColor.Value);
        DR["TextNav"] = ColorTranslator.ToHtml(TextNavColor.Value);
        DR["ThirdColor"] = ColorTranslator.ToHtml(ThirdBackgroundColor.Value);
        DR["TabFillColor"] = ColorTranslator.ToHtml(TabFillColor.Value);
        DR["PasswordLife"] = txtPasswordlife.Text;
        DR["MobileLogo"] = ClassFunctionsAndValidations.ToString(HiddenMobileLogoFileName.Text);
        DR["Background"] = ClassFunctionsAndValidations.ToString(HiddenBackgroundFileName.Text);
        DR["TitleLogo"] = ClassFunctionsAndValidations.ToString(HiddenTitleLogoFileName.Text);
        DR["DialogLogo"] = ClassFunctionsAndValidations.ToString(HiddenDialogLogoFileName.Text);
        DR["NewLoginAlertURL"] = NewLoginAlertURL.Text;
        DR["MinimumPasswordLength"] = txtPasswordMinLength.Text;

        DR["AlertUser"] = chkboxprimlog.Checked;
        DR["TrimFiles"] = TrimFilesCheckBox.Checked;


        DR["PasswordComplexRequirements"] = requirementFlags[0];


        // A single timestamp is taken so that the offset is computed against one fixed moment.
        var now = DateTime.Now;

        //if null then load default as current date else load with the value selected
        if (RadDateInput1.SelectedDate == null)
        {
            // With no date chosen, the offset is one more than the whole days elapsed since
            // SqlDateTime.MinValue, negated. For example, 1000.25 elapsed days gives -1001, so
            // LoadRecord later shows a date roughly a day before that minimum.
            DR["ArchiveOffset"] = (0 - (Math.Floor(now.Subtract((DateTime)System.Data.SqlTypes.SqlDateTime.MinValue).TotalDays) + 1));
        }
        else
        {
            // The stored offset is the day difference from now to the chosen date, as returned by
            // ChartFunctions.DateDiff; LoadRecord adds it back to the current time.
            DR["ArchiveOffset"] = ChartFunctions.DateDiff(DateInterval.Day, now, RadDateInput1.SelectedDate);
        }


        lblVersion.Text = "<b>Version: </b>" + ClassFunctionsAndValidations.ToString(DR["Version"]);

        var DS = new System.Data.DataSet();
        // The SqlCommandBuilder derives the UPDATE command from this SELECT. That requires the
        // selected columns to include the table's primary key or a unique column.
        var DA = new System.Data.SqlClient.SqlDataAdapter("SELECT SysDetailsId, PublishTo, AccountSrUsage, StatusMessage, Version, SupportId, TitleLogo, DialogLogo, MobileLogo, QuestionsPerPage, AllowReports, LoginAttempts, LockOutTime, SecondaryColor, PortraitUCSBg, TextColor, PrimaryColor, PrimaryNav, TextNav, Background, Hypertext, ArchiveOffset, ArchiveDate, HideFiscalInfo, PasswordComplex, AlertUser, InactiveLock, PasswordLife, TrimFiles, PasswordComplexRequirements, StyleSheetFilename, BrandingImageIndex, HoldData, NumberBackgroundImages, NewLoginAlertURL, MaximumAccountsSr, EmailNotification, MinimumPasswordLength,FileBrowsers, TabFillColor, PasswordRepeatLimit, LastUpdated, FaviconICO,FaviconICOId, UsageTrackingCode, ShowAdminFileToUsers,ShowGoalsBasedOnActualResults, SuppressRptNotificationsToApprover FROM SYSTEMDETAILS", MainPage.GetNewDBConnection());
        var builder = new System.Data.SqlClient.SqlCommandBuilder(DA);
        builder.DataAdapter = DA;
        DA.Fill(DS);
        var PKey = DS.Tables[0].PrimaryKey;
        var CachedPKey = DT.DefaultView.Table.PrimaryKey;

        // The cached table's own key is removed while its values are copied and is put back
        // after the update.
        DT.DefaultView.Table.PrimaryKey = null;
        DS.Tables[0].Rows[0]["SysDetailsId"] = MainPage.SystemDetailsRow["SysDetailsId"];
        // ItemArray copies values by position, so the cached SystemDetails table must have the
        // same columns in the same order as this SELECT list. The whole cached row is written,
        // including unchanged columns.
        DS.Tables[0].Rows[0].ItemArray = DT.DefaultView[0].Row.ItemArray;
        // Sends the modified fetched row through the builder's UPDATE command, using the
        // connection from MainPage.GetNewDBConnection.
        DA.Update(DS);
        DT.DefaultView.Table.PrimaryKey = CachedPKey;
        DS.Tables[0].PrimaryKey = PKey;

        // Marks the cached data set as unchanged now that the database holds the same values. Then
        // the shared SystemDetailsRow is re-pointed at the cached table's first row.
        MainPage.TenantDataSet.AcceptChanges();



        MainPage.SystemDetailsRow = MainPage.TenantDataSet.Tables["SystemDetails"].Rows[0];

        PublishTo.Text = ClassFunctionsAndValidations.ToString(DR["PublishTo"]);

        // This is reached only after the update succeeds; a thrown exception leaves the flag as it
        // was.
        ResetImagesClickedOnce = false;
        return true;
    }

    /// <summary>
    /// Starts trimming by constructing AdminTrimFilesForTenant, keeping no reference to it. It
    /// reports completion once construction returns.
    /// </summary>
    public void TrimAllFilesButton_Click(object sender, EventArgs e)
    {
        new AdminTrimFilesForTenant();
        MainPage.ShowMessage("All files Trimmed");
    }
    #endregion " Data Load and Save "

    #region " Menu Events "

    /// <summary>
    /// Validation runs first, so invalid input saves nothing. After saving, LoadRecord re-binds
    /// every control from the refreshed cache so the page shows the stored values.
    /// </summary>
    protected void SaveRecord_Click(object sender, EventArgs e)
    {
        try
        {
            if (!Page.IsValid)
            {
                return;
            }
            SaveRecord();
            MainPage.ShowMessage("My_Account_Saved");
            LoadRecord();
        }
        catch (Exception ex)
        {
            // Errors from saving or reloading are shown as their message text rather than
            // propagating.
            MainPage.ShowMessage(ex.Message);
        }
    }

    /// <summary>
    /// Runs the same validation and save as SaveRecord_Click, but navigates to the admin menu
    /// instead of reloading. If SaveRecord throws, the redirect does not happen and the error
    /// message is shown.
    /// </summary>
    protected void SaveClose_Click(object sender, EventArgs e)
    {
        try
        {
            if (!Page.IsValid)
            {
                return;
            }
            SaveRecord();
            MainPage.ToolRedirect("~/frontend/tools/adminmenu.aspx");
        }
        catch (Exception ex)
        {
            MainPage.ShowMessage(ex.Message);
        }
    }

    #endregion " Menu Events "

    #endregion " Init "
}
