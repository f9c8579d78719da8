/*
 * Builds in code several tabs of the system settings page that the markup does not declare, and
 * adds them during Init. OnInit pairs each RadTab added to SettingsMenu with a RadPageView added
 * to SettingsMultiPage through AddSettingsTab, and puts plain literal controls between some of the
 * pages. Each page is a flat run of literal HTML fragments and server controls that render in the
 * order they are added, so one fragment often opens a div, fieldset or table that a later builder
 * closes. Controls given an ID are stored in the page field of the same name, either by their own
 * builder or by the caller of a shared helper. The Yes/No, permission, info icon and text box
 * helpers supply the shapes that repeat across the tabs.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace ASP
{
    public partial class admin_systemsettings_default_aspx : global::admin_systemsettings_default
    {
        /// <summary>
        /// Fragments and controls render in the order they are added. Text1 opens the div, the
        /// Syslog fieldset and its table. Text7 closes the table and fieldset and opens the Proxy
        /// Server fieldset. Text12 closes that and opens the X-Forwarded-For fieldset, and Text13
        /// closes it along with the div. Moving or dropping one call breaks the nesting of the
        /// HTML, and leaving out a control also leaves its field unset.
        /// </summary>
        private RadPageView BuildProxyServerPage()
        {
            RadPageView page = new RadPageView();
            // The field gives page code direct access to this view, and the ID gives it a stable
            // name for lookup and for the client.
            ProxyServerPage = page;
            page.ID = "ProxyServerPage";

            page.Controls.Add(BuildProxyServerText1());
            page.Controls.Add(BuildSyslogServer());
            page.Controls.Add(BuildProxyServerText2());
            page.Controls.Add(BuildSyslogServerPort());
            page.Controls.Add(BuildProxyServerText3());
            page.Controls.Add(BuildSyslogDateFormat());
            page.Controls.Add(BuildProxyServerText4());
            page.Controls.Add(BuildSyslogFormatButton());
            page.Controls.Add(BuildProxyServerText5());
            page.Controls.Add(BuildSysLogDateExample());
            page.Controls.Add(BuildProxyServerText6());
            page.Controls.Add(BuildSyslogUDP());
            page.Controls.Add(BuildProxyServerText7());
            page.Controls.Add(BuildImage17());
            page.Controls.Add(BuildProxyServerText8());
            page.Controls.Add(BuildProxyServer());
            page.Controls.Add(BuildProxyServerText9());
            page.Controls.Add(BuildProxyUserName());
            page.Controls.Add(BuildProxyServerText10());
            page.Controls.Add(BuildProxyPassword());
            page.Controls.Add(BuildProxyServerText11());
            page.Controls.Add(BuildVisibilityButton());
            page.Controls.Add(BuildProxyServerText12());
            page.Controls.Add(BuildXForwardedAddresses());
            page.Controls.Add(BuildProxyServerText13());

            return page;
        }

        private LiteralControl BuildSelfDestructTabStartText()
        {
            // Holds only HTML comments and white space. OnInit adds it straight to
            // SettingsMultiPage between the proxy page and the self destruct page, so it sits
            // outside both pages and has no tab of its own.
            return new LiteralControl("\r\n                <!-- End of Proxy Server Tab -->\r\n                \r\n                <!-- Beginning of Self Destruct Messages Tab -->\r\n                ");
        }

        private LiteralControl BuildSelfDestructInstallText()
        {
            // Opens the padded div and the installation fieldset and leaves both open. The two
            // link buttons that follow render inside that fieldset until
            // BuildSelfDestructSettingsText closes it.
            return new LiteralControl("\r\n                    <div style=\"padding: 10px;\">\r\n                        <br />\r\n                        Please specify settings below as appropriate for the Self Destruct Message Site.\r\n                        <br /><br />\r\n                         <fieldset style=\"height: 100%;\">\r\n                        <legend class=\"title\">Self Destruct Site Installation Instructions</legend>\r\n \r\n                            By default, you do not need to install the Self Destruct Message site, as it is accessible as part of an \"embedded\" URL within your main Passwordstate web site i.e. with /selfdestruct appended to the end of your URL.\r\n                            <br /><br />\r\n                            If you would however like to install this site separately, in your DMZ as an example, you can use the buttons below for this - all data from the Passwordstate web site is pushed to the Self Destruct site, and the Self Destruct site does not need access back to Passwordstate.\r\n                            <br /><br />\r\n                             <img src=\"/images/red-info-16.png\" />Note: If you are also using the High Availbility module of Passwordstate, then it is important you install the Self Destruct Message site separately, otherwise users may be presented with a screen which says the \"message could not be found.\"\r\n                             <br /><br />\r\n                             ");
        }

        private LinkButton BuildSelfDestructManualButton()
        {
            LinkButton button = new LinkButton();
            SelfDestructManualButton = button;
            button.ID = "SelfDestructManualButton";
            button.CssClass = "stLink2";
            // With CausesValidation false, the click posts back without running the page's
            // validators, so an empty required field elsewhere, such as the encryption key, does
            // not block it. The OnClientClick script runs in the browser first.
            button.CausesValidation = false;
            button.OnClientClick = "DownloadSelfDestructInstructions();";
            button.Text = "Self Destruct Install Guide";
            return button;
        }

        private LiteralControl BuildSelfDestructButtonSpacerText()
        {
            // A single space keeps the two link buttons from running together on the line.
            return new LiteralControl(" ");
        }

        private LinkButton BuildDownloadSelfDestructButton()
        {
            LinkButton button = new LinkButton();
            DownloadSelfDestructButton = button;
            button.ID = "DownloadSelfDestructButton";
            button.CssClass = "stLink2";
            // Set up the same way as SelfDestructManualButton: validators are skipped and the
            // client script runs before the postback.
            button.CausesValidation = false;
            button.OnClientClick = "DownloadSelfDestructInstaller();";
            button.Text = "Download Self Destruct Installer";
            return button;
        }

        private LiteralControl BuildSelfDestructSettingsText()
        {
            // Closes the installation fieldset and opens the Self Destruct Settings fieldset. It
            // ends on the heading of the first option, so the passphrase Yes/No list renders right
            // under that heading.
            return new LiteralControl(" \r\n                             <br /><br />                       \r\n                        </fieldset>\r\n\r\n                        <br />                                              \r\n\r\n                        <fieldset style=\"height: 100%;\">                      \r\n                        <legend class=\"title\">Self Destruct Settings</legend>\r\n                            Please specify the URL for your Self Destruct Message site, and the encryption key to be used so messages can be read.                    \r\n                            <br /><br />\r\n\r\n                            <strong>Enforce the use of Passphrase protection for every Self Destruct Message sent:</strong><br />\r\n                             ");
        }

        /// <summary>
        /// Appends Yes and then No, with the values "True" and "False", which is the text
        /// Boolean.ToString gives. Neither item is marked selected, so the list shows no choice
        /// until a value is set. It is used by the two self destruct lists and by BuildYesNoList.
        /// </summary>
        private void AddYesNoItems(ListItemCollection items)
        {
            ListItem yesItem = new ListItem();
            yesItem.Value = "True";
            yesItem.Text = "Yes";
            items.Add(yesItem);

            ListItem noItem = new ListItem();
            noItem.Value = "False";
            noItem.Text = "No";
            items.Add(noItem);
        }

        private RadioButtonList BuildSelfDestructForcePassphrase()
        {
            RadioButtonList list = new RadioButtonList();
            SelfDestructForcePassphrase = list;
            list.ID = "SelfDestructForcePassphrase";
            // The horizontal direction lays Yes and No side by side in one row instead of stacking
            // them.
            list.RepeatDirection = RepeatDirection.Horizontal;
            AddYesNoItems(list.Items);
            return list;
        }

        private LiteralControl BuildSeePassphraseText()
        {
            return new LiteralControl("\r\n                    \r\n                    <br />\r\n                            <strong>Allow users to see the value of Passphrases when composing Self Destruct Messages:</strong><br />\r\n                             ");
        }

        private RadioButtonList BuildSelfDestructSeePhassphrase()
        {
            RadioButtonList list = new RadioButtonList();
            SelfDestructSeePhassphrase = list;
            // The ID keeps the field's spelling as it stands. Posted values and view state are
            // matched to a control through its ID path, so the ID must stay the same from one
            // request to the next.
            list.ID = "SelfDestructSeePhassphrase";
            list.RepeatDirection = RepeatDirection.Horizontal;
            AddYesNoItems(list.Items);
            return list;
        }

        private LiteralControl BuildSendPermissionsText()
        {
            // Ends with two line breaks, so the permissions link button sits on its own line below
            // the heading.
            return new LiteralControl("\r\n\r\n                            <br />\r\n\r\n                        <strong>Specify which users are allowed to use the 'Send Self Destruct Message' Actions menu item for Password records:</strong>\r\n                            <br /><br />\r\n                            ");
        }

        private LinkButton BuildSendSelfDestructMessagesButton()
        {
            LinkButton button = new LinkButton();
            SendSelfDestructMessagesButton = button;
            button.ID = "SendSelfDestructMessagesButton";
            button.CssClass = "stLink2";
            button.Text = "Send Self Destruct Message Permissions";
            // Unlike the two download buttons, this one has no client script, so a click only
            // posts back to the server. Validators are skipped here too.
            button.CausesValidation = false;
            return button;
        }

        private LiteralControl BuildDefaultPassphraseRowText()
        {
            // Draws a full-width rule, then opens the table, its first row and the label cell. The
            // next three builders fill that row, and BuildSiteUrlRowText ends it.
            return new LiteralControl("\r\n\r\n                        <br /><br />\r\n\r\n                            <div class=\"line\" style=\"width: 100%;\"></div>\r\n                            <br />\r\n                              <table>\r\n                                  <tr>\r\n                                    <td style=\"height: 25px; width: 140px; vertical-align: top;\">");
        }

        private Label BuildLabel6()
        {
            Label label = new Label();
            Label6 = label;
            label.ID = "Label6";
            label.Text = "Default Passphrase: ";
            return label;
        }

        private LiteralControl BuildDefaultPassphraseCellText()
        {
            // Closes the label cell and opens the input cell, where the passphrase box goes.
            return new LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"height: 25px; vertical-align: top;\">");
        }

        private TextBox BuildSelfDestructDefaultPassphrase()
        {
            TextBox textBox = new TextBox();
            SelfDestructDefaultPassphrase = textBox;
            textBox.ID = "SelfDestructDefaultPassphrase";
            // Width is given in pixels. No MaxLength is set on this box.
            textBox.Width = new Unit(460, UnitType.Pixel);
            return textBox;
        }

        private LiteralControl BuildSiteUrlRowText()
        {
            // Puts the help text under the passphrase box in the same cell, closes the row, and
            // opens the label cell of the Site URL row. That label cell is 120 pixels wide, while
            // the passphrase label cell is 140.
            return new LiteralControl("<br />\r\n                                        If Passphrase protection is mandatory, and no Passphrase is associated with the contact you are sending a message to, then this Passphrase will be used to protect the message.<br /><br />\r\n                                    </td>\r\n                                </tr>\r\n                              <tr>\r\n                                    <td style=\"height: 25px; width: 120px; vertical-align: top;\">");
        }

        private Label BuildLabel7()
        {
            Label label = new Label();
            Label7 = label;
            label.ID = "Label7";
            label.Text = "Separate Site URL: ";
            return label;
        }

        private LiteralControl BuildSiteUrlCellText()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"height: 25px; vertical-align: top;\">");
        }

        private TextBox BuildSelfDestructURL()
        {
            TextBox textBox = new TextBox();
            SelfDestructURL = textBox;
            textBox.ID = "SelfDestructURL";
            textBox.Width = new Unit(460, UnitType.Pixel);
            // MaxLength renders as the maxlength attribute, so browsers stop typing at 100
            // characters. The TextBox itself does not cut a longer posted value.
            textBox.MaxLength = 100;
            return textBox;
        }

        private LiteralControl BuildEncryptionKeyRowText()
        {
            return new LiteralControl("<br />\r\n                                        You only need to specify a URL here if you have installed the Self Destruct Message web site separate from your main Passwordstate install.<br /><br />\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"height: 35px; width: 120px; vertical-align: top;\">");
        }

        private Label BuildLabel8()
        {
            Label label = new Label();
            Label8 = label;
            label.ID = "Label8";
            label.Text = "Encryption Key: ";
            return label;
        }

        private LiteralControl BuildEncryptionKeyCellText()
        {
            // The asterisk marks the key as required only in the layout. The next cell is 35
            // pixels high to make room for the key, its Generate link and the warning below.
            return new LiteralControl("<span class=\"requiredField\">*</span>\r\n                                    </td>\r\n                                    <td style=\"height: 35px; vertical-align: top;\">");
        }

        private TextBox BuildSelfDestructEncryptionKey()
        {
            TextBox textBox = new TextBox();
            SelfDestructEncryptionKey = textBox;
            textBox.ID = "SelfDestructEncryptionKey";
            textBox.Width = new Unit(460, UnitType.Pixel);
            return textBox;
        }

        private LiteralControl BuildEncryptionKeySpacerText()
        {
            // A space between the key box and the Generate New Key link.
            return new LiteralControl(" ");
        }

        private LinkButton BuildGenerateNewSelfDestructKeyButton()
        {
            LinkButton button = new LinkButton();
            GenerateNewSelfDestructKeyButton = button;
            button.ID = "GenerateNewSelfDestructKeyButton";
            button.CssClass = "stLink2";
            // Validators are skipped on this click, so the link still posts back while the
            // required key box is empty.
            button.CausesValidation = false;
            button.Text = "Generate New Key";
            return button;
        }

        private LiteralControl BuildSelfDestructLogoText()
        {
            // Ends the key row, the table and the settings fieldset, then adds the logo fieldset
            // as static text. It opens the color scheme fieldset and leaves it open for the
            // controls that follow on this tab.
            return new LiteralControl("\r\n                                    <br />\r\n                                    <strong>Warning:</strong> Changing this key will also require you to change the 'Web.config' file in the Self Destruct Message site's folder.<br />\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n\r\n                             </fieldset>\r\n\r\n                        <br />\r\n                        \r\n                        <fieldset style=\"height: 100%;\">\r\n                        <legend class=\"title\">Self Destruct Site Logo</legend>\r\n \r\n                            If you would like to use your own Logo for the Self Destruct Message site, you can manually copy across a new file to one of the paths below - the file needs to be called logo.png and the recommended dimensions are 360W x 75H.\r\n                            <br /><br />\r\n                            <strong>Embedded Site:</strong> If you are using the embedded Self Destruct Site within your Passwordstate folder, you can copy the file to 'c:\\inetpub\\passwordstate\\selfdestruct\\content\\assets\\images' <br />\r\n                            <strong>Separate Site:</strong> If you have installed the Self Destruct Message site separately, you can copy the file to 'c:\\inetpub\\passwordstateselfdestruct\\content\\assets\\images' <br /><br />\r\n                                                    \r\n                        </fieldset>\r\n\r\n                        <br />\r\n\r\n                        <fieldset style=\"height: 100%;\">\r\n                        <legend class=\"title\">Color Scheme, Background Image & Custom CSS</legend>\r\n                              Please select the color scheme and background image you would like to show on the Self Destruct Message Site.                    \r\n                            <br /><br />\r\n                            If you would like to customize certain CSS for the Self Destruct site, you can by creating a file called <strong>custom.css</strong> and placing it in the <strong>/content/assets/css/global</strong> folder within your Self Destruct folder. \r\n                            You may also need to include the '!important' rule on your css styling, so they take precedence over existing styling in the Self Destruct Site. \r\n\r\n                            <br /><br />\r\n                             ");
        }

        /// <summary>
        /// Adds the tabs built here after the ones in the markup, each page view with its tab and
        /// the boundary comments between them. Init runs before the posted values load, so the
        /// fields of these tabs keep what the user posts.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Each call appends after the tabs from the markup, so the tabs and their pages fall
            // into the order of these calls.
            AddSettingsTab("Password List Options", "settings_PasswordListOptions", __BuildControlPasswordListOptionsPage());
            // Goes into the multipage only, with no matching tab, and sits between the Password
            // List Options and Password Options pages.
            SettingsMultiPage.Controls.Add(__BuildControl__control1055());
            AddSettingsTab("Password Options", "settings_PasswordRecordOptions", BuildPasswordOptionsPage());
            AddSettingsTab("Proxy and Syslog Server", "settings_ProxyServer", BuildProxyServerPage());
            // Like the other literal controls added here, this adds nothing to SettingsMenu.Tabs.
            SettingsMultiPage.Controls.Add(BuildSelfDestructTabStartText());
            AddSettingsTab("Self Destruct Messages", "settings_SelfDestructMessages", __BuildControlSelfDestructPageView());
            SettingsMultiPage.Controls.Add(__BuildControl__control1213());
            AddSettingsTab("Usage Tracking", "settings_UsageTracking", __BuildControlUsageTrackingPage());
            SettingsMultiPage.Controls.Add(__BuildControl__control1224());
            AddSettingsTab("User Acceptance Policy", "settings_UserAcceptancePolicy", BuildUserAcceptancePolicyPage());
            // Init is raised after the tabs are in place, so any handler of the Init event finds
            // all of them.
            base.OnInit(e);
        }

        private void AddSettingsTab(string text, string value, RadPageView page)
        {
            // Appends the tab to SettingsMenu.Tabs and the page to SettingsMultiPage, so each tab
            // and its page are added together in call order. Page_Load looks the value up from the
            // System-Settings-Tab cookie and only honours it if it starts with "settings_". Each
            // value passed in OnInit does.
            RadTab tab = new RadTab();
            tab.Text = text;
            tab.Value = value;
            SettingsMenu.Tabs.Add(tab);
            SettingsMultiPage.Controls.Add(page);
        }

        /// <summary>
        /// Receives the records that the builders make for Page Inspector. No Page Inspector is
        /// attached here, so they are dropped.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] data)
        {
        }

        /// <summary>
        /// The markup that leads to the next option: a gap, then its heading in bold, in the
        /// pattern of __BuildControl__control1050.
        /// </summary>
        private LiteralControl BuildOptionHeadingText(string heading)
        {
            // The heading goes into the HTML unencoded and is read as markup, so callers pass
            // fixed strings. For example, "Hide the inbuilt Password List Templates:" renders as
            // two line breaks, the heading in a strong element, a non-breaking space, and one more
            // break before the control that follows.
            return new LiteralControl("\r\n\r\n                        <br /><br />\r\n                        <strong>" + heading + "</strong>&nbsp;<br />\r\n                         ");
        }

        /// <summary>A horizontal Yes/No list with neither choice made.</summary>
        private RadioButtonList BuildYesNoList(string id)
        {
            // Sets no field. Each caller assigns the returned list to its own field.
            RadioButtonList list = new RadioButtonList();
            list.ID = id;
            list.RepeatDirection = RepeatDirection.Horizontal;
            AddYesNoItems(list.Items);
            return list;
        }

        /// <summary>The three Password List permissions, with the values of EnableCompareScreen.</summary>
        private RadioButtonList BuildPermissionList(string id)
        {
            RadioButtonList list = new RadioButtonList();
            list.ID = id;
            list.RepeatDirection = RepeatDirection.Horizontal;
            // The values "1", "5" and "10" rise with the level of access. No item is selected, so
            // the list shows no choice until a value is set.
            list.Items.Add(new ListItem("View Access", "1"));
            list.Items.Add(new ListItem("Modify Access", "5"));
            list.Items.Add(new ListItem("Administrator Access", "10"));
            return list;
        }

        /// <summary>An info icon like Image7, its tip in the tool tip.</summary>
        private Image BuildInfoImage(string id, string toolTip)
        {
            Image image = new Image();
            image.ID = id;
            // Each icon starts with the comment image. BuildVisibilityButton replaces it after the
            // call.
            image.ImageUrl = "~/images/comment.png";
            // AbsMiddle centres the icon on the line of text it follows.
            image.ImageAlign = ImageAlign.AbsMiddle;
            // ToolTip renders as the title attribute, so the tip shows when the pointer rests on
            // the icon.
            image.ToolTip = toolTip;
            return image;
        }

        private TextBox BuildTextBox(string id, int width)
        {
            TextBox textBox = new TextBox();
            textBox.ID = id;
            // Sets only the ID and a pixel width. BuildProxyPassword and BuildXForwardedAddresses
            // change the text mode after the call.
            textBox.Width = new Unit(width, UnitType.Pixel);
            return textBox;
        }

        /// <summary>
        /// Opens the padded div of the Password List Options tab, which __BuildControl__control1054 closes, and heads its first option.
        /// </summary>
        private LiteralControl __BuildControl__control787()
        {
            // Ends on the first option's heading, so ExportPrivatePasswordLists renders straight
            // after it.
            return new LiteralControl("\r\n                    <div style=\"padding: 10px;\">\r\n                        <br />\r\n                        Please select appropriate options for Password Lists.<br /><br /><br />\r\n\r\n                        <strong>Allow users to export the contents of Private Password Lists:</strong>&nbsp;<br />\r\n                         ");
        }

        private RadioButtonList __BuildControlExportPrivatePasswordLists()
        {
            // Assigns the field and returns the same list in one expression. The option builders
            // below follow this pattern.
            return ExportPrivatePasswordLists = BuildYesNoList("ExportPrivatePasswordLists");
        }

        private LiteralControl __BuildControl__control791()
        {
            return BuildOptionHeadingText("Allow users to export the contents of Shared Password Lists:");
        }

        private RadioButtonList __BuildControlExportSharedPasswordLists()
        {
            return ExportSharedPasswordLists = BuildYesNoList("ExportSharedPasswordLists");
        }

        private LiteralControl __BuildControl__control795()
        {
            return BuildOptionHeadingText("Code page of the files that Password Lists are exported to:");
        }

        /// <summary>Offers every code page that this system's encodings list.</summary>
        private RadComboBox __BuildControlCodePage()
        {
            RadComboBox combo = new RadComboBox();
            CodePage = combo;
            combo.ID = "CodePage";
            combo.Skin = "Metro";
            combo.Width = new Unit(225, UnitType.Pixel);
            // Encoding.GetEncodings lists the encodings the runtime knows. Ordering by CodePage
            // sorts them by number, not by name. The list is rebuilt on each request, since Init
            // runs every time.
            foreach (EncodingInfo encoding in Encoding.GetEncodings().OrderBy(encoding => encoding.CodePage))
            {
                RadComboBoxItem item = new RadComboBoxItem();
                // The text shows the number and then the name. For example, code page 1252, named
                // windows-1252, reads "1252 windows-1252", and its value holds only "1252".
                item.Text = encoding.CodePage + " " + encoding.Name;
                item.Value = encoding.CodePage.ToString();
                combo.Items.Add(item);
            }
            return combo;
        }

        private LiteralControl __BuildControl__control939()
        {
            return BuildOptionHeadingText("Only users with Administrator access to a Password List can create nested Password Lists beneath it:");
        }

        private RadioButtonList __BuildControlCreatePLParentAccess()
        {
            return CreatePLParentAccess = BuildYesNoList("CreatePLParentAccess");
        }

        private LiteralControl __BuildControl__control943()
        {
            return BuildOptionHeadingText("Permission needed to change a Password List's properties:");
        }

        private RadioButtonList __BuildControlModifyPermission()
        {
            return ModifyPermission = BuildPermissionList("ModifyPermission");
        }

        private LiteralControl __BuildControl__control948()
        {
            return BuildOptionHeadingText("Allow users with Modify access to delete Password Lists:");
        }

        private RadioButtonList __BuildControlPLModifyDelete()
        {
            return PLModifyDelete = BuildYesNoList("PLModifyDelete");
        }

        private LiteralControl __BuildControl__control952()
        {
            return BuildOptionHeadingText("Only Security Administrators can empty the Recycle Bin:");
        }

        private RadioButtonList __BuildControlEmptyRecycleAdmin()
        {
            return EmptyRecycleAdmin = BuildYesNoList("EmptyRecycleAdmin");
        }

        private LiteralControl __BuildControl__control956()
        {
            return BuildOptionHeadingText("Prevent Security Administrators from changing Password List permissions:");
        }

        private RadioButtonList __BuildControlPreventSecAdminPLPermissions()
        {
            return PreventSecAdminPLPermissions = BuildYesNoList("PreventSecAdminPLPermissions");
        }

        private LiteralControl __BuildControl__control960()
        {
            return BuildOptionHeadingText("Add the creator of a Password List Template to the Template's permissions:");
        }

        private RadioButtonList __BuildControlAddCreatorToTemplatePermissions()
        {
            return AddCreatorToTemplatePermissions = BuildYesNoList("AddCreatorToTemplatePermissions");
        }

        private LiteralControl __BuildControl__control964()
        {
            return BuildOptionHeadingText("Hide the inbuilt Password List Templates:");
        }

        private RadioButtonList __BuildControlHideInbuiltTemplates()
        {
            return HideInbuiltTemplates = BuildYesNoList("HideInbuiltTemplates");
        }

        private LiteralControl __BuildControl__control968()
        {
            return BuildOptionHeadingText("Copy a Template's fields to the Password Lists created from it:");
        }

        private RadioButtonList __BuildControlCopyTemplateFields()
        {
            return CopyTemplateFields = BuildYesNoList("CopyTemplateFields");
        }

        private LiteralControl __BuildControl__control972()
        {
            return BuildOptionHeadingText("Show all Password List Templates to every user:");
        }

        private RadioButtonList __BuildControlShowAllTemplates()
        {
            return ShowAllTemplates = BuildYesNoList("ShowAllTemplates");
        }

        private LiteralControl __BuildControl__control976()
        {
            return BuildOptionHeadingText("Allow the image of a Password List linked to a Template to be changed:");
        }

        private RadioButtonList __BuildControlAllowImageChangeLinkingTemplate()
        {
            return AllowImageChangeLinkingTemplate = BuildYesNoList("AllowImageChangeLinkingTemplate");
        }

        private LiteralControl __BuildControl__control980()
        {
            return BuildOptionHeadingText("Allow the settings of new Shared Password Lists to be overridden:");
        }

        private RadioButtonList __BuildControlOverrideNewSharedPasswordListSettings()
        {
            return OverrideNewSharedPasswordListSettings = BuildYesNoList("OverrideNewSharedPasswordListSettings");
        }

        private LiteralControl __BuildControl__control984()
        {
            return BuildOptionHeadingText("Allow the settings of new Private Password Lists to be overridden:");
        }

        private RadioButtonList __BuildControlOverrideNewPrivatePasswordListSettings()
        {
            return OverrideNewPrivatePasswordListSettings = BuildYesNoList("OverrideNewPrivatePasswordListSettings");
        }

        private LiteralControl __BuildControl__control988()
        {
            return BuildOptionHeadingText("Select the Template to link to automatically when a Password List is created:");
        }

        private RadioButtonList __BuildControlAutoSelectLinkTemplate()
        {
            return AutoSelectLinkTemplate = BuildYesNoList("AutoSelectLinkTemplate");
        }

        private LiteralControl __BuildControl__control992()
        {
            return BuildOptionHeadingText("Allow Password Lists to be unlinked from their Template:");
        }

        private RadioButtonList __BuildControlAllowUnlinkingTemplate()
        {
            return AllowUnlinkingTemplate = BuildYesNoList("AllowUnlinkingTemplate");
        }

        /// <summary>
        /// Heads the copy and move option; the info icon Image8 follows on the same line, then __BuildControl__control997 breaks it.
        /// </summary>
        private LiteralControl __BuildControl__control996()
        {
            return new LiteralControl("\r\n\r\n                        <br /><br />\r\n                        <strong>Allow users with View access to copy or move Password records:</strong>&nbsp;");
        }

        private Image __BuildControlImage8()
        {
            return Image8 = BuildInfoImage("Image8", "Copying or moving a Password record also needs access to the Password List it goes to.");
        }

        /// <summary>
        /// Breaks the line after Image8, so the Yes/No list starts below the heading and its icon.
        /// </summary>
        private LiteralControl __BuildControl__control997()
        {
            return new LiteralControl("<br />\r\n                        ");
        }

        private RadioButtonList __BuildControlCopyMoveForViewAccess()
        {
            return CopyMoveForViewAccess = BuildYesNoList("CopyMoveForViewAccess");
        }

        private LiteralControl __BuildControl__control1001()
        {
            return BuildOptionHeadingText("Offer every Password List as the destination when copying or moving Password records:");
        }

        private RadioButtonList __BuildControlCopyMoveViewAllLists()
        {
            return CopyMoveViewAllLists = BuildYesNoList("CopyMoveViewAllLists");
        }

        private LiteralControl __BuildControl__control1005()
        {
            // Same shape as __BuildControl__control996. The heading ends with a non-breaking space
            // so Image4 follows on the same line, and __BuildControl__control1006 breaks after it.
            return new LiteralControl("\r\n\r\n                        <br /><br />\r\n                        <strong>Restrict searches for users to the members of the searching user's Security Groups:</strong>&nbsp;");
        }

        private Image __BuildControlImage4()
        {
            return Image4 = BuildInfoImage("Image4", "This applies wherever users search for other users, for instance to grant permissions.");
        }

        private LiteralControl __BuildControl__control1006()
        {
            return new LiteralControl("<br />\r\n                        ");
        }

        private RadioButtonList __BuildControlRestrictUserSearchToCommonGroups()
        {
            return RestrictUserSearchToCommonGroups = BuildYesNoList("RestrictUserSearchToCommonGroups");
        }

        private LiteralControl __BuildControl__control1010()
        {
            return BuildOptionHeadingText("Create a Private Password List for each new user:");
        }

        private RadioButtonList __BuildControlAddPrivatePasswordList()
        {
            return AddPrivatePasswordList = BuildYesNoList("AddPrivatePasswordList");
        }

        private LiteralControl __BuildControl__control1014()
        {
            // A single break puts this label on the line under the AddPrivatePasswordList choice,
            // with the title box right after it.
            return new LiteralControl("\r\n                        <br />Title of that Private Password List: ");
        }

        private TextBox __BuildControlPrivatePasswordListTitle()
        {
            // 460 pixels, the width used for the other long text boxes on these tabs.
            return PrivatePasswordListTitle = BuildTextBox("PrivatePasswordListTitle", 460);
        }

        private LiteralControl __BuildControl__control1015()
        {
            return BuildOptionHeadingText("Give each new user access to a Shared Password List:");
        }

        private RadioButtonList __BuildControlAddSharedPasswordList()
        {
            return AddSharedPasswordList = BuildYesNoList("AddSharedPasswordList");
        }

        private LiteralControl __BuildControl__control1019()
        {
            // Mirrors the private list title: the label sits on the line under the
            // AddSharedPasswordList choice.
            return new LiteralControl("\r\n                        <br />Title of that Shared Password List: ");
        }

        private TextBox __BuildControlSharedPasswordListTitle()
        {
            return SharedPasswordListTitle = BuildTextBox("SharedPasswordListTitle", 460);
        }

        private LiteralControl __BuildControl__control1020()
        {
            return BuildOptionHeadingText("Show the Account Type label on Password records:");
        }

        private RadioButtonList __BuildControlShowAccountTypeLabel()
        {
            return ShowAccountTypeLabel = BuildYesNoList("ShowAccountTypeLabel");
        }

        private LiteralControl __BuildControl__control1024()
        {
            return BuildOptionHeadingText("Hide the Last Updated column in Password Lists:");
        }

        private RadioButtonList __BuildControlHideLastUpdatedColumn()
        {
            return HideLastUpdatedColumn = BuildYesNoList("HideLastUpdatedColumn");
        }

        private LiteralControl __BuildControl__control1028()
        {
            return BuildOptionHeadingText("Permission given to the creator of a new Password List:");
        }

        private RadioButtonList __BuildControlNewPasswordListPermissions()
        {
            // Uses the same three access levels and values as ModifyPermission.
            return NewPasswordListPermissions = BuildPermissionList("NewPasswordListPermissions");
        }

        private LiteralControl __BuildControl__control1033()
        {
            return BuildOptionHeadingText("Allow Password Lists to be nested beneath other Password Lists:");
        }

        private RadioButtonList __BuildControlNestedPasswordLists()
        {
            return NestedPasswordLists = BuildYesNoList("NestedPasswordLists");
        }

        private LiteralControl __BuildControl__control1037()
        {
            return BuildOptionHeadingText("Allow a user to hold more than one permission to a Password List:");
        }

        private RadioButtonList __BuildControlAllowMultiplePermissions()
        {
            return AllowMultiplePermissions = BuildYesNoList("AllowMultiplePermissions");
        }

        private LiteralControl __BuildControl__control1041()
        {
            return BuildOptionHeadingText("Allow users with View access to see a Password List's permissions:");
        }

        private RadioButtonList __BuildControlAllowViewPasswordListPermissions()
        {
            return AllowViewPasswordListPermissions = BuildYesNoList("AllowViewPasswordListPermissions");
        }

        private LiteralControl __BuildControl__control1045()
        {
            return BuildOptionHeadingText("When a Password List is created, give Administrator access to Security Administrators with the following role:");
        }

        /// <summary>
        /// The choices of AutoListAdminAccess: no one, then the two roles that DeletedPasswordListAlert
        /// offers, with the same values.
        /// </summary>
        private void __BuildControl__control1046(RadComboBoxItemCollection items)
        {
            // Two of the values are numbers and one, "PL", is not. The selected value is therefore
            // a string to compare, and cannot always be read as an integer.
            items.Add(BuildComboItem("No one", "0", "~/images/black-thumbs-down-16.png"));
            items.Add(BuildComboItem("All Security Administrators", "1", "~/images/black-thumbs-up-16.png"));
            items.Add(BuildComboItem("Password Lists", "PL", "~/images/black-password-lists-16.png"));
        }

        private RadComboBoxItem BuildComboItem(string text, string value, string imageUrl)
        {
            RadComboBoxItem item = new RadComboBoxItem();
            item.Text = text;
            item.Value = value;
            // ImageUrl shows an icon beside the item's text in the combo box.
            item.ImageUrl = imageUrl;
            return item;
        }

        /// <summary>
        /// Builds the Password Options tab from the builders of its markup; the closing text ends the
        /// div that __BuildControl__control1056 opens.
        /// </summary>
        private RadPageView BuildPasswordOptionsPage()
        {
            RadPageView page = new RadPageView();
            PasswordOptionsPage = page;
            page.ID = "PasswordOptionsPage";

            // Each fragment and control renders in the order added. Each heading fragment is
            // followed by the control it introduces.
            page.Controls.Add(__BuildControl__control1056());
            page.Controls.Add(__BuildControlImage7());
            page.Controls.Add(__BuildControl__control1057());
            page.Controls.Add(__BuildControlSyncLinkedPasswordDeleteStatus());
            page.Controls.Add(__BuildControl__control1061());
            page.Controls.Add(__BuildControlEnableCompareScreen());
            page.Controls.Add(__BuildControl__control1066());
            page.Controls.Add(__BuildControlCompareScreenPasswordVisibility());
            page.Controls.Add(__BuildControl__control1071());
            page.Controls.Add(__BuildControlShowEmailPermalinks());
            page.Controls.Add(__BuildControl__control1075());
            page.Controls.Add(BuildPreventPersonalGeneratorPolicy());
            page.Controls.Add(BuildPasswordOptionsEndText());

            return page;
        }

        /// <summary>The generator policy choice: the Yes item __BuildControl__control1077, then No.</summary>
        private RadioButtonList BuildPreventPersonalGeneratorPolicy()
        {
            RadioButtonList list = new RadioButtonList();
            PreventPersonalGeneratorPolicy = list;
            list.ID = "PreventPersonalGeneratorPolicy";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.Items.Add(__BuildControl__control1077());
            // The value "False" matches the No item of the other Yes/No lists.
            list.Items.Add(new ListItem("No", "False"));
            return list;
        }

        private LiteralControl BuildPasswordOptionsEndText()
        {
            return new LiteralControl("\r\n\r\n                        <br /><br />\r\n                    </div>\r\n\r\n                ");
        }

        /// <summary>
        /// Opens the padded div, the Syslog fieldset and its table, which the later texts close in turn.
        /// </summary>
        private LiteralControl BuildProxyServerText1()
        {
            return new LiteralControl("\r\n                    <div style=\"padding: 10px;\">\r\n                        <br />\r\n                        Please specify the Syslog server that audit records are sent to, and the proxy server used for outbound web requests.\r\n                        <br /><br />\r\n                        <fieldset style=\"height: 100%;\">\r\n                        <legend class=\"title\">Syslog Server</legend>\r\n                            <table>\r\n                                <tr>\r\n                                    <td style=\"height: 25px; width: 140px;\">Syslog Server:</td>\r\n                                    <td style=\"height: 25px;\">");
        }

        private TextBox BuildSyslogServer()
        {
            // The Syslog host box is 460 pixels wide. The port box below is 60 and the date format
            // box 200, sized to what each field holds.
            return SyslogServer = BuildTextBox("SyslogServer", 460);
        }

        private LiteralControl BuildProxyServerText2()
        {
            return new LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"height: 25px;\">Syslog Port:</td>\r\n                                    <td style=\"height: 25px;\">");
        }

        private TextBox BuildSyslogServerPort()
        {
            // A plain text box, so the port arrives as a string.
            return SyslogServerPort = BuildTextBox("SyslogServerPort", 60);
        }

        private LiteralControl BuildProxyServerText3()
        {
            return new LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"height: 25px; vertical-align: top;\">Date Format:</td>\r\n                                    <td style=\"height: 25px;\">");
        }

        private TextBox BuildSyslogDateFormat()
        {
            return SyslogDateFormat = BuildTextBox("SyslogDateFormat", 200);
        }

        private LiteralControl BuildProxyServerText4()
        {
            // A space between the date format box and the example link.
            return new LiteralControl(" ");
        }

        private LinkButton BuildSyslogFormatButton()
        {
            LinkButton button = new LinkButton();
            SyslogFormatButton = button;
            button.ID = "SyslogFormatButton";
            button.CssClass = "stLink2";
            // Validators are skipped on this click, so it posts back even when other fields on the
            // page would fail validation.
            button.CausesValidation = false;
            button.Text = "Date Format Example";
            return button;
        }

        private LiteralControl BuildProxyServerText5()
        {
            // Breaks the line, so SysLogDateExample shows under the date format box and its link.
            return new LiteralControl("<br />");
        }

        private Label BuildSysLogDateExample()
        {
            Label label = new Label();
            SysLogDateExample = label;
            label.ID = "SysLogDateExample";
            // Built with no text, so it renders empty until its Text is set.
            return label;
        }

        private LiteralControl BuildProxyServerText6()
        {
            return new LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"height: 25px;\">Send over UDP:</td>\r\n                                    <td style=\"height: 25px;\">");
        }

        private RadioButtonList BuildSyslogUDP()
        {
            return SyslogUDP = BuildYesNoList("SyslogUDP");
        }

        private LiteralControl BuildProxyServerText7()
        {
            // Closes the Syslog table and fieldset and opens the Proxy Server fieldset. Its intro
            // ends with a non-breaking space, so Image17 sits on the same line.
            return new LiteralControl("</td>\r\n                                </tr>\r\n                            </table>\r\n                        </fieldset>\r\n\r\n                        <br />\r\n\r\n                        <fieldset style=\"height: 100%;\">\r\n                        <legend class=\"title\">Proxy Server</legend>\r\n                            The proxy server that outbound web requests go through&nbsp;");
        }

        private Image BuildImage17()
        {
            return Image17 = BuildInfoImage("Image17", "Leave the proxy server blank when the web server reaches the Internet directly.");
        }

        private LiteralControl BuildProxyServerText8()
        {
            // Two breaks after the icon, then the proxy table opens. Its label cell is 140 pixels
            // wide like the Syslog table's, so the two tables' columns line up.
            return new LiteralControl("\r\n                            <br /><br />\r\n                            <table>\r\n                                <tr>\r\n                                    <td style=\"height: 25px; width: 140px;\">Proxy Server:</td>\r\n                                    <td style=\"height: 25px;\">");
        }

        private TextBox BuildProxyServer()
        {
            return ProxyServer = BuildTextBox("ProxyServer", 460);
        }

        private LiteralControl BuildProxyServerText9()
        {
            return new LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"height: 25px;\">User Name:</td>\r\n                                    <td style=\"height: 25px;\">");
        }

        private TextBox BuildProxyUserName()
        {
            return ProxyUserName = BuildTextBox("ProxyUserName", 460);
        }

        private LiteralControl BuildProxyServerText10()
        {
            return new LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"height: 25px;\">Password:</td>\r\n                                    <td style=\"height: 25px;\">");
        }

        private TextBox BuildProxyPassword()
        {
            TextBox textBox = BuildTextBox("ProxyPassword", 460);
            ProxyPassword = textBox;
            // In password mode the TextBox renders an input of type password and does not write
            // its Text back into the page. A value set on the server therefore does not show in
            // the box, and the box comes back empty after every postback.
            textBox.TextMode = TextBoxMode.Password;
            return textBox;
        }

        private LiteralControl BuildProxyServerText11()
        {
            // This space is only a text node, which previousElementSibling skips in the script of
            // VisibilityButton, so the script still reaches the password input.
            return new LiteralControl(" ");
        }

        /// <summary>Shows or hides the typed proxy password in the browser.</summary>
        private Image BuildVisibilityButton()
        {
            Image image = BuildInfoImage("VisibilityButton", "Show or hide the password");
            VisibilityButton = image;
            // Replaces the comment icon that BuildInfoImage set. The tool tip stays.
            image.ImageUrl = "~/images/visibility-16.png";
            // previousElementSibling skips text nodes, so with only the space literal between them
            // it finds the ProxyPassword input. Placing any element between the two would make the
            // click toggle that element instead. Each click swaps the type: the first click turns
            // password into text, and the next turns it back.
            image.Attributes["onclick"] = "var p = this.previousElementSibling; p.type = p.type == 'password' ? 'text' : 'password';";
            return image;
        }

        private LiteralControl BuildProxyServerText12()
        {
            // Closes the proxy table and fieldset and opens the X-Forwarded-For fieldset, whose
            // text box follows.
            return new LiteralControl("</td>\r\n                                </tr>\r\n                            </table>\r\n                        </fieldset>\r\n\r\n                        <br />\r\n\r\n                        <fieldset style=\"height: 100%;\">\r\n                        <legend class=\"title\">X-Forwarded-For</legend>\r\n                            The addresses of the proxies and load balancers whose X-Forwarded-For header is trusted, one on each line:\r\n                            <br /><br />\r\n                            ");
        }

        private TextBox BuildXForwardedAddresses()
        {
            TextBox textBox = BuildTextBox("XForwardedAddresses", 460);
            XForwardedAddresses = textBox;
            // MultiLine renders a textarea four rows high, so each address can go on its own line
            // as the text above asks.
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Rows = 4;
            return textBox;
        }

        /// <summary>
        /// Closes the X-Forwarded-For fieldset and the padded div.
        /// </summary>
        private LiteralControl BuildProxyServerText13()
        {
            return new LiteralControl("\r\n                        </fieldset>\r\n                        <br />\r\n                    </div>\r\n                ");
        }

        /// <summary>
        /// The User Acceptance Policy tab: __BuildControl__control1225 opens it, then its option, then
        /// the text that closes what 1225 opened.
        /// </summary>
        private RadPageView BuildUserAcceptancePolicyPage()
        {
            RadPageView page = new RadPageView();
            UserAcceptancePolicyPage = page;
            page.ID = "UserAcceptancePolicyPage";

            page.Controls.Add(__BuildControl__control1225());
            // The field is assigned inside the call, so it holds the same list that is added to
            // the page.
            page.Controls.Add(UserAcceptancePolicyOption = BuildYesNoList("UserAcceptancePolicyOption"));
            page.Controls.Add(BuildUserAcceptancePolicyEndText());

            return page;
        }

        private LiteralControl BuildUserAcceptancePolicyEndText()
        {
            // Closes, in order, the cell, row and table that hold the option, then the div. This
            // is the last element of the tab.
            return new LiteralControl("\r\n                    </td>\r\n                    </tr>\r\n                    </table>\r\n                    <br />\r\n                    </div>\r\n                ");
        }
    }
}
