<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="ASP.admin_systemsettings_default_aspx" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%-- Head placeholder --%>
<asp:Content ID="Content4" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
 
<asp:Content ID="Content2" ContentPlaceHolderID="Content" runat="Server">

    <!-- Panels -->
    <div style="width: 1200px; height: 815px; overflow: auto;">

    <telerik:RadAjaxPanel ID="PageContentHolder" Width="100%" Height="100%" runat="server" CssClass="mainPanel">

             <telerik:RadToolBar ID="RadToolBar1" runat="server" />

             <asp:Image ID="Image2" runat="server" ImageUrl="~/Ticon/imageError.jpg" visible="false"/>


            <telerik:RadTabStrip ID="SettingsMenu" SelectedIndex="0" MultiPageID="SettingsMultiPage" ClientIDMode="AutoID" runat="server">
               <Tabs>
                    <telerik:RadTab Text="Preferences" Value="settings_Preferences" runat="server"></telerik:RadTab>
                    <telerik:RadTab Text="Login Options" Value="settings_LoginOptions" runat="server"></telerik:RadTab>
                    <telerik:RadTab Text="Password Options" Value="settings_PasswordOptions" runat="server"></telerik:RadTab>
                    <telerik:RadTab Text="Brand Package" Value="settings_BrandPackage" runat="server"></telerik:RadTab>
                    <telerik:RadTab Text="Risks & UC&amp;SF Portrait" Value="settings_Portrait" Visible="False" runat="server"></telerik:RadTab>
               </Tabs>
           </telerik:RadTabStrip>

           <telerik:RadMultiPage ID="SettingsMultiPage" SelectedIndex="0" runat="server">
                <telerik:RadPageView ID="RadPageView1" runat="server">

                   <asp:Panel ID="Panel1" runat="server" Width="100%" Height="100%">
                            <table style="width: 100%">
                              <tr>
                                <td align="left" class="style3">
                                    &nbsp;Select File Browser</td>
                                <td align="left" class="style6">
                                </td>
                                    <td align="left" class="style2">
                                        <telerik:RadComboBox ID="RadComboFileBrowsers" runat="server"> 
                                        <Items>
                                            <telerik:RadComboBoxItem runat="server" 
                                                Text="Native Browser" Value="0" 
                                                Selected="True" />
                                        </Items>
                                        </telerik:RadComboBox>
                                    </td>
                                           <td align="left" class="style3">
                                               Header Background</td>
                                           <td align="left" class="style6">
                                               <asp:HyperLink ID="BackgroundImage" runat="server" Target="_blank">
                                                                           <asp:Image ID="BackgroundImage2" runat="server" BorderStyle="None" 
                                                       BorderWidth="0" Height="20" Width="35" /></asp:HyperLink>
                                               &nbsp;<asp:Label ID="lblBG" runat="server" Height="10" Width="10"></asp:Label>
                                               <asp:LinkButton ID="Lnkbtnchangebkgimg" runat="server" 
                                                   CausesValidation="False">Change</asp:LinkButton>
                                           </td>
                                           <td align="left" class="style2">
                                               <asp:HiddenField ID="BackgroundChanged" runat="server" />
                                               <asp:HiddenField ID="SysDetailsId" runat="server" />
                                               <asp:HiddenField ID="hdn_OpenTab" runat="server" />
                                           </td>
                              </tr>
                                <tr>
                                    <td align="left" class="style3">
                                        &nbsp;Questions per Page</td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                        <telerik:RadComboBox ID="RadComboQPerPage" runat="server">
                                        <Items>
                                            <telerik:RadComboBoxItem runat="server" Text="15" Value="15" />
                                        <telerik:RadComboBoxItem runat="server" Text="20" Value="20" />
                                        <telerik:RadComboBoxItem runat="server" Text="25" Value="25" />
                                        <telerik:RadComboBoxItem runat="server" Text="30" Value="30" />
                                        <telerik:RadComboBoxItem runat="server" Text="35" Value="35" />
                                        <telerik:RadComboBoxItem runat="server" Text="40" Value="40" />
                                        <telerik:RadComboBoxItem runat="server" Text="45" Value="45" />
                                        <telerik:RadComboBoxItem runat="server" Text="50" Value="50" />
                                        </Items>
                                        </telerik:RadComboBox>
                                    </td>
                                    <td align="left" class="style3">
                                        Title Bar Logo</td>
                                    <td align="left" class="style6">
                                    
                                               <asp:HyperLink ID="TitleLogoLink" runat="server">
                                                <asp:Image ID="TitleLogoImage" runat="server" BorderStyle="None" 
                                                    BorderWidth="0" />
                                               </asp:HyperLink>
                                         <asp:Label ID="Lbltilelogoimage" runat="server" Height="18" Width="80"></asp:Label>
                                          <asp:LinkButton ID="Lnktileimagechange" runat="server" 
                                                   CausesValidation="False">Change</asp:LinkButton>
                                    </td>
                                    <td align="left" class="style2">
                                    </td>
                                </tr>
                                <tr>
                                    <td align="left" class="style3">
                                        &nbsp;Reports</td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                        <telerik:RadComboBox ID="RadComboReports" runat="server">
                                        <Items>
                                            <telerik:RadComboBoxItem runat="server" Selected="True" Text="Yes" Value="0" />
                                            <telerik:RadComboBoxItem runat="server" Text="No" Value="1" />
                                        </Items>
                                        </telerik:RadComboBox>
                                    </td>
                                    <td align="left" class="style3">
                                        Mobile Launch Logo</td>
                                    <td align="left" class="style6">
                                  
                                              <asp:HyperLink ID="MobileLogoLink" runat="server">
                                                <asp:Image ID="MobileLogoImage" runat="server" BorderStyle="None" 
                                                    BorderWidth="0" />
                                               </asp:HyperLink>
                                               &nbsp;<asp:LinkButton ID="LinkMobilelogo" runat="server" 
                                                   CausesValidation="False">Change</asp:LinkButton>
                                    </td>
                                    <td align="left" class="style2">
                                    </td>
                                </tr>
                                <tr>
                                    <td align="left" class="style3">
                                        &nbsp;Out of Memory</td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                        <telerik:RadComboBox ID="RadComboDataOut" runat="server">
                                        <Items>
                                            <telerik:RadComboBoxItem runat="server" Selected="True" 
                                                Text="Discard Changes" Value="Discard Changes" />
                                            <telerik:RadComboBoxItem runat="server" Text="Hold Changes" 
                                                Value="Hold Changes" />
                                        </Items>
                                        </telerik:RadComboBox>
                                    </td>
                                    <td align="left" class="style3">
                                        Dialog Logo</td>
                                    <td align="left" class="style6">
                                        
                                               <asp:HyperLink ID="DialogLogoLink" runat="server">
                                                <asp:Image ID="DialogLogoImage" runat="server" BorderStyle="None" 
                                                    BorderWidth="0" />
                                               </asp:HyperLink>
                                         &nbsp;<asp:LinkButton ID="Lnkdialogchange" runat="server" 
                                                   CausesValidation="False">Change</asp:LinkButton>
                                    </td>
                                    <td align="left" class="style2">
                                    </td>
                                </tr>
                                <tr>
                                    <td align="left" class="style3">
                                        &nbsp;User Lockout Time</td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                        <asp:TextBox ID="txtUserlockout" runat="server" Width="150px"></asp:TextBox>
                                    </td>
                                    <td align="left" class="style3">
                                        Primary Background</td>
                                    <td align="left" class="style6">
                                        <telerik:RadColorPicker ID="ThirdBackgroundColor" runat="server" 
                                            ShowIcon="True" Height="22px" Width="60px">
                                        <Presets ColorPickerRenderMode="Basic">
                                            <telerik:ColorPickerBasicColor Name="Web 1" Value="000000" />
                                            <telerik:ColorPickerBasicColor Name="Web 2" Value="FF0000" />
                                            <telerik:ColorPickerBasicColor Name="Web 3" Value="0000FF" />
                                            <telerik:ColorPickerBasicColor Name="Web 4" Value="FFFFFF" />
                                        </Presets>
                                        </telerik:RadColorPicker>
                                        </td>
                                    <td align="left" class="style2">
                                        </td>
                                </tr>
                                <tr>
                                    <td align="left" class="style3">
                                        &nbsp;Login Attempts</td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                        <asp:TextBox ID="txtLoginattempts" runat="server" Width="150px"></asp:TextBox>
                                    </td>
                                    <td align="left" class="style3">
                                        Secondary Background</td>
                                    <td align="left" class="style6">
                                <telerik:RadColorPicker ID="TabFillColor" runat="server"  ShowIcon="true" 
                                     Height="22px" Width="60px">
                                    <Presets ColorPickerRenderMode="Basic">
                                        <telerik:ColorPickerBasicColor Name="Web 1" Value="#000000" />
                                        <telerik:ColorPickerBasicColor Name="Web 2" Value="#FF0000" />
                                        <telerik:ColorPickerBasicColor Name="Web 3" Value="#0000FF" />
                                        <telerik:ColorPickerBasicColor Name="Web 4" Value="#FFFFFF" />
                                    </Presets>
                                </telerik:RadColorPicker>
                                                                            </td>
                                    <td align="left" class="style2">
                                        </td>
                                </tr>
                                <tr>
                                    <td align="left" class="style3">
                                        &nbsp;Redirect to URL</td>
                                    <td align="left" class="style6">Example:&nbsp; http://www.google.com/</td>
                                    <td align="left" class="style2">
                                        <asp:TextBox ID="NewLoginAlertURL" runat="server" TextMode="MultiLine" 
                                            style="height: 20px; width: 201px"></asp:TextBox>
                                    </td>
                                    <td align="left" class="style3">
                                    </td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                        &nbsp;</td>
                                </tr>
                                <tr>
                                    <td align="left" class="style3">
                                    </td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                        </td>
                                    <td align="left" class="style3">
                                        &nbsp;</td>
                                    <td align="left" class="style6">
                                        Hyperlink</td>
                                    <td align="left" class="style2">
                                        <telerik:RadColorPicker ID="TextboxHyperlinkColor" runat="server" 
                                            ShowIcon="true" Height="22px" Width="60px">
                                            <Presets ColorPickerRenderMode="Basic">
                                                <telerik:ColorPickerBasicColor Name="Web 1" Value="000000" />
                                                <telerik:ColorPickerBasicColor Name="Web 2" Value="FF0000" />
                                                <telerik:ColorPickerBasicColor Name="Web 3" Value="0000FF" />
                                                <telerik:ColorPickerBasicColor Name="Web 4" Value="FFFFFF" />
                                            </Presets>
                                        </telerik:RadColorPicker>
                                        </td>
                                </tr>
                                <tr>
                                    <td align="left" class="style3">
                                        &nbsp;Fiscal Information</td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                        <telerik:RadComboBox ID="RadComboFiscals" runat="server">
                                        <Items>
                                            <telerik:RadComboBoxItem runat="server" Text="Hide" Value="Hide" />
                                            <telerik:RadComboBoxItem runat="server" Text="Show" Value="Show" />
                                        </Items>
                                        </telerik:RadComboBox>
                                    </td>
                                    <td align="left" class="style3">
                                        Archive Date</td>
                                    <td align="left" class="style6">
                                        <telerik:RadDateInput ID="RadDateInput1" runat="server" Width="150px" />
                                    </td>
                                    <td align="left" class="style2">
                                    </td>
                                </tr>
                                <tr>
                                    <td align="left" class="style3">
                                        &nbsp;Publish To</td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                        <asp:Label ID="PublishTo" runat="server"></asp:Label>
                                    </td>
                                    <td align="left" class="style3">
                                        <asp:Label ID="lblVersion" runat="server"></asp:Label>
                                    </td>
                                    <td align="left" class="style6">
                                    </td>
                                    <td align="left" class="style2">
                                    </td>
                                </tr>
                            </table>
                   </asp:Panel>
                        </telerik:RadPageView>

                <telerik:RadPageView ID="RadPageView2" runat="server">

                    <asp:Panel ID="Panel2" runat="server" Width="100%" Height="100%">
                      <table style="width: 100%">
                        <tr>
                          <td align="left" class="style51">
                          </td>
                          <td align="left" class="style52">
                          </td>
                          <td align="left" class="style55">

                                        <asp:CheckBox ID="chkboxprimlog" runat="server" 
                                            Text="Lock User After Last Invalid Password" />
                          
                          </td>
                          <td align="left" class="style53">
                                        <asp:CheckBox ID="chkboxinactivelog" runat="server" 
                                            Text="Lock User Notification" />
                          </td>
                          <td align="left" class="style56">
                              <asp:CheckBox ID="ShowGoalsBasedOnActualResults" 
                                            runat="server" 
                                  Text="Show User Goals based on Actual Results" />
                          </td>
                   
                        </tr>
                         <tr>
                          <td align="left" class="style51">
                                    &nbsp;</td>
                          <td align="left" class="style52">
                                    </td>
                          <td align="left" class="style55">
                          </td>
                          <td align="left" class="style53">
                          </td>
                          <td align="left" class="style56">
                              <asp:CheckBox ID="ShowAdminFileToUsers" runat="server" /> 
                             Make Admin File available for Export and Import</td>
                        </tr>
                          <tr>
                          <td align="left" class="style51">
                          </td>
                          <td align="left" class="style52">

                                        &nbsp;</td>
                          <td align="left" class="style55">

                                        &nbsp;</td>
                          <td align="left" class="style53">
                                        &nbsp;</td>
                          <td align="left" class="style56">
                              <asp:CheckBox ID="SuppressRptNotificationsToApprover" runat="server" 
                                  Text="Suppress Report Notifications to Approvers" />
                          </td>
                   
                        </tr>
                          <tr>
                          <td align="left" class="style51">
                              <asp:Label ID="PrivilegedSessionExpiresLabel" runat="server" 
                                  Text="Privileged Session Expires (minutes)"></asp:Label>
                          </td>
                          <td align="left" class="style52">
                              <asp:TextBox ID="PrivilegedSessionExpires" runat="server" Width="100px"></asp:TextBox>
                              <asp:Image ID="PrivilegedSessionExpiresInfoImage" runat="server" ImageUrl="~/images/comment.png" 
                                  ToolTip="Minutes after which a privileged session ends and must be started again." />
                          </td>
                          <td align="left" class="style55">
                          </td>
                          <td align="left" class="style53">
                          </td>
                          <td align="left" class="style56">
                          </td>
                        </tr>
                      </table>
                    </asp:Panel>

                </telerik:RadPageView>

                 <telerik:RadPageView ID="RadPageView3" runat="server">

                    <asp:Panel ID="Panel3" runat="server" Width="100%" Height="100%">
                      <table style="width: 100%">
                        <tr>
                          <td align="left" class="style51">
                          </td>
                          <td align="left" class="style52">
                          </td>
                          <td align="left" class="style49">
                              Password Length</td>
                          <td align="left" class="style50">
                              <asp:TextBox ID="txtPasswordMinLength" runat="server" Width="100px"></asp:TextBox>
                          </td>
                          <td align="left" class="style58">
                              <asp:CheckBox ID="chkalphareq" runat="server" 
                                  Text="Alphabetical (uppercase &amp; lowercase)" />
                          </td>
                          <td align="left" class="style6">
                          </td>
                          <td align="left" class="style2">
                          </td>
                        </tr>
                        <tr>
                          <td align="left" class="style51">
                              Password Reuse Limit</td>
                          <td align="left" class="style52">
                              </td>
                          <td align="left" class="style49">
                              <asp:TextBox ID="txtreusedpwds" runat="server" Width="100px"></asp:TextBox>
                          </td>
                          <td align="left" class="style54">
                                        <asp:CheckBox ID="chknumeric" runat="server" Text="Numeric (0-9)" />
                          </td>
                          <td align="left" class="style6">
                                        </td>
                          <td align="left" class="style2">
                                    </td>
                        </tr>
                         <tr>
                          <td align="left" class="style51">
                                    Password Life</td>
                          <td align="left" class="style52">
                              </td>
                          <td align="left" class="style49">
                                        <asp:TextBox ID="txtPasswordlife" runat="server" Width="100px"></asp:TextBox>
                          </td>
                          <td align="left" class="style54">
                                        <asp:CheckBox ID="chkalphanumeric" runat="server" Text="Alphanumeric" />
                                    </td>
                          <td align="left" class="style6">
                          </td>
                          <td align="left" class="style2">
                          </td>
                        </tr>
                         <tr>
                          <td align="left" class="style51">
                              Number of Reports</td>
                          <td align="left" class="style52">
                              </td>
                          <td align="left" class="style49">
                              <asp:TextBox ID="TextBox1" runat="server" Width="100px"></asp:TextBox>
                          </td>
                          <td align="left" class="style54">
                                        <asp:CheckBox ID="chkspecialchar" runat="server" Text="Special Character" />
                          </td>
                          <td align="left" class="style6">
                              </td>
                          <td align="left" class="style2">
                          </td>
                        </tr>
                         <tr>
                          <td align="left" class="style51">
                                        &nbsp;</td>
                          <td align="left" class="style52">
                                    </td>
                          <td align="left" class="style49">
                                        &nbsp;</td>
                          <td align="left" class="style54">
                                        <asp:CheckBox ID="chkcheckusername" runat="server" 
                                            Text="Does not contain Username *" />
                                    </td>
                          <td align="left" class="style6">
                          </td>
                          <td align="left" class="style2">
                          </td>
                        </tr>
                         <tr>
                          <td align="left" class="style51">
                                        &nbsp;</td>
                          <td align="left" class="style52">
                          </td>
                          <td align="left" class="style49">
                                        &nbsp;</td>
                          <td align="left" class="style54">
                                        <asp:CheckBox ID="TrimFilesCheckBox" runat="server" 
                                            Text="Trim Old Files" />
                                        <asp:LinkButton ID="TrimAllFilesButton" runat="server" CausesValidation="False" 
                                            OnClick="TrimAllFilesButton_Click">Trim All Files</asp:LinkButton>
                                    </td>
                          <td align="left" class="style6">
                          </td>
                          <td align="left" class="style2">
                          </td>
                        </tr>
                         <tr>
                          <td align="left" class="style51">
                          </td>
                          <td align="left" class="style52">
                                        </td>
                          <td align="left" class="style49">
                                        &nbsp;</td>
                          <td align="left" class="style54">
                          </td>
                          <td align="left" class="style6">
                              &nbsp;</td>
                          <td align="left" class="style2">
                                        &nbsp;</td>
                        </tr>
                        </table>
                    </asp:Panel>

                </telerik:RadPageView>

                 <telerik:RadPageView ID="RadPageView4" runat="server">

                    <asp:Panel ID="Panel4" runat="server" Width="100%" Height="100%">
                     <table style="width: 100%">
                         <tr>
                          <td align="left" class="style40">
                              &nbsp;Primary</td>
                          <td align="left" class="style59">
                                                <telerik:RadColorPicker ID="TextboxPrimaryColor" runat="server" 
                                      ShowIcon="True" Height="22px" Width="60px">
                              <Presets ColorPickerRenderMode="Basic">
                                                        <telerik:ColorPickerBasicColor Name="Web 1" Value="000000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 2" Value="FF0000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 3" Value="0000FF" />
                                                        <telerik:ColorPickerBasicColor Name="Web 4" Value="FFFFFF" />
                                                    </Presets>
                                                </telerik:RadColorPicker>
                          </td>
                          <td align="left" class="style41">
                              Primary Navigation</td>
                          <td align="left" class="style39">
                              <telerik:RadColorPicker ID="PrimaryNavColor" runat="server" ShowIcon="True" 
                                  Height="22px" Width="60px">
                                <Presets ColorPickerRenderMode="Basic">
                                                        <telerik:ColorPickerBasicColor Name="Web 1" Value="000000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 2" Value="FF0000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 3" Value="0000FF" />
                                                        <telerik:ColorPickerBasicColor Name="Web 4" Value="FFFFFF" />
                                                    </Presets>
                              </telerik:RadColorPicker>
                                        </td>
                        </tr>
                            <tr>
                          <td align="left" class="style40">
                              &nbsp;Secondary</td>
                          <td align="left" class="style59">
                              <telerik:RadColorPicker ID="TextboxSecondaryColor" runat="server" ShowIcon="True" 
                                  Height="22px" Width="60px">
                                <Presets ColorPickerRenderMode="Basic">
                                                        <telerik:ColorPickerBasicColor Name="Web 1" Value="000000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 2" Value="FF0000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 3" Value="0000FF" />
                                                        <telerik:ColorPickerBasicColor Name="Web 4" Value="FFFFFF" />
                                                    </Presets>
                              </telerik:RadColorPicker>
                          </td>
                          <td align="left" class="style41">
                              Secondary Navigation</td>
                          <td align="left" class="style39">
                              <telerik:RadColorPicker ID="TextNavColor" runat="server" ShowIcon="True" 
                                  Height="22px" Width="60px">
                                  <Presets ColorPickerRenderMode="Basic">
                                                        <telerik:ColorPickerBasicColor Name="Web 1" Value="000000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 2" Value="FF0000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 3" Value="0000FF" />
                                                        <telerik:ColorPickerBasicColor Name="Web 4" Value="FFFFFF" />
                                                    </Presets>
                              </telerik:RadColorPicker>
                                        </td>
                        </tr>
                        <tr>
                          <td align="left" class="style40">
                              </td>
                          <td align="left" class="style59">
                                        </td>
                          <td align="left" class="style41">
                              </td>
                          <td align="left" class="style39">
                                        </td>
                        </tr>
                         <tr>
                          <td align="left" class="style40">
                              &nbsp;<a href="colors.htm">Text</a></td>
                          <td align="left" class="style59">
                              <telerik:RadColorPicker ID="TextboxTextColor" runat="server" ShowIcon="True" 
                                  Height="22px" Width="60px">
                                <Presets ColorPickerRenderMode="Basic">
                                                        <telerik:ColorPickerBasicColor Name="Web 1" Value="000000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 2" Value="FF0000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 3" Value="0000FF" />
                                                        <telerik:ColorPickerBasicColor Name="Web 4" Value="FFFFFF" />
                                                    </Presets>
                              </telerik:RadColorPicker>
                          </td>
                          <td align="left" class="style41">
                              Secondary Text</td>
                          <td align="left" class="style39">
                              <telerik:RadColorPicker ID="TextNavColor2" runat="server" ShowIcon="True" 
                                  Height="22px" Width="60px">
                                <Presets ColorPickerRenderMode="Basic">
                                                        <telerik:ColorPickerBasicColor Name="Web 1" Value="#000000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 2" Value="#FF0000" />
                                                        <telerik:ColorPickerBasicColor Name="Web 3" Value="#0000FF" />
                                                        <telerik:ColorPickerBasicColor Name="Web 4" Value="#FFFFFF" />
                                                    </Presets>
                              </telerik:RadColorPicker>
                                        </td>
                        </tr>
                        </table>
                    </asp:Panel>

                </telerik:RadPageView>

                 <telerik:RadPageView ID="RadPageView5" runat="server">

                    <asp:Panel ID="Panel5" runat="server" Width="100%" Height="100%">
                      <table width="100%">
                         <tr>
                          <td style="width: 232px" align="left">
                              Static Background Header</td>
                          <td style="width: 68px" align="left">
                                        <asp:HyperLink ID="BackgroundLink" runat="server">Current Image</asp:HyperLink>
                                    </td>
                          <td align="left">
                              <asp:LinkButton ID="LinkButton3" runat="server" onclientclick="PopUpShowing=true;StatImg=true;">Change Image</asp:LinkButton>
                          </td>
                        </tr>
                         <tr>
                          <td style="width: 232px" align="left">
                              Dynamic Background but these can be random</td>
                          <td style="width: 68px" align="left">
                          </td>
                          <td align="left">
                                           <asp:Label ID="NumberBrandingImagesLabel" runat="server" Text="Number of Branding Images"></asp:Label><br /> 
                                           Retrieve(rand (number_of_clicks)) from...<br /> 
                                           <telerik:RadTextBox ID="NumberBrandingImages" Width="1000px"  runat="server" 
                                                EmptyMessage="File Path..." />
                                       <br /> Calculated by<br /> 
                                       Site Management &gt; Manage Themes &gt; Backgrounds &gt; Add/Remove 
                                       Images<br /> 
                                       Where the number is shown as the total images<br /> 
                                       THe total images will be added to the click handler</td>
                        </tr>
                         <tr>
                          <td style="width: 232px" align="left">
                              Task Page Logo</td>
                          <td style="width: 68px" align="left">
                                    </td>
                          <td align="left">
                              <asp:LinkButton ID="LinkButton4" runat="server" onclientclick="PopUpShowing=true;TitleLogoImg=true;">Change Image</asp:LinkButton>
                          </td>
                        </tr>
                         <tr>
                          <td style="width: 232px" align="left">
                              Dialog Logo</td>
                          <td style="width: 68px" align="left">
                                    </td>
                          <td align="left">
                              <asp:LinkButton ID="LinkButton5" runat="server" onclientclick="PopUpShowing=true;DialogLogoImg=true;">Change Image</asp:LinkButton>
                          </td>
                        </tr>
                         <tr>
                          <td style="width: 232px" align="left">
                              Home Launch Logo on mobile device apps</td>
                          <td style="width: 68px" align="left">
                                    </td>
                          <td align="left">
                              <asp:LinkButton ID="LinkButton6" runat="server" onclientclick="PopUpShowing=true;MobileLogoImg=true;">Change Image</asp:LinkButton>
                          </td>
                      </tr>
                        <tr ID="BrandingImageIndexTr" runat="server">
                          <td align="left">
                              Multi Image Icon</td>
                          <td align="left">
                          </td>
                          <td align="left">
                                       <telerik:RadTextBox ID="BrandingImageIndexText" Width="1000px"  runat="server"></telerik:RadTextBox>
                              <asp:LinkButton ID="LinkButton7" runat="server" CausesValidation="False">Change Image</asp:LinkButton>
                          </td>
                        </tr>
                       
                        <tr ID="FavIconLogoTr" runat="server">
                          <td align="left">
                              Browser Icon</td>
                          <td align="left">
                                      
                                        <asp:LinkButton ID="FavIconICOLogo" runat="server" CausesValidation="False" 
                                            Visible="False">Current File</asp:LinkButton>
                          </td>
                          <td align="left">
                               <telerik:RadTextBox ID="FavIconChanged" Width="1000px"  runat="server"></telerik:RadTextBox>
                              <asp:LinkButton ID="LinkButton8" runat="server" CausesValidation="False">Change File</asp:LinkButton>
                                       &nbsp;</td>
                        </tr>
                        <tr>
                          <td align="left">
                              Usage Tracking Graphics</td>
                          <td align="left">

                                      
                                        <asp:Label ID="UsageTrackingLabel" runat="server" 
                                            Text="This site counter"></asp:Label>
                          </td>
                          <td align="left">
                               <telerik:RadTextBox ID="UsageTrackingCode" Width="1000px"  runat="server" TextMode="MultiLine" 
                                                Height="215px"></telerik:RadTextBox>
                           
                          </td>
                        </tr>
                        <tr>
                          <td align="left">
                                      
                                        <asp:HiddenField ID="StatImgChanged" runat="server" />
                                      
                                        <asp:HiddenField ID="HiddenMultiImageIcon" runat="server" />
                          </td>
                          <td align="left">
                                  
                                       <asp:HiddenField ID="HiddenFavIconFileName" runat="server" />
                          </td>
                          <td align="left">
                                      
                                        <asp:Label ID="lblFaviconICO" runat="server" Visible="False"></asp:Label>
                                       <asp:HiddenField ID="HiddenHeaderLogo" runat="server" />
                          </td>
                        </tr>
                        <tr>
                          <td align="left">
                              Resource Center Stylesheet File</td>
                          <td align="left">
                                      
                                        &nbsp;</td>
                          <td align="left">
                               <asp:Label ID="StyleSheetLabel" runat="server" Text="Stylesheet File"></asp:Label>
                               <telerik:RadTextBox ID="BrandingCSSFile" Width="1000px"  runat="server"></telerik:RadTextBox>
                                        <asp:Label ID="lblBrandingCSSFile" runat="server" Visible="False"></asp:Label>
                            
                          </td>
                        </tr>
                        </table>
                    </asp:Panel>

                </telerik:RadPageView>

           </telerik:RadMultiPage>

           <asp:LinkButton ID="SaveButton" runat="server" OnClick="SaveRecord_Click"></asp:LinkButton>

           <asp:LinkButton ID="SaveCloseButton" runat="server" OnClick="SaveClose_Click"></asp:LinkButton>

           <asp:RequiredFieldValidator runat="server" ID="RequiredFieldValidator3" 
               ControlToValidate="RadComboReports" ErrorMessage="Allow Reports is required" 
               SetFocusOnError="False" ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator runat="server" 
               ID="RequiredFieldValidator1" ControlToValidate="TextboxSecondaryColor" 
               ErrorMessage="Secondary is required" SetFocusOnError="False" 
               ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator runat="server" ID="RequiredFieldValidator6" 
               ControlToValidate="RadComboFileBrowsers" ErrorMessage="File Browser is required" 
               SetFocusOnError="False" ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator runat="server" ID="RequiredFieldValidator7" 
               ControlToValidate="RadComboDataOut" ErrorMessage="Out of Memory is required" 
               SetFocusOnError="False" ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" 
               ControlToValidate="txtUserlockout" ErrorMessage="User Lockout Time is required" 
               SetFocusOnError="False" ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator ID="RequiredFieldValidator9" runat="server" 
               ControlToValidate="txtLoginattempts" ErrorMessage="Login Attempts is required" 
               SetFocusOnError="False" ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator ID="RequiredFieldValidator10" runat="server" 
               ControlToValidate="txtPasswordlife" 
               ErrorMessage="Password Life is required" SetFocusOnError="False" 
               ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator runat="server" ID="RequiredFieldValidator20" 
               ControlToValidate="TextboxPrimaryColor" 
               ErrorMessage="Secondary Background is required" SetFocusOnError="False" 
               ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator runat="server" ID="RequiredFieldValidator17" 
               ControlToValidate="NewLoginAlertURL" ErrorMessage="Redirect is required" 
               SetFocusOnError="False" ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator runat="server" ID="RequiredFieldValidator18" 
               ControlToValidate="ThirdBackgroundColor" ErrorMessage="Primary Background is required" 
               SetFocusOnError="False" ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RegularExpressionValidator runat="server" 
               ID="RegularExpressionValidator1" ControlToValidate="ThirdBackgroundColor" 
               ErrorMessage="Primary Background is invalid" SetFocusOnError="False" 
               ValidationGroup="Required" 
               ValidationExpression="#([a-fA-F0-9]){3}(([a-fA-F0-9]){3})?\b">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" ID="RegularExpressionValidator3" 
               ControlToValidate="PrimaryNavColor" 
               ErrorMessage="Primary Navigation is invalid" SetFocusOnError="False" 
               ValidationGroup="Required" 
               ValidationExpression="#([a-fA-F0-9]){3}(([a-fA-F0-9]){3})?\b">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" ID="RegularExpressionValidator4" 
               ControlToValidate="txtPasswordlife" 
               ErrorMessage="Please Enter Number Between 0 To 999." SetFocusOnError="False" 
               ToolTip="Please Enter Number Between 0 To 999." ValidationGroup="Required" 
               ValidationExpression="^([0-9]|([0-9][0-9])|([0-9][0-9][0-9]))$">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" ID="RegularExpressionValidator5" 
               ControlToValidate="TextboxTextColor" ErrorMessage="Text is invalid" 
               SetFocusOnError="False" ValidationGroup="Required" 
               ValidationExpression="#([a-fA-F0-9]){3}(([a-fA-F0-9]){3})?\b">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" ID="RegularExpressionValidator6" 
               ControlToValidate="TextNavColor2" 
               ErrorMessage="Secondary Text is invalid" SetFocusOnError="False" 
               ValidationGroup="Required" 
               ValidationExpression="#([a-fA-F0-9]){3}(([a-fA-F0-9]){3})?\b">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" 
               ID="RegularExpressionValidator7" ControlToValidate="txtreusedpwds" 
               ErrorMessage="Please Enter Number Between 0 To 10." SetFocusOnError="False" 
               ToolTip="Please Enter Number Between 0 To 10." ValidationGroup="Required" 
               ValidationExpression="(^([0-9]|10)$)">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" 
               ID="RegularExpressionValidator9" ControlToValidate="TextboxHyperlinkColor" 
               ErrorMessage="Hyperlink is invalid" SetFocusOnError="False" 
               ValidationGroup="Required" 
               ValidationExpression="#([a-fA-F0-9]){3}(([a-fA-F0-9]){3})?\b">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" 
               ID="RegularExpressionValidator18" ControlToValidate="TextboxPrimaryColor" 
               ErrorMessage="Primary is invalid" SetFocusOnError="False" 
               ValidationGroup="Required" 
               ValidationExpression="#([a-fA-F0-9]){3}(([a-fA-F0-9]){3})?\b">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" 
               ID="RegularExpressionValidator11" ControlToValidate="TextBox1" 
               ErrorMessage="Please Enter Number Between 0 To 999." SetFocusOnError="False" 
               ToolTip="Please Enter Number Between 0 To 999." ValidationGroup="Required" 
               ValidationExpression="(^([0-9]|([0-9][0-9])|([0-9][0-9][0-9]))$)">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" 
               ID="RegularExpressionValidator17" ControlToValidate="NewLoginAlertURL" 
               ErrorMessage="Please enter valid URL" SetFocusOnError="False" 
               ValidationGroup="Required" 
               ValidationExpression="(?':|;)?(?:(ht|f)tp(s?)\:\/\/|~/|/)?([\w]+...../..............(.........)*?))+">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" 
               ID="RegularExpressionValidator20" ControlToValidate="TextboxPrimaryColor" 
               ErrorMessage="Secondary Background is invalid" SetFocusOnError="False" 
               ValidationGroup="Required" 
               ValidationExpression="#([a-fA-F0-9]){3}(([a-fA-F0-9]){3})?\b">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" ID="RegularExpressionValidator37" 
               ControlToValidate="txtLoginattempts" 
               ErrorMessage="Please Enter Number between 3 to 10." SetFocusOnError="False" 
               ToolTip="Please Enter Number between 3 to 10." 
               ValidationExpression="^[3-9]|10$">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" ID="RegularExpressionValidator38" 
               ControlToValidate="txtUserlockout" 
               ErrorMessage="Please enter number between 5 to 20" SetFocusOnError="False" 
               ToolTip="Please enter number between 5 to 20" 
               ValidationExpression="^([5-9]|1[0-9]|20)$">*</asp:RegularExpressionValidator>
           <asp:RequiredFieldValidator runat="server" ID="RequiredFieldValidator4" 
               ControlToValidate="txtPasswordMinLength" 
               ErrorMessage="Password Length is Required" SetFocusOnError="False" 
               ToolTip="Password Length is Required" ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RequiredFieldValidator runat="server" ID="RequiredFieldValidator5" 
               ControlToValidate="txtreusedpwds" 
               ErrorMessage="Password Reuse Limit is Required" SetFocusOnError="False" 
               ToolTip="Password Reuse Limit is Required" ValidationGroup="Required">*</asp:RequiredFieldValidator>
           <asp:RegularExpressionValidator runat="server" 
               ID="RegularExpressionValidator32" ControlToValidate="txtPasswordMinLength" 
               ErrorMessage="&amp;nbsp;Please Enter Number Between 8 To 20." 
               SetFocusOnError="False" 
               ToolTip="&amp;nbsp;Please Enter Number Between 8 To 20." 
               ValidationGroup="Required" ValidationExpression="(^([8-9]|[1][0-9]|[2][0])$)">*</asp:RegularExpressionValidator>
           <asp:RegularExpressionValidator runat="server" ID="RegularExpressionValidator34" 
               ControlToValidate="TextNavColor" 
               ErrorMessage="Secondary Navigation is invalid" SetFocusOnError="False" 
               ValidationGroup="Required" 
               ValidationExpression="#([a-fA-F0-9]){3}(([a-fA-F0-9]){3})?\b">*</asp:RegularExpressionValidator>
           <asp:RequiredFieldValidator runat="server" ID="RequiredFieldValidator2" 
               ControlToValidate="RadComboQPerPage" 
               ErrorMessage="Questions Per Page are required" SetFocusOnError="False" 
               ValidationGroup="Required">*</asp:RequiredFieldValidator>

           <asp:ValidationSummary ID="ValidationSummary1" runat="server" />

           <asp:TextBox ID="HiddenTitleLogoFileName" runat="server"></asp:TextBox>
           <asp:TextBox ID="TitleLogoChanged" runat="server"></asp:TextBox>
           <asp:TextBox ID="HiddenDialogLogoFileName" runat="server"></asp:TextBox>
           <asp:TextBox ID="DialogLogoChanged" runat="server"></asp:TextBox>
           <asp:TextBox ID="HiddenMobileLogoFileName" runat="server"></asp:TextBox>
           <asp:TextBox ID="MobileLogoChanged" runat="server"></asp:TextBox>
           <asp:TextBox ID="HiddenBackgroundFileName" runat="server"></asp:TextBox>
           <asp:TextBox ID="BackgroundImageChanged" runat="server"></asp:TextBox>
           <asp:Label ID="BrandingImageIndexLabel" runat="server" Text="Branding Image Index"></asp:Label>
           <asp:TextBox ID="BrandingImageIndex" runat="server"></asp:TextBox>
           <textarea id="HiddenUsageTrackingCode" runat="server"></textarea>

           <telerik:RadCodeBlock ID="RadCodeBlock2" runat="server">
           <script type="text/javascript">
               // Remembers the chosen tab, so that the next visit opens it.
               document.addEventListener("click", function (e) {
                   var tab = e.target.closest ? e.target.closest(".RadTabStrip a[data-value]") : null;
                   if (tab)
                       document.cookie = "System-Settings-Tab=Selected=" + tab.getAttribute("data-value") + "; path=/";
               });

               function DownloadSelfDestructInstructions() {
                   window.open("downloads/SelfDestructInstallGuide.pdf");
               }

               function DownloadSelfDestructInstaller() {
                   window.open("downloads/SelfDestructInstaller.zip");
               }
           </script>
           </telerik:RadCodeBlock>

    </telerik:RadAjaxPanel>

    </div>

    <!-- Footer -->
    <div class="footer">
        <p>&nbsp;</p>
    </div>

</asp:Content>

<%-- Content placeholders --%>
<asp:Content ID="Content1" ContentPlaceHolderID="MessageCallerContent" runat="Server">
</asp:Content>
<asp:Content ContentPlaceHolderID="MessageCallerHeader" runat="Server">
</asp:Content>
