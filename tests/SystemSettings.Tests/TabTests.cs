/*
 * Checks the system settings page's tab strip against one page server shared by every test in the
 * class. It covers which tab and page view a first visit shows from the System-Settings-Tab
 * cookie, and that the chosen tab and the focus survive postbacks. It also checks which tabs,
 * views and controls the page renders, and that posted field values come back unchanged. Each test
 * opens its own browser from the shared server and reads the rendered HTML with regular
 * expressions, and PageViews finds the views and the single one left visible.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace SystemSettings.Tests;

/// <summary>Job 3, remember the tab; job 8, postback triggers; job 9, the tabs built in src/ASP/.</summary>
public class TabTests : IClassFixture<TabTests.Server>
{
    /// <summary>
    /// xUnit creates one Server for the whole class through IClassFixture and disposes it after the
    /// last test, so all tests share one PageServer.
    /// </summary>
    public sealed class Server : IDisposable
    {
        public readonly PageServer Page = new PageServer();

        public void Dispose()
        {
            Page.Dispose();
        }
    }

    private readonly PageServer server;

    public TabTests(Server fixture)
    {
        server = fixture.Page;
    }

    /// <summary>The IDs of the page views, and the one that shows.</summary>
    private static (List<string> Views, string Shown) PageViews(Page page)
    {
        // Each view is a div with class rmpView; hidden ones carry display:none, captured as group
        // 2, so the shown view is the match without it.
        var views = Regex.Matches(page.Html, "<div id=\"ctl00_Content_(\\w+)\" class=\"rmpView\"( style=\"display:none;\")?");
        // Single makes the helper itself fail unless exactly one view is visible.
        return (views.Select(view => view.Groups[1].Value).ToList(), views.Single(view => !view.Groups[2].Success).Groups[1].Value);
    }

    [Fact]
    public void AFirstVisitOpensTheRememberedTabAndOnlyASettingsValueCounts()
    {
        using var remembered = server.NewBrowser();
        // The value carries the settings_ prefix used by the tabs' data-value attributes;
        // SettingsMenu 9 is the tenth entry of the view list checked below, UsageTrackingPage.
        remembered.SetCookie("System-Settings-Tab=Selected=settings_UsageTracking");
        var page = remembered.Open();
        Assert.Equal("9", page.Value("SettingsMenu"));
        Assert.Equal("UsageTrackingPage", PageViews(page).Shown);

        using var other = server.NewBrowser();
        // Without the settings_ prefix the cookie is not taken as a tab, so the page opens at
        // SettingsMenu 0, RadPageView1.
        other.SetCookie("System-Settings-Tab=Selected=UsageTracking");
        page = other.Open();
        Assert.Equal("0", page.Value("SettingsMenu"));
        Assert.Equal("RadPageView1", PageViews(page).Shown);

        // A remembered tab that no longer exists falls back to the first tab.
        using var stale = server.NewBrowser();
        stale.SetCookie("System-Settings-Tab=Selected=settings_Removed");
        page = stale.Open();
        Assert.Equal("0", page.Value("SettingsMenu"));
        Assert.Equal("RadPageView1", PageViews(page).Shown);
        // The page's script records the chosen tab's value in that cookie.
        Assert.Contains("document.cookie = \"System-Settings-Tab=Selected=\" + tab.getAttribute(\"data-value\")", page.Html);
    }

    [Fact]
    public void TheChosenTabStaysAcrossPostbacks()
    {
        using var browser = server.NewBrowser();
        // The postback is raised by the first item of EnableCompareScreen while SettingsMenu says
        // 6, the seventh view, PasswordOptionsPage, and the page must keep both.
        var page = browser.PostBack(browser.Open(), "EnableCompareScreen$0", new Dictionary<string, string>
        {
            ["SettingsMenu"] = "6",
            ["EnableCompareScreen$0"] = "on",
        });
        Assert.Equal("6", page.Value("SettingsMenu"));
        Assert.Equal("PasswordOptionsPage", PageViews(page).Shown);
    }

    [Fact]
    public void APostbackRaisedInsideThePageGivesTheFocusBackToItsControl()
    {
        using var browser = server.NewBrowser();
        // The event target is the style sheet list itself, whose client ID is ctl00_Content_
        // followed by its name, as the AutoFocus call expects.
        var page = browser.PostBack(browser.Open(), "SelfDestructCSSFile", new Dictionary<string, string> { ["SelfDestructCSSFile"] = "gray.css" });
        Assert.Contains("WebForm_AutoFocus('ctl00_Content_SelfDestructCSSFile')", page.Html);
    }

    [Fact]
    public void EachTabBuiltInSrcAspIsInTheStripWithItsControls()
    {
        using var browser = server.NewBrowser();
        var page = browser.Open();

        // Each tab's data-value and label are joined with a space, and both the entries and their
        // order must match exactly.
        var tabs = Regex.Matches(page.Html, "data-value=\"(\\w+)\" onclick=\"[^\"]*\">([^<]*)</a>").Select(tab => tab.Groups[1].Value + " " + tab.Groups[2].Value).ToList();
        Assert.Equal(new[]
        {
            "settings_Preferences Preferences", "settings_LoginOptions Login Options", "settings_PasswordOptions Password Options",
            "settings_BrandPackage Brand Package", "settings_PasswordListOptions Password List Options",
            "settings_PasswordRecordOptions Password Options", "settings_ProxyServer Proxy and Syslog Server",
            "settings_SelfDestructMessages Self Destruct Messages", "settings_UsageTracking Usage Tracking",
            "settings_UserAcceptancePolicy User Acceptance Policy",
        }, tabs);
        // There are eleven views for ten tabs, so a tab's position in the strip need not equal its
        // view's position; the SettingsMenu values above follow this view list.
        Assert.Equal(new[]
        {
            "RadPageView1", "RadPageView2", "RadPageView3", "RadPageView4", "RadPageView5", "PasswordListOptionsPage",
            "PasswordOptionsPage", "ProxyServerPage", "SelfDestructPageView", "UsageTrackingPage", "UserAcceptancePolicyPage",
        }, PageViews(page).Views);

        // Password List Options
        Assert.True(page.Has("ExportPrivatePasswordLists") && page.Has("AllowViewPasswordListPermissions") && page.Has("Image8"));
        Assert.Contains(("65001", "65001 utf-8"), page.Options("CodePage"));
        Assert.Equal(new[] { "0", "1", "PL" }, page.Options("AutoListAdminAccess").Select(option => option.Value));
        Assert.Equal(new[] { "1", "PL" }, page.Options("DeletedPasswordListAlert").Select(option => option.Value));
        // Password Options
        Assert.Equal("True", page.Value("SyncLinkedPasswordDeleteStatus"));
        // The encoded quotes sit inside a script string, so this finds the postback call of
        // EnableCompareScreen's first item as it is rendered.
        Assert.Contains("__doPostBack(\\&#39;ctl00$Content$EnableCompareScreen$0\\&#39;", page.Html);
        Assert.True(page.Has("CompareScreenPasswordVisibility") && page.Has("ShowEmailPermalinks") && page.Has("PreventPersonalGeneratorPolicy"));
        // Proxy and Syslog Server
        Assert.True(page.Has("SyslogServer") && page.Has("XForwardedAddresses"));
        Assert.Contains("type=\"password\" name=\"ctl00$Content$ProxyPassword\"", page.Html);
        // Self Destruct Messages
        Assert.Contains("onclick=\"DownloadSelfDestructInstructions();", page.Html);
        Assert.Contains("function DownloadSelfDestructInstructions()", page.Html);
        Assert.Contains("maxlength=\"100\"", Regex.Match(page.Html, "<input[^>]*SelfDestructURL[^>]*>").Value);
        var styleSheets = page.Options("SelfDestructCSSFile");
        // Eight style sheets are offered, the first labelled Blue, and that first one is also the
        // selected value.
        Assert.Equal(8, styleSheets.Count);
        Assert.Equal(("default.css", "Blue"), styleSheets[0]);
        Assert.Equal("default.css", page.Value("SelfDestructCSSFile"));
        Assert.Contains("onchange=\"__doPostBack(&#39;ctl00$Content$SelfDestructCSSFile&#39;", page.Html);
        Assert.Equal(new[] { "blue.png", "cyan.png", "dark-green.png", "pink.png" },
            Regex.Matches(page.Html, "<a href=\"/images/selfdestruct/([\\w-]+\\.png)\" onclick=\"return RadImageGallery_Show").Select(image => image.Groups[1].Value));
        // Usage Tracking
        Assert.Equal("0", page.Value("TrackingCodePosition"));
        // TrackingCodePosition is rendered as four inputs sharing one name, while its value reads
        // as 0.
        Assert.Equal(4, Regex.Matches(page.Html, "name=\"ctl00\\$Content\\$TrackingCodePosition\"").Count);
        // User Acceptance Policy
        Assert.True(page.Has("UserAcceptancePolicyOption"));
    }

    [Fact]
    public void ValuesPostedOnTheseTabsStayAcrossPostbacks()
    {
        // These are fields from the tabs checked above, each with the value it should show after
        // the postback.
        var posted = new Dictionary<string, string>
        {
            ["ExportPrivatePasswordLists"] = "True",
            ["CodePage"] = "65001",
            ["ModifyPermission"] = "10",
            ["PrivatePasswordListTitle"] = "My Passwords",
            ["AutoListAdminAccess"] = "PL",
            ["DeletedPasswordListAlert"] = "PL",
            ["SyncLinkedPasswordDeleteStatus"] = "False",
            ["CompareScreenPasswordVisibility"] = "2",
            ["PreventPersonalGeneratorPolicy"] = "True",
            ["SyslogServer"] = "syslog.example",
            ["SyslogServerPort"] = "514",
            ["XForwardedAddresses"] = "10.0.0.1",
            ["SelfDestructForcePassphrase"] = "True",
            ["SelfDestructURL"] = "https://messages.example/",
            ["SelfDestructEncryptionKey"] = "key-1",
            ["SelfDestructCSSFile"] = "pink.css",
            ["TrackingCodePosition"] = "3",
            ["UserAcceptancePolicyOption"] = "False",
        };
        using var browser = server.NewBrowser();
        // ShowEmailPermalinks goes into a copy, so the loop below checks only the fields in
        // posted, and the trigger field is checked on its own.
        var page = browser.PostBack(browser.Open(), "ShowEmailPermalinks$0", new Dictionary<string, string>(posted) { ["ShowEmailPermalinks"] = "True" });

        Assert.Equal("True", page.Value("ShowEmailPermalinks"));
        // Trim lets a value rendered with whitespace around it still match what was posted.
        foreach (var field in posted)
            Assert.Equal(field.Value, page.Value(field.Key).Trim());
    }
}
