/*
 * Builds the control tree for two tabs of the system settings admin page in code: a Self Destruct
 * Messages page view and a Usage Tracking page view, plus the literal markup that opens the User
 * Acceptance Policy tab. Each builder creates one control, stores it in the page field of the same
 * name where one exists, sets its properties and returns it. Parent builders then call child
 * builders in a fixed order and pass each result to AddParsedSubObject, so call order is render
 * order. Collection and settings builders receive an existing collection or settings object from
 * their parent and fill it in place instead of returning anything. The theme CSS dropdown posts
 * back on every change of selection, and the tracking position radio list offers four numbered
 * positions with 0 preselected.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using Telerik.Web.UI;
    
    
    public partial class admin_systemsettings_default_aspx : global::admin_systemsettings_default {
        
        /// <summary>
        /// Builds the first entry of the theme CSS dropdown: label Blue, value default.css.
        /// ApplyStyleSheetSkin runs before Text and Value are set, so any skin from the page's
        /// stylesheet theme is applied first and the explicit values set here take precedence. The
        /// debugger attribute, present on every method in this file, makes the debugger step over
        /// the method by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control1198() {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            // The item is built through @__ctrl1 and copied to __ctrl before the trace call; the @
            // is only the verbatim identifier prefix, so @__ctrl1 is an ordinary local.
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = "Blue";
            @__ctrl1.Value = "default.css";
            __ctrl = @__ctrl1;
            // Hands the finished item, with fixed values, to the page inspector trace hook; the
            // same item is then returned unchanged.
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    252185,
                    59,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Second entry (index 1): label Cyan, value cyan.css. After the postback, the server reads
        /// the Value of the chosen item as the selected value, not its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control1199() {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = "Cyan";
            @__ctrl1.Value = "cyan.css";
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    252282,
                    56,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Third entry (index 2): the label Dark Cyan maps to the hyphenated lower-case file name
        /// dark-cyan.css, so label and value differ in spacing and case; code matching a selection
        /// should compare against the Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control1200() {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = "Dark Cyan";
            @__ctrl1.Value = "dark-cyan.css";
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    252376,
                    66,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth entry (index 3): label Dark Green, value dark-green.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control1201() {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = "Dark Green";
            @__ctrl1.Value = "dark-green.css";
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    252480,
                    68,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Fifth entry (index 4): label Deep Orange, value deep-orange.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control1202() {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = "Deep Orange";
            @__ctrl1.Value = "deep-orange.css";
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    252586,
                    70,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Sixth entry (index 5): label Gray, value gray.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control1203() {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = "Gray";
            @__ctrl1.Value = "gray.css";
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    252694,
                    56,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Seventh entry (index 6): label Orange, value orange.css. It differs from Deep Orange in
        /// both label and value, so a lookup by value cannot confuse the two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control1204() {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = "Orange";
            @__ctrl1.Value = "orange.css";
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    252788,
                    60,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Eighth and last entry (index 7): label Pink, value pink.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control1205() {
            global::Telerik.Web.UI.RadComboBoxItem __ctrl;
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.Text = "Pink";
            @__ctrl1.Value = "pink.css";
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    252886,
                    56,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the dropdown's existing item collection in place rather than creating a new one.
        /// Items are appended in call order, so their indexes run from 0 for Blue to 7 for Pink.
        /// Reordering these calls changes both the order shown in the dropdown and the index of
        /// each file name. None of the eight items sets Selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1197(global::Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            __ctrl.Add(this.__BuildControl__control1198());
            __ctrl.Add(this.__BuildControl__control1199());
            __ctrl.Add(this.__BuildControl__control1200());
            __ctrl.Add(this.__BuildControl__control1201());
            __ctrl.Add(this.__BuildControl__control1202());
            __ctrl.Add(this.__BuildControl__control1203());
            __ctrl.Add(this.__BuildControl__control1204());
            __ctrl.Add(this.__BuildControl__control1205());
        }
        
        /// <summary>
        /// Creates the theme CSS dropdown and binds it to the SelfDestructCSSFile field before
        /// setting anything else, so the field already points at this instance while its items are
        /// built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlSelfDestructCSSFile() {
            global::Telerik.Web.UI.RadComboBox __ctrl;
            global::Telerik.Web.UI.RadComboBox @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadComboBox();
            this.SelfDestructCSSFile = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            // The ID identifies the control in postback data and view state, so it must stay
            // unique within its naming container.
            @__ctrl1.ID = "SelfDestructCSSFile";
            // Metro selects a built-in Telerik visual skin. This is separate from the page theme
            // skin applied one line earlier.
            @__ctrl1.Skin = "Metro";
            // A Unit with UnitType.Pixel renders as 180px. MaxHeight caps the height of the open
            // list at 220px.
            @__ctrl1.Width = new System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.MaxHeight = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            // AutoPostBack makes each change of selection submit the form, so server code sees the
            // chosen CSS file on that same request. The raw style attribute set next is written to
            // the rendered element as given, and its !important keeps the 3px bottom margin over
            // competing CSS.
            @__ctrl1.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("style", "margin-bottom: 3px !important;");
            // Items are added last, after ID, skin and sizes. The collection is passed by
            // reference and filled in place.
            this.__BuildControl__control1197(@__ctrl1.Items);
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    251943,
                    1093,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup placed right after the dropdown: two line breaks, then a div with classes
        /// wrap, demo-container and size-medium, and inside it a div with class galleries. Both
        /// divs are left open here and are closed by the literal from __BuildControl__control1212,
        /// so the gallery panel added between them renders inside both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1206() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                                   
                            <br /><br />
                            <div class=""wrap demo-container size-medium"">
                                <div class=""galleries"">
                                    ");
            __ctrl = @__ctrl1;
            // The trailing true in this trace call appears on every literal in this file, while
            // the server controls pass false.
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    253036,
                    249,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal: a newline plus indentation placed before the gallery inside
        /// galleriesPanel. It carries no markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1207() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                                        ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    253352,
                    42,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Configures the gallery's existing ImageAreaSettings object in place. The image area gets
        /// a fixed 500px height and no next/previous buttons, so the area itself offers no buttons
        /// for stepping between images.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1208(global::Telerik.Web.UI.ImageGalleryImageAreaSettings __ctrl) {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ShowNextPrevImageButtons = false;
        }
        
        /// <summary>
        /// Sets the client-side handler name for the gallery's navigating event. Only the string
        /// imageNavigate is sent. The browser resolves it as a JavaScript function name when the
        /// event fires, so this string and the script function name must match exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1210(global::Telerik.Web.UI.ImageGalleryClientEvents __ctrl) {
            __ctrl.OnNavigating = "imageNavigate";
        }
        
        /// <summary>
        /// Reaches the ClientEvents object through the gallery's ClientSettings and passes it to
        /// __BuildControl__control1210. No other client setting is changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1209(global::Telerik.Web.UI.ImageGalleryClientSettings __ctrl) {
            this.__BuildControl__control1210(__ctrl.ClientEvents);
        }
        
        /// <summary>
        /// Creates the image gallery, stores it in RadImageGallery1 and sets its own properties
        /// before configuring its settings sub-objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadImageGallery __BuildControlRadImageGallery1() {
            global::Telerik.Web.UI.RadImageGallery __ctrl;
            global::Telerik.Web.UI.RadImageGallery @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadImageGallery();
            // Storing the instance in RadImageGallery1 lets page code reach the same object that
            // is added to galleriesPanel.
            this.RadImageGallery1 = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.RenderMode = global::Telerik.Web.UI.RenderMode.Lightweight;
            @__ctrl1.ID = "RadImageGallery1";
            // LightBox mode shows the selected image in a lightbox overlay. The 870px width
            // applies to the gallery control itself.
            @__ctrl1.DisplayAreaMode = global::Telerik.Web.UI.ImageGalleryDisplayAreaMode.LightBox;
            @__ctrl1.Width = new System.Web.UI.WebControls.Unit(870, System.Web.UI.WebControls.UnitType.Pixel);
            // Visible is set explicitly to true, the default for web controls. Server code can
            // still hide the gallery later by setting it to false.
            @__ctrl1.Visible = true;
            // The gallery takes its images from the /images/selfdestruct folder. The path starts
            // with a slash, so it is rooted at the site root rather than at this page's folder.
            @__ctrl1.ImagesFolderPath = "/images/selfdestruct";
            // The settings builders receive the gallery's own ImageAreaSettings and ClientSettings
            // objects, so their changes apply directly without being assigned back.
            this.__BuildControl__control1208(@__ctrl1.ImageAreaSettings);
            this.__BuildControl__control1209(@__ctrl1.ClientSettings);
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    253394,
                    585,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the gallery inside galleriesPanel, matching the
        /// indentation literal placed before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1211() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                                    ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    253979,
                    38,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Panel stored in galleriesPanel, with CSS class galleries. A Panel renders as
        /// a div by default, so this adds a third wrapper inside the two divs opened by the literal
        /// from __BuildControl__control1206.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlgalleriesPanel() {
            global::System.Web.UI.WebControls.Panel __ctrl;
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.Panel();
            this.galleriesPanel = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "galleriesPanel";
            @__ctrl1.CssClass = "galleries";
            // Children go in through IParserAccessor, the same path used for parsed markup, so
            // literals and controls share one ordered collection: whitespace, gallery, whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            @__parser.AddParsedSubObject(this.__BuildControl__control1207());
            @__parser.AddParsedSubObject(this.__BuildControlRadImageGallery1());
            @__parser.AddParsedSubObject(this.__BuildControl__control1211());
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    253285,
                    744,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closing markup for the self destruct section. It closes the two divs opened by the
        /// literal from __BuildControl__control1206, then a fieldset, adds a line break and closes
        /// one more div. It must stay after galleriesPanel; moved ahead of it, the gallery would
        /// render outside these containers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1212() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                                </div>
                            </div>
                        </fieldset>
                        <br />
                    </div>
                ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    254029,
                    191,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the Self Destruct Messages page view. It creates the RadPageView, binds it to
        /// SelfDestructPageView, sets its ID and then adds 29 children, one per AddParsedSubObject
        /// call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPageView __BuildControlSelfDestructPageView() {
            global::Telerik.Web.UI.RadPageView __ctrl;
            global::Telerik.Web.UI.RadPageView @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadPageView();
            this.SelfDestructPageView = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "SelfDestructPageView";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            // Children are appended in this sequence, which is also their render order. A new
            // control must be inserted between the two siblings it should appear between.
            @__parser.AddParsedSubObject(this.BuildSelfDestructInstallText());
            @__parser.AddParsedSubObject(this.BuildSelfDestructManualButton());
            @__parser.AddParsedSubObject(this.BuildSelfDestructButtonSpacerText());
            @__parser.AddParsedSubObject(this.BuildDownloadSelfDestructButton());
            @__parser.AddParsedSubObject(this.BuildSelfDestructSettingsText());
            @__parser.AddParsedSubObject(this.BuildSelfDestructForcePassphrase());
            @__parser.AddParsedSubObject(this.BuildSeePassphraseText());
            @__parser.AddParsedSubObject(this.BuildSelfDestructSeePhassphrase());
            @__parser.AddParsedSubObject(this.BuildSendPermissionsText());
            @__parser.AddParsedSubObject(this.BuildSendSelfDestructMessagesButton());
            @__parser.AddParsedSubObject(this.BuildDefaultPassphraseRowText());
            @__parser.AddParsedSubObject(this.BuildLabel6());
            @__parser.AddParsedSubObject(this.BuildDefaultPassphraseCellText());
            @__parser.AddParsedSubObject(this.BuildSelfDestructDefaultPassphrase());
            @__parser.AddParsedSubObject(this.BuildSiteUrlRowText());
            @__parser.AddParsedSubObject(this.BuildLabel7());
            @__parser.AddParsedSubObject(this.BuildSiteUrlCellText());
            @__parser.AddParsedSubObject(this.BuildSelfDestructURL());
            @__parser.AddParsedSubObject(this.BuildEncryptionKeyRowText());
            @__parser.AddParsedSubObject(this.BuildLabel8());
            @__parser.AddParsedSubObject(this.BuildEncryptionKeyCellText());
            @__parser.AddParsedSubObject(this.BuildSelfDestructEncryptionKey());
            @__parser.AddParsedSubObject(this.BuildEncryptionKeySpacerText());
            @__parser.AddParsedSubObject(this.BuildGenerateNewSelfDestructKeyButton());
            @__parser.AddParsedSubObject(this.BuildSelfDestructLogoText());
            // The last four children form a fixed unit, in this order: the theme dropdown, the
            // literal opening the gallery wrappers, the panel holding the gallery and the literal
            // closing those wrappers.
            @__parser.AddParsedSubObject(this.__BuildControlSelfDestructCSSFile());
            @__parser.AddParsedSubObject(this.__BuildControl__control1206());
            @__parser.AddParsedSubObject(this.__BuildControlgalleriesPanel());
            @__parser.AddParsedSubObject(this.__BuildControl__control1212());
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    243452,
                    10790,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Literal holding two HTML comments that mark the end of the self destruct tab and the
        /// start of the usage tracking tab. They are sent to the browser as part of the page
        /// source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1213() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                <!-- End of Self Destruct Messages Tab -->

                <!-- Beginning of Usage Tracking Tab -->
                ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    254242,
                    138,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal placed first inside UsageTrackingPage, before the padded div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1214() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                    ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    254439,
                    22,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Introductory text for the usage tracking tab. It says custom JavaScript can be inserted
        /// at a chosen position on /default.aspx, followed by a bold prompt. It is the first child
        /// of UsageTrackingDIV, directly above the position radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1215() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                    <br />
                    It's possible to track usage statistics (web page visits) to the Passwordstate web site, by adding your own custom JavaScript code below, and select the position on the page where you want the code to be inserted. The code will be inserted on the main /default.aspx page.
                    <br /><br />
                     <strong>Insert the JavaScript code below:</strong>&nbsp;
                            ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    254526,
                    464,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// First radio option, value 0, preselected so the list always has a choice meaning no
        /// insertion. ListItem is not a control, so unlike the dropdown items it gets no skin call
        /// and no trace call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control1217() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl1.Value = "0";
            @__ctrl1.Selected = true;
            @__ctrl1.Text = "Do not insert any code";
            __ctrl = @__ctrl1;
            return __ctrl;
        }
        
        /// <summary>
        /// Value 1: insert just after the opening HEAD tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control1218() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl1.Value = "1";
            @__ctrl1.Text = "Just after the beginning of the HEAD tag";
            __ctrl = @__ctrl1;
            return __ctrl;
        }
        
        /// <summary>
        /// Value 2: insert just before the closing HEAD tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control1219() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl1.Value = "2";
            @__ctrl1.Text = "Just before the end of the HEAD tag";
            __ctrl = @__ctrl1;
            return __ctrl;
        }
        
        /// <summary>
        /// Value 3: insert just before the closing BODY tag. The values are strings, so
        /// SelectedValue yields "0" to "3" rather than integers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control1220() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl1.Value = "3";
            @__ctrl1.Text = "Just before the end of the BODY tag";
            __ctrl = @__ctrl1;
            return __ctrl;
        }
        
        /// <summary>
        /// Appends the four position options in value order, so each item's index equals its
        /// numeric value; for example, index 2 holds value "2". Reordering these calls would break
        /// that match for code that uses SelectedIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1216(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            __ctrl.Add(this.__BuildControl__control1217());
            __ctrl.Add(this.__BuildControl__control1218());
            __ctrl.Add(this.__BuildControl__control1219());
            __ctrl.Add(this.__BuildControl__control1220());
        }
        
        /// <summary>
        /// Creates the TrackingCodePosition radio list, binds it to its field and sets the options
        /// to repeat horizontally in a row, then fills the items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlTrackingCodePosition() {
            global::System.Web.UI.WebControls.RadioButtonList __ctrl;
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.WebControls.RadioButtonList();
            this.TrackingCodePosition = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "TrackingCodePosition";
            @__ctrl1.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control1216(@__ctrl1.Items);
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    254990,
                    583,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Line break separating the radio list from the editor div that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1221() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"                        
                    <br />
                    ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    255573,
                    74,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Plain div with server ID editor, stored in the editor field. No skin is applied, and it
        /// is built with no children, so the server renders it as an empty div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControleditor() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.editor = @__ctrl1;
            @__ctrl1.ID = "editor";
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    255647,
                    38,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Line break and blank line that close out the usage tracking content after the editor
        /// div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1222() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"  
                    <br />
                    
                    ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    255685,
                    74,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div that holds the whole usage tracking form and stores it in
        /// UsageTrackingDIV. The inline style gives it 10px padding. Its children, in order, are
        /// the intro text, the position radio list, a line break, the editor div and a final line
        /// break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlUsageTrackingDIV() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.UsageTrackingDIV = @__ctrl1;
            @__ctrl1.ID = "UsageTrackingDIV";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("style", "padding: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            @__parser.AddParsedSubObject(this.__BuildControl__control1215());
            @__parser.AddParsedSubObject(this.__BuildControlTrackingCodePosition());
            @__parser.AddParsedSubObject(this.__BuildControl__control1221());
            @__parser.AddParsedSubObject(this.__BuildControleditor());
            @__parser.AddParsedSubObject(this.__BuildControl__control1222());
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    254461,
                    1304,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation literal inside UsageTrackingPage, after the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1223() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    255765,
                    18,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Usage Tracking page view, binds it to UsageTrackingPage and fills it with
        /// the padded div placed between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPageView __BuildControlUsageTrackingPage() {
            global::Telerik.Web.UI.RadPageView __ctrl;
            global::Telerik.Web.UI.RadPageView @__ctrl1;
            @__ctrl1 = new global::Telerik.Web.UI.RadPageView();
            this.UsageTrackingPage = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this);
            @__ctrl1.ID = "UsageTrackingPage";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));
            @__parser.AddParsedSubObject(this.__BuildControl__control1214());
            @__parser.AddParsedSubObject(this.__BuildControlUsageTrackingDIV());
            @__parser.AddParsedSubObject(this.__BuildControl__control1223());
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    254380,
                    1425,
                    false});
            return __ctrl;
        }
        
        /// <summary>
        /// Comment markers that close the usage tracking tab and open the user acceptance policy
        /// tab, sent to the browser like the earlier pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1224() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                <!-- End of Usage Tracking Tab -->

                <!-- Beginning of User Acceptance Policy Tab -->
                ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    255805,
                    138,
                    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opening markup for the user acceptance policy tab: a padded div, the intro sentence, a
        /// borderless table and a first cell 350px wide. That cell holds the option label and a
        /// requiredField span with an asterisk. The div, table, row and cell are all left open, so
        /// whatever the page renders next lands inside that first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1225() {
            global::System.Web.UI.LiteralControl __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(@"
                    <div style=""padding: 10px;"">
                    <br />
                    User Acceptance Policies can be applied globally to all Users of Passwordstate. Please specify appropriate options below:
                    <br /><br /><br />
                    <table cellpadding=""0"" cellspacing = ""0"" border = ""0"">
                    <tr>
                    <td style=""width: 350px;"">
                        User Acceptance Policy Option<span class=""requiredField"">*</span>
                        ");
            __ctrl = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    255992,
                    528,
                    true});
            return __ctrl;
        }
    }
}
