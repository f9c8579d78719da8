using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace ASP
{
    public partial class admin_systemsettings_default_aspx : global::admin_systemsettings_default
    {
        /// <summary>
        /// Builds the proxy server tab. The literal text controls and the input controls are
        /// interleaved, so the order of the Add calls is the order of the markup. Moving one call
        /// shifts its field into another part of the surrounding HTML.
        /// </summary>
        private RadPageView BuildProxyServerPage()
        {
            RadPageView page = new RadPageView();
            // The field is assigned before the ID and children are set, so code behind can reach
            // the view by this member.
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

        /// <summary>
        /// Closing comment for the proxy tab and opening comment for this tab. Its position among
        /// the siblings decides where the boundary falls in the rendered HTML.
        /// </summary>
        private LiteralControl BuildSelfDestructTabStartText()
        {
            return new LiteralControl("\r\n                <!-- End of Proxy Server Tab -->\r\n                \r\n                <!-- Beginning of Self Destruct Messages Tab -->\r\n                ");
        }

        private LiteralControl BuildSelfDestructInstallText()
        {
            // Opens a div and a fieldset that stay open here. They are closed by the text from
            // BuildSelfDestructSettingsText, so the two must be added in that order with the
            // buttons between them.
            return new LiteralControl("\r\n                    <div style=\"padding: 10px;\">\r\n                        <br />\r\n                        Please specify settings below as appropriate for the Self Destruct Message Site.\r\n                        <br /><br />\r\n                         <fieldset style=\"height: 100%;\">\r\n                        <legend class=\"title\">Self Destruct Site Installation Instructions</legend>\r\n \r\n                            By default, you do not need to install the Self Destruct Message site, as it is accessible as part of an \"embedded\" URL within your main Passwordstate web site i.e. with /selfdestruct appended to the end of your URL.\r\n                            <br /><br />\r\n                            If you would however like to install this site separately, in your DMZ as an example, you can use the buttons below for this - all data from the Passwordstate web site is pushed to the Self Destruct site, and the Self Destruct site does not need access back to Passwordstate.\r\n                            <br /><br />\r\n                             <img src=\"/images/red-info-16.png\" />Note: If you are also using the High Availbility module of Passwordstate, then it is important you install the Self Destruct Message site separately, otherwise users may be presented with a screen which says the \"message could not be found.\"\r\n                             <br /><br />\r\n                             ");
        }

        private LinkButton BuildSelfDestructManualButton()
        {
            LinkButton button = new LinkButton();
            SelfDestructManualButton = button;
            button.ID = "SelfDestructManualButton";
            button.CssClass = "stLink2";
            // CausesValidation is off so the download runs even when required fields elsewhere on
            // the form are empty.
            button.CausesValidation = false;
            // The click runs a client script first. Any postback then depends on what that script
            // returns, which is not shown here.
            button.OnClientClick = "DownloadSelfDestructInstructions();";
            button.Text = "Self Destruct Install Guide";
            return button;
        }

        private LiteralControl BuildSelfDestructButtonSpacerText()
        {
            // A single space that keeps the two link buttons from rendering side by side with no
            // gap.
            return new LiteralControl(" ");
        }

        private LinkButton BuildDownloadSelfDestructButton()
        {
            LinkButton button = new LinkButton();
            DownloadSelfDestructButton = button;
            button.ID = "DownloadSelfDestructButton";
            button.CssClass = "stLink2";
            button.CausesValidation = false;
            button.OnClientClick = "DownloadSelfDestructInstaller();";
            button.Text = "Download Self Destruct Installer";
            return button;
        }

        private LiteralControl BuildSelfDestructSettingsText()
        {
            // Closes the installation fieldset and opens the settings fieldset, which stays open
            // until BuildSelfDestructLogoText closes it.
            return new LiteralControl(" \r\n                             <br /><br />                       \r\n                        </fieldset>\r\n\r\n                        <br />                                              \r\n\r\n                        <fieldset style=\"height: 100%;\">                      \r\n                        <legend class=\"title\">Self Destruct Settings</legend>\r\n                            Please specify the URL for your Self Destruct Message site, and the encryption key to be used so messages can be read.                    \r\n                            <br /><br />\r\n\r\n                            <strong>Enforce the use of Passphrase protection for every Self Destruct Message sent:</strong><br />\r\n                             ");
        }

        /// <summary>
        /// Adds "True" and then "False" in that order, so Yes is index 0 and No is index 1. The
        /// values are the strings that bool.Parse and Boolean.ToString produce.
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
            list.RepeatDirection = RepeatDirection.Horizontal;
            // No item is preselected here, so the list starts with neither choice until a value is
            // assigned to it.
            AddYesNoItems(list.Items);
            return list;
        }

        private LiteralControl BuildSeePassphraseText()
        {
            return new LiteralControl("\r\n                    \r\n                    <br />\r\n                            <strong>Allow users to see the value of Passphrases when composing Self Destruct Messages:</strong><br />\r\n                             ");
        }

        /// <summary>
        /// The misspelt "Phassphrase" is part of the control ID and the field name. Renaming it
        /// changes the client ID that scripts or code behind look up.
        /// </summary>
        private RadioButtonList BuildSelfDestructSeePhassphrase()
        {
            RadioButtonList list = new RadioButtonList();
            SelfDestructSeePhassphrase = list;
            list.ID = "SelfDestructSeePhassphrase";
            list.RepeatDirection = RepeatDirection.Horizontal;
            AddYesNoItems(list.Items);
            return list;
        }

        private LiteralControl BuildSendPermissionsText()
        {
            return new LiteralControl("\r\n\r\n                            <br />\r\n\r\n                        <strong>Specify which users are allowed to use the 'Send Self Destruct Message' Actions menu item for Password records:</strong>\r\n                            <br /><br />\r\n                            ");
        }

        private LinkButton BuildSendSelfDestructMessagesButton()
        {
            LinkButton button = new LinkButton();
            SendSelfDestructMessagesButton = button;
            button.ID = "SendSelfDestructMessagesButton";
            button.CssClass = "stLink2";
            button.Text = "Send Self Destruct Message Permissions";
            // Validation is skipped so the permissions page can open while required fields such as
            // the encryption key are blank.
            button.CausesValidation = false;
            return button;
        }

        private LiteralControl BuildDefaultPassphraseRowText()
        {
            // Opens a table and its first row and cell. Later literals fill and close these, so
            // the sequence through BuildSelfDestructLogoText has to stay unbroken.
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
            return new LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"height: 25px; vertical-align: top;\">");
        }

        private TextBox BuildSelfDestructDefaultPassphrase()
        {
            TextBox textBox = new TextBox();
            SelfDestructDefaultPassphrase = textBox;
            textBox.ID = "SelfDestructDefaultPassphrase";
            // The fixed 460 pixel width matches the URL and key boxes so the three inputs line up.
            textBox.Width = new Unit(460, UnitType.Pixel);
            return textBox;
        }

        private LiteralControl BuildSiteUrlRowText()
        {
            // Closes the passphrase row and opens the URL row. The label cell here is 120px wide,
            // while the passphrase row uses 140px.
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
            // MaxLength caps browser input at 100 characters. It is not checked again on the
            // server in the code shown here.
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
            // The asterisk marks the key as required.
            return new LiteralControl("<span class=\"requiredField\">*</span>\r\n                                    </td>\r\n                                    <td style=\"height: 35px; vertical-align: top;\">");
        }

        private TextBox BuildSelfDestructEncryptionKey()
        {
            TextBox textBox = new TextBox();
            SelfDestructEncryptionKey = textBox;
            textBox.ID = "SelfDestructEncryptionKey";
            textBox.Width = new Unit(460, UnitType.Pixel);
            // No MaxLength is set, so any key length can be entered.
            return textBox;
        }

        private LiteralControl BuildEncryptionKeySpacerText()
        {
            return new LiteralControl(" ");
        }

        private LinkButton BuildGenerateNewSelfDestructKeyButton()
        {
            LinkButton button = new LinkButton();
            GenerateNewSelfDestructKeyButton = button;
            button.ID = "GenerateNewSelfDestructKeyButton";
            button.CssClass = "stLink2";
            // Validation is skipped so a new key can be generated even while the key box is empty.
            button.CausesValidation = false;
            button.Text = "Generate New Key";
            return button;
        }

        private LiteralControl BuildSelfDestructLogoText()
        {
            // Closes the table and the settings fieldset, then adds the logo fieldset and opens
            // the styling fieldset, which is left open for controls added after this one.
            return new LiteralControl("\r\n                                    <br />\r\n                                    <strong>Warning:</strong> Changing this key will also require you to change the 'Web.config' file in the Self Destruct Message site's folder.<br />\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n\r\n                             </fieldset>\r\n\r\n                        <br />\r\n                        \r\n                        <fieldset style=\"height: 100%;\">\r\n                        <legend class=\"title\">Self Destruct Site Logo</legend>\r\n \r\n                            If you would like to use your own Logo for the Self Destruct Message site, you can manually copy across a new file to one of the paths below - the file needs to be called logo.png and the recommended dimensions are 360W x 75H.\r\n                            <br /><br />\r\n                            <strong>Embedded Site:</strong> If you are using the embedded Self Destruct Site within your Passwordstate folder, you can copy the file to 'c:\\inetpub\\passwordstate\\selfdestruct\\content\\assets\\images' <br />\r\n                            <strong>Separate Site:</strong> If you have installed the Self Destruct Message site separately, you can copy the file to 'c:\\inetpub\\passwordstateselfdestruct\\content\\assets\\images' <br /><br />\r\n                                                    \r\n                        </fieldset>\r\n\r\n                        <br />\r\n\r\n                        <fieldset style=\"height: 100%;\">\r\n                        <legend class=\"title\">Color Scheme, Background Image & Custom CSS</legend>\r\n                              Please select the color scheme and background image you would like to show on the Self Destruct Message Site.                    \r\n                            <br /><br />\r\n                            If you would like to customize certain CSS for the Self Destruct site, you can by creating a file called <strong>custom.css</strong> and placing it in the <strong>/content/assets/css/global</strong> folder within your Self Destruct folder. \r\n                            You may also need to include the '!important' rule on your css styling, so they take precedence over existing styling in the Self Destruct Site. \r\n\r\n                            <br /><br />\r\n                             ");
        }
    }
}
