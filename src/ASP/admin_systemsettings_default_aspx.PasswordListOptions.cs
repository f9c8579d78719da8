#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///admin_systemsettings_default_aspx 的类
    ///</summary>
    public partial class admin_systemsettings_default_aspx : global::admin_systemsettings_default {
        
        /// <summary>
        /// Creates the RadComboBox for the AutoListAdminAccess setting. The control is stored in
        /// the page field before anything else is set, so this.AutoListAdminAccess and the returned
        /// control are the same instance. Its items are then filled by __BuildControl__control1046.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlAutoListAdminAccess() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.AutoListAdminAccess = @__ctrl;
            // ApplyStyleSheetSkin runs before ID, Skin and Width are assigned, so these explicit
            // values override any stylesheet-theme values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AutoListAdminAccess";
            @__ctrl.Skin = "Metro";
            // A fixed width of 225 pixels, the same as DeletedPasswordListAlert, so both combo
            // boxes render at the same width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(225D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top: 10px;");
            this.__BuildControl__control1046(@__ctrl.Items);
            // Like every control and literal builder in this file, this hands the finished control
            // to __PageInspector_SetTraceData. The final flag is true for LiteralControl text
            // blocks and false for server controls, and the ListItem builders make no such call.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 212253, 684, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the label HTML placed before the DeletedPasswordListAlert combo box.
        /// LiteralControl writes Text verbatim with no encoding, so the &lt;br /&gt;,
        /// &lt;strong&gt; and &amp;nbsp; render as markup, and the surrounding whitespace is sent
        /// as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1050() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                        <br /><br />
                        <strong>When a Password List is deleted, send an email alert to Security Administrators with the following role:</strong>&nbsp;<br />
                         ";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 212937, 224, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first DeletedPasswordListAlert choice, with Value '1'. The ~/ in ImageUrl is
        /// resolved against the application root at render time, so the icon path does not depend
        /// on the page's folder depth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control1052() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "All Security Administrators";
            @__ctrl.ImageUrl = "~/images/black-thumbs-up-16.png";
            @__ctrl.Value = "1";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 213352, 115, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second choice, with Value 'PL'. Because its sibling's value is '1', the
        /// selected value of this combo box is a string that is not always numeric.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control1053() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Password Lists";
            @__ctrl.ImageUrl = "~/images/black-password-lists-16.png";
            @__ctrl.Value = "PL";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 213501, 108, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two choices in a fixed order. Index 0 is 'All Security Administrators' (value
        /// '1') and index 1 is 'Password Lists' (value 'PL'), so swapping the calls changes which
        /// index maps to which value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1051(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1052();
            __ctrl.Add(@__ctrl1);
            Telerik.Web.UI.RadComboBoxItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1053();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the DeletedPasswordListAlert combo box with the same Metro skin, 225-pixel width
        /// and 10px top padding as AutoListAdminAccess. It fills Items through
        /// __BuildControl__control1051 only after styling is done. The page field is assigned
        /// first, so the page holds this instance even while it is being configured.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlDeletedPasswordListAlert() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.DeletedPasswordListAlert = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DeletedPasswordListAlert";
            @__ctrl.Skin = "Metro";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(225D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top: 10px;");
            this.__BuildControl__control1051(@__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 213161, 534, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Password List Options content with two line breaks and a &lt;/div&gt;,
        /// written verbatim after the DeletedPasswordListAlert combo box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1054() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"

                        <br /><br />
                    </div>

                ";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 213695, 88, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the Password List Options tab as a RadPageView. Children are added through
        /// IParserAccessor.AddParsedSubObject, the same entry point used for parsed markup, in
        /// strict order: a literal first, then setting controls alternating with the literal HTML
        /// between them, ending with DeletedPasswordListAlert and its closing literal. Reordering
        /// these calls reorders the rendered tab. Dropping a literal removes the label and line
        /// breaks that separate two settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPageView __BuildControlPasswordListOptionsPage() {
            Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPageView();
            this.PasswordListOptionsPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PasswordListOptionsPage";
            System.Web.UI.LiteralControl @__ctrl1;
            // The first literal is held in a local and added before any setting control, so it
            // renders at the very top of the tab.
            @__ctrl1 = this.__BuildControl__control787();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.__BuildControlExportPrivatePasswordLists());
            @__parser.AddParsedSubObject(this.__BuildControl__control791());
            @__parser.AddParsedSubObject(this.__BuildControlExportSharedPasswordLists());
            @__parser.AddParsedSubObject(this.__BuildControl__control795());
            @__parser.AddParsedSubObject(this.__BuildControlCodePage());
            @__parser.AddParsedSubObject(this.__BuildControl__control939());
            @__parser.AddParsedSubObject(this.__BuildControlCreatePLParentAccess());
            @__parser.AddParsedSubObject(this.__BuildControl__control943());
            @__parser.AddParsedSubObject(this.__BuildControlModifyPermission());
            @__parser.AddParsedSubObject(this.__BuildControl__control948());
            @__parser.AddParsedSubObject(this.__BuildControlPLModifyDelete());
            @__parser.AddParsedSubObject(this.__BuildControl__control952());
            @__parser.AddParsedSubObject(this.__BuildControlEmptyRecycleAdmin());
            @__parser.AddParsedSubObject(this.__BuildControl__control956());
            @__parser.AddParsedSubObject(this.__BuildControlPreventSecAdminPLPermissions());
            @__parser.AddParsedSubObject(this.__BuildControl__control960());
            @__parser.AddParsedSubObject(this.__BuildControlAddCreatorToTemplatePermissions());
            @__parser.AddParsedSubObject(this.__BuildControl__control964());
            @__parser.AddParsedSubObject(this.__BuildControlHideInbuiltTemplates());
            @__parser.AddParsedSubObject(this.__BuildControl__control968());
            @__parser.AddParsedSubObject(this.__BuildControlCopyTemplateFields());
            @__parser.AddParsedSubObject(this.__BuildControl__control972());
            @__parser.AddParsedSubObject(this.__BuildControlShowAllTemplates());
            @__parser.AddParsedSubObject(this.__BuildControl__control976());
            @__parser.AddParsedSubObject(this.__BuildControlAllowImageChangeLinkingTemplate());
            @__parser.AddParsedSubObject(this.__BuildControl__control980());
            @__parser.AddParsedSubObject(this.__BuildControlOverrideNewSharedPasswordListSettings());
            @__parser.AddParsedSubObject(this.__BuildControl__control984());
            @__parser.AddParsedSubObject(this.__BuildControlOverrideNewPrivatePasswordListSettings());
            @__parser.AddParsedSubObject(this.__BuildControl__control988());
            @__parser.AddParsedSubObject(this.__BuildControlAutoSelectLinkTemplate());
            @__parser.AddParsedSubObject(this.__BuildControl__control992());
            @__parser.AddParsedSubObject(this.__BuildControlAllowUnlinkingTemplate());
            @__parser.AddParsedSubObject(this.__BuildControl__control996());
            // Image8 and Image4 are placed among the settings in the same way as the other
            // children, so each appears exactly where its call falls in this sequence.
            @__parser.AddParsedSubObject(this.__BuildControlImage8());
            @__parser.AddParsedSubObject(this.__BuildControl__control997());
            @__parser.AddParsedSubObject(this.__BuildControlCopyMoveForViewAccess());
            @__parser.AddParsedSubObject(this.__BuildControl__control1001());
            @__parser.AddParsedSubObject(this.__BuildControlCopyMoveViewAllLists());
            @__parser.AddParsedSubObject(this.__BuildControl__control1005());
            @__parser.AddParsedSubObject(this.__BuildControlImage4());
            @__parser.AddParsedSubObject(this.__BuildControl__control1006());
            @__parser.AddParsedSubObject(this.__BuildControlRestrictUserSearchToCommonGroups());
            @__parser.AddParsedSubObject(this.__BuildControl__control1010());
            @__parser.AddParsedSubObject(this.__BuildControlAddPrivatePasswordList());
            @__parser.AddParsedSubObject(this.__BuildControl__control1014());
            @__parser.AddParsedSubObject(this.__BuildControlPrivatePasswordListTitle());
            @__parser.AddParsedSubObject(this.__BuildControl__control1015());
            @__parser.AddParsedSubObject(this.__BuildControlAddSharedPasswordList());
            @__parser.AddParsedSubObject(this.__BuildControl__control1019());
            @__parser.AddParsedSubObject(this.__BuildControlSharedPasswordListTitle());
            @__parser.AddParsedSubObject(this.__BuildControl__control1020());
            @__parser.AddParsedSubObject(this.__BuildControlShowAccountTypeLabel());
            @__parser.AddParsedSubObject(this.__BuildControl__control1024());
            @__parser.AddParsedSubObject(this.__BuildControlHideLastUpdatedColumn());
            @__parser.AddParsedSubObject(this.__BuildControl__control1028());
            @__parser.AddParsedSubObject(this.__BuildControlNewPasswordListPermissions());
            @__parser.AddParsedSubObject(this.__BuildControl__control1033());
            @__parser.AddParsedSubObject(this.__BuildControlNestedPasswordLists());
            @__parser.AddParsedSubObject(this.__BuildControl__control1037());
            @__parser.AddParsedSubObject(this.__BuildControlAllowMultiplePermissions());
            @__parser.AddParsedSubObject(this.__BuildControl__control1041());
            @__parser.AddParsedSubObject(this.__BuildControlAllowViewPasswordListPermissions());
            @__parser.AddParsedSubObject(this.__BuildControl__control1045());
            // AutoListAdminAccess and DeletedPasswordListAlert are the last two settings on the
            // tab. Each is preceded by its own label literal, __BuildControl__control1045 and
            // __BuildControl__control1050.
            @__parser.AddParsedSubObject(this.__BuildControlAutoListAdminAccess());
            @__parser.AddParsedSubObject(this.__BuildControl__control1050());
            @__parser.AddParsedSubObject(this.__BuildControlDeletedPasswordListAlert());
            @__parser.AddParsedSubObject(this.__BuildControl__control1054());
            // Trace data for the page view is passed only after all children are added, so the
            // view handed over already holds its full child list.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 174028, 39777, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text placed between the two tabs: HTML comments marking where one tab ends and the next
        /// begins. Because the text is written verbatim, these comments reach the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1055() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                <!-- End of Password List Options Tab -->

                <!-- Beginning of Password Options Tab -->
                ";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 213805, 139, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Password Options content with a div padded by 10px, which this literal leaves
        /// open. It then writes the tab's introductory sentence and ends with the bold label for
        /// the linked-password delete synchronization setting, followed by &amp;nbsp;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1056() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"

                    <div style=""padding: 10px;"">
                        <br />
                        Please select appropriate options for Password records in Passwordstate.<br /><br /><br />

                        <strong>Synchronize the 'Deleted' status of Linked Password records across all affected Password Lists:</strong>&nbsp;";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214005, 346, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Image7, a comment icon aligned AbsMiddle so it sits vertically centred on the
        /// text line. Its ToolTip, rendered as the image's title, gives the scope of the
        /// synchronization setting: deleting and restoring are included, unlinking is not, and
        /// deleting a whole Password List does not delete its linked copies elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlImage7() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image7";
            @__ctrl.ImageUrl = "~/images/comment.png";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;
            @__ctrl.ToolTip = "This includes deleting and restoring password records, but excludes the option to unlink them. Deleting an entire Password List will not delete linked Passwords in other Password Lists as well.";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214351, 299, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A single line break followed by indentation whitespace, written verbatim.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1057() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"<br />
                        ";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214650, 32, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The 'Yes' choice, with Value 'True'. It is the only item in its group marked Selected,
        /// so SyncLinkedPasswordDeleteStatus starts with Yes chosen until other code changes the
        /// selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1059() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "True";
            @__ctrl.Selected = true;
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// The 'No' choice, with Value 'False'. Together with its sibling's 'True', this means the
        /// selected value is always a string that bool.Parse accepts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1060() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "False";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Yes then No, so index 0 is 'True' and index 1 is 'False'. With Yes preselected,
        /// SelectedIndex starts at 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1058(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1059();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1060();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the SyncLinkedPasswordDeleteStatus radio list, laid out horizontally.
        /// AutoPostBack is not set, so a change reaches the server only with the page's next
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlSyncLinkedPasswordDeleteStatus() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.SyncLinkedPasswordDeleteStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SyncLinkedPasswordDeleteStatus";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control1058(@__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214682, 316, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal for EnableCompareScreen. LiteralControl does no encoding, so the &amp; and
        /// the curly quotes in the text are sent exactly as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1061() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"

                        <br /><br />
      
                        <strong>Enable the ‘View & Compare History of Changes’ menu option for Password records for users who have the following permissions to the Password List:</strong><br />
                        ";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 214998, 269, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The View Access item, with Value '1'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1063() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "View Access";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Modify Access item, with Value '5'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1064() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "Modify Access";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Administrator Access item, with Value '10'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1065() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "Administrator Access";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills EnableCompareScreen with three items in the order View Access, Modify Access and
        /// Administrator Access, whose values are '1', '5' and '10'. None is marked Selected, so
        /// all three boxes start unchecked unless other code checks them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1062(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1063();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1064();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control1065();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates EnableCompareScreen as a CheckBoxList, so any combination of the three access
        /// levels can be ticked, including none. AutoPostBack is on, so each tick or untick posts
        /// the page back at once instead of waiting for the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlEnableCompareScreen() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.EnableCompareScreen = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "EnableCompareScreen";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control1062(@__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 215267, 404, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal for CompareScreenPasswordVisibility, written verbatim between two blank
        /// lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1066() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"

                        <br /><br />

                        <strong>On the ‘View & Compare History of Changes’ screen for Password records:</strong><br />
                        ";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 215671, 188, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The 'show' choice, with Value '1'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1068() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Show the value of the password fields";
            return @__ctrl;
        }
        
        /// <summary>
        /// The 'mask' choice, with Value '2'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1069() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Mask the value of the password fields";
            return @__ctrl;
        }
        
        /// <summary>
        /// The 'hide' choice, with Value '3'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1070() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "Hide the password fields altogether";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Show, Mask and Hide in that order, with values '1', '2' and '3'. None is
        /// preselected, so the radio list can render with no choice made until code sets one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1067(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1068();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1069();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control1070();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates CompareScreenPasswordVisibility as a horizontal RadioButtonList, so at most one
        /// of show, mask or hide can be chosen. Unlike EnableCompareScreen, AutoPostBack is not
        /// set, so its value is only sent with the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlCompareScreenPasswordVisibility() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.CompareScreenPasswordVisibility = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareScreenPasswordVisibility";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control1067(@__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 215859, 466, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal for ShowEmailPermalinks, naming the Actions menu entry that the setting
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1071() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"

                        <br /><br />

                        <strong>Show the menu 'Copy or Email Password Permalink' in the Actions menu for Password records:</strong><br />
                        ";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 216325, 207, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The 'Yes' choice, with Value 'True'. Unlike the Yes item of
        /// SyncLinkedPasswordDeleteStatus, it is not marked Selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1073() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "True";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// The 'No' choice, with Value 'False'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1074() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "False";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Yes then No, giving indexes 0 and 1. Neither is preselected, so ShowEmailPermalinks
        /// renders with no radio button chosen unless code sets a selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1072(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1073();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1074();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates ShowEmailPermalinks as a horizontal radio list with AutoPostBack on, so choosing
        /// Yes or No posts the page back immediately.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlShowEmailPermalinks() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.ShowEmailPermalinks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ShowEmailPermalinks";
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control1072(@__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 216532, 308, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal for the Personal Password Generator Policy setting. It starts with a
        /// single &lt;br /&gt;, where the earlier labels on this tab use two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1075() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = @"

                         <br />

                        <strong>Prevent users from using their 'Personal' Password Generator Policy settings:</strong><br />
                        ";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 216840, 189, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// A 'Yes' choice with Value 'True' and no Selected flag, so it is not preselected when
        /// added to a list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1077() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "True";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
