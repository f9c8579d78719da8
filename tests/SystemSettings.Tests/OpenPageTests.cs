/*
 * Starts a fresh page server for each test, opens the page with a GET and checks the rendered
 * HTML, and the values its form would post, against the seeded SYSTEMDETAILS row. The second test
 * rewrites that row through prepareSql and turns TigerText on before the page first reads it. The
 * third test empties the table so that the load fails.
 */
using Xunit;

namespace SystemSettings.Tests;

/// <summary>Job 1, open the page; job 2, the edition; job 7, the load error.</summary>
public class OpenPageTests
{
    [Fact]
    public void OpenPageFillsEveryFieldFromTheTenantsRow()
    {
        using var server = new PageServer();
        using var browser = server.NewBrowser();
        var page = browser.Open();

        Assert.Equal(System.Net.HttpStatusCode.OK, page.Status);
        Assert.Contains("<h1>System Settings</h1>", page.Html);
        Assert.Contains(">Save</a>", page.Html);
        Assert.Contains(">Save &amp; Close</a>", page.Html);
        // Value reads what the form would post, so a combo is checked by its selected option's
        // value rather than by its text.
        Assert.Equal("0", page.Value("RadComboFileBrowsers"));
        // The page shows today minus 30 days, and SaveTests finds ArchiveOffset stored as -30, so
        // the row holds a day offset from today rather than a fixed date.
        Assert.Equal(DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"), page.Value("RadDateInput1"));
        Assert.Equal("Discard Changes", page.Value("RadComboDataOut"));
        Assert.Equal("Show", page.Value("RadComboFiscals"));
        Assert.Equal("15", page.Value("RadComboQPerPage"));
        Assert.Equal("0", page.Value("RadComboReports"));
        Assert.Equal("5", page.Value("txtUserlockout"));
        Assert.Equal("3", page.Value("txtLoginattempts"));
        Assert.Equal("90", page.Value("txtPasswordlife"));
        Assert.Equal("8", page.Value("txtPasswordMinLength"));
        Assert.Equal("#1A2B3C", page.Value("TextboxPrimaryColor"));
        Assert.Equal("#336699", page.Value("PrimaryNavColor"));
        Assert.Equal("#F0F0F0", page.Value("ThirdBackgroundColor"));
        Assert.Equal("#0000EE", page.Value("TextboxHyperlinkColor"));
        // The value is compared trimmed, so whitespace around the URL in the field does not fail
        // the test.
        Assert.Equal("http://localhost/", page.Value("NewLoginAlertURL").Trim());
        // Null means the box is unchecked, because FormFields leaves out unchecked checkboxes just
        // as a browser does.
        Assert.Null(page.Value("chkalphareq"));
        Assert.Contains("<b>Version: </b>1.0", page.Html);
        Assert.Equal("1", page.Value("SysDetailsId"));
        Assert.Contains(">All Users</span>", page.Html);
        // No logo is stored, so no logo links; without TigerText the branding fields stay hidden.
        Assert.DoesNotContain("LogoBranding", page.Html);
        Assert.False(page.Has("BrandingCSSFile"));
        Assert.False(page.Has("UsageTrackingCode"));
        // The site has no licence and runs as the Professional edition.
        Assert.False(page.Has("PrivilegedSessionExpires"));
        Assert.False(page.Has("PrivilegedSessionExpiresLabel"));
    }

    [Fact]
    public void LoadRecordMapsStoredValuesAndFallsBackWhereTheyAreEmpty()
    {
        // The blank QuestionsPerPage and the NULL AllowReports must fall back to the same 15 and 0
        // that the first test sees. The other values are chosen to turn each mapping away from its
        // seeded default.
        using var server = new PageServer(@"UPDATE SYSTEMDETAILS SET QuestionsPerPage = '', AllowReports = NULL, HoldData = 1,
            HideFiscalInfo = 1, PasswordComplexRequirements = '1;0;1;1;0', MobileLogo = 'mobile.png', StyleSheetFilename = 'site.css',
            NumberBackgroundImages = 4, BrandingImageIndex = '2', UsageTrackingCode = '<script>count()</script>';", tigerText: true);
        using var browser = server.NewBrowser();
        var page = browser.Open();

        Assert.Equal("15", page.Value("RadComboQPerPage"));
        Assert.Equal("0", page.Value("RadComboReports"));
        Assert.Equal("Hold Changes", page.Value("RadComboDataOut"));
        Assert.Equal("Hide", page.Value("RadComboFiscals"));
        // PasswordComplexRequirements maps position by position onto five boxes. '1;0;1;1;0'
        // checks alphareq, alphanumeric and specialchar and leaves numeric and checkusername out
        // of the post.
        Assert.Equal("on", page.Value("chkalphareq"));
        Assert.Null(page.Value("chknumeric"));
        Assert.Equal("on", page.Value("chkalphanumeric"));
        Assert.Equal("on", page.Value("chkspecialchar"));
        Assert.Null(page.Value("chkcheckusername"));
        // Only the stored logo gets its link under the tenant's LogoBranding folder.
        Assert.Contains("href=\"Tenants/Default/LogoBranding/mobile.png\"", page.Html);
        Assert.Contains("src=\"Tenants/Default/LogoBranding/mobile.png\"", page.Html);
        // There are exactly two hits, the href and src checked above, so no other logo produced a
        // link.
        Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(page.Html, "LogoBranding/").Count);
        // TigerText shows the branding fields and the usage tracking code.
        Assert.Equal("4", page.Value("NumberBrandingImages"));
        Assert.Equal("2", page.Value("BrandingImageIndex"));
        // Value HTML-decodes the field, so the script is compared as stored, not in its escaped
        // form.
        Assert.Equal("<script>count()</script>", page.Value("UsageTrackingCode"));
        Assert.Contains(">site.css</span>", page.Html);
        Assert.True(page.Has("StyleSheetLabel"));
    }

    [Fact]
    public void SettingsThatCannotBeLoadedShowTheLoadError()
    {
        // Emptying the table leaves the page no row to load. It still answers 200, and the
        // assertion matches the error text only up to the message itself.
        using var server = new PageServer("DELETE FROM SYSTEMDETAILS;");
        using var browser = server.NewBrowser();
        var page = browser.Open();

        Assert.Equal(System.Net.HttpStatusCode.OK, page.Status);
        Assert.Contains("class=\"message error\">There was an error loading the page.<br />Error Message: ", page.Html);
    }
}
