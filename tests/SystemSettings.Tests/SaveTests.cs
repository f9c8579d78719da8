/*
 * Each test starts its own server, opens the page and posts the form back as if a named button
 * were clicked, with only the listed fields changed. It then checks the reply and reads
 * SYSTEMDETAILS straight from the database. The tests cover a plain save, the archive date's day
 * offset, refusal by validators, failure messages, save and close with its redirect, and trimming
 * old files.
 */
using System.Net;
using Xunit;

namespace SystemSettings.Tests;

/// <summary>Job 4, save; job 5, save and close; job 6, trim all files.</summary>
public class SaveTests
{
    [Fact]
    public void SaveWritesTheFieldsIntoSystemDetailsAndReloadsThem()
    {
        using var server = new PageServer();
        using var browser = server.NewBrowser();
        // PostBack sends every field the page rendered, so unlisted fields such as RadDateInput1
        // go back exactly as shown.
        var page = browser.PostBack(browser.Open(), "SaveButton", new Dictionary<string, string>
        {
            ["txtLoginattempts"] = "5",
            ["txtUserlockout"] = "10",
            ["chkalphareq"] = "on",
            ["chkspecialchar"] = "on",
            ["RadComboFiscals"] = "Hide",
            ["RadComboDataOut"] = "Hold Changes",
            ["RadComboQPerPage"] = "25",
            ["TextboxPrimaryColor"] = "#ABCDEF",
            ["PrimaryNavColor"] = "#112233",
            ["ThirdBackgroundColor"] = "#445566",
            ["SuppressRptNotificationsToApprover"] = "on",
        });

        Assert.Contains("class=\"message\">Your settings have been saved.", page.Html);
        Assert.Equal("5", page.Value("txtLoginattempts"));
        Assert.Equal(5L, server.Scalar("SELECT LoginAttempts FROM SYSTEMDETAILS"));
        Assert.Equal(10L, server.Scalar("SELECT LockOutTime FROM SYSTEMDETAILS"));
        // Only chkalphareq and chkspecialchar are posted. The other three boxes were unchecked on
        // the opened page and send nothing, which gives positions one and four set: "1;0;0;1;0".
        Assert.Equal("1;0;0;1;0", server.Scalar("SELECT PasswordComplexRequirements FROM SYSTEMDETAILS"));
        // "Hide" is stored as 1 in HideFiscalInfo, and "Hold Changes" is stored as 1 in HoldData.
        Assert.Equal(1L, server.Scalar("SELECT HideFiscalInfo FROM SYSTEMDETAILS"));
        Assert.Equal(1L, server.Scalar("SELECT HoldData FROM SYSTEMDETAILS"));
        // QuestionsPerPage comes back as the text "25", whereas the counts above come back as
        // integers.
        Assert.Equal("25", server.Scalar("SELECT QuestionsPerPage FROM SYSTEMDETAILS"));
        Assert.Equal("#ABCDEF", server.Scalar("SELECT PrimaryColor FROM SYSTEMDETAILS"));
        Assert.Equal("#112233", server.Scalar("SELECT PrimaryNav FROM SYSTEMDETAILS"));
        // ThirdBackgroundColor is saved to the PortraitUCSBg column.
        Assert.Equal("#445566", server.Scalar("SELECT PortraitUCSBg FROM SYSTEMDETAILS"));
        Assert.Equal(1L, server.Scalar("SELECT SuppressRptNotificationsToApprover FROM SYSTEMDETAILS"));
        // The archive date shown and posted back unchanged keeps its offset from today.
        Assert.Equal(-30L, server.Scalar("SELECT ArchiveOffset FROM SYSTEMDETAILS"));
    }

    [Fact]
    public void ArchiveDateIsSavedAsDaysFromTodayAndAnEmptyDateAsTheEarliest()
    {
        using var server = new PageServer();
        using var browser = server.NewBrowser();
        var page = browser.PostBack(browser.Open(), "SaveButton", new Dictionary<string, string>
        {
            ["RadDateInput1"] = DateTime.Today.AddDays(10).ToString("yyyy-MM-dd"),
        });
        // A date ten days after today is saved as an offset of 10.
        Assert.Equal(10L, server.Scalar("SELECT ArchiveOffset FROM SYSTEMDETAILS"));

        // An empty date is saved as the offset to 1753-01-01. For example, 10.5 days since that
        // date floors to 10, and the expected value is -(10 + 1) = -11.
        browser.PostBack(page, "SaveButton", new Dictionary<string, string> { ["RadDateInput1"] = "" });
        long daysSinceSqlMinimum = (long)Math.Floor((DateTime.Now - new DateTime(1753, 1, 1)).TotalDays);
        Assert.Equal(-(daysSinceSqlMinimum + 1), server.Scalar("SELECT ArchiveOffset FROM SYSTEMDETAILS"));
    }

    [Fact]
    public void SaveIsRefusedWhenTheValidatorsFail()
    {
        using var server = new PageServer();
        using var browser = server.NewBrowser();
        // A value of 11 login attempts fails validation, so nothing is saved and the seeded 3
        // stays.
        var page = browser.PostBack(browser.Open(), "SaveButton", new Dictionary<string, string> { ["txtLoginattempts"] = "11" });

        Assert.DoesNotContain("saved", page.Html);
        Assert.Equal(3L, server.Scalar("SELECT LoginAttempts FROM SYSTEMDETAILS"));
    }

    [Fact]
    public void SaveShowsTheMessageOfAFailure()
    {
        using var server = new PageServer();
        using var browser = server.NewBrowser();
        var page = browser.Open();

        var failed = browser.PostBack(page, "SaveButton", new Dictionary<string, string> { ["txtPasswordlife"] = "abc" });
        Assert.Contains("class=\"message\">", failed.Html);
        // The failure message echoes the bad input. The row keeps its seeded password life of 90.
        Assert.Contains("abc", failed.Html.Substring(failed.Html.IndexOf("class=\"message\">")));
        Assert.Equal(90L, server.Scalar("SELECT PasswordLife FROM SYSTEMDETAILS"));

        // Another writer removed the row underneath.
        server.Execute("DELETE FROM SYSTEMDETAILS");
        // Posting the earlier page unchanged after the delete makes the save find no row, and its
        // message is shown.
        var removed = browser.PostBack(page, "SaveButton");
        Assert.Contains("class=\"message\">There is no row at position 0.", removed.Html);
    }

    [Fact]
    public void SaveAndCloseSavesThenGoesToTheAdminMenu()
    {
        using var server = new PageServer();
        using var browser = server.NewBrowser();
        var page = browser.PostBack(browser.Open(), "SaveCloseButton", new Dictionary<string, string> { ["txtLoginattempts"] = "4" });

        // Found is 302. Since the client does not follow redirects, Location can be read here.
        Assert.Equal(HttpStatusCode.Found, page.Status);
        Assert.Equal("/frontend/tools/adminmenu.aspx", page.Location);
        Assert.Equal(4L, server.Scalar("SELECT LoginAttempts FROM SYSTEMDETAILS"));
        // The same browser, with its cookies, follows the redirect by hand.
        var menu = browser.Open(page.Location);
        Assert.Equal(HttpStatusCode.OK, menu.Status);
        Assert.Contains("<a href=\"/Default.aspx\">System Settings</a>", menu.Html);
    }

    [Fact]
    public void TrimAllFilesDeletesTheTenantsFilesOlderThanTheArchiveDate()
    {
        using var server = new PageServer();
        string files = Path.Combine(server.WebRoot, "Tenants/Default/Files");
        Directory.CreateDirectory(Path.Combine(files, "reports"));
        string old = Path.Combine(files, "reports/old.txt"), recent = Path.Combine(files, "recent.txt");
        File.WriteAllText(old, "old");
        // The seeded archive date is 30 days back. The file 31 days old must go even though it
        // sits in a subfolder, and the one 29 days old must stay.
        File.SetLastWriteTime(old, DateTime.Now.AddDays(-31));
        File.WriteAllText(recent, "recent");
        File.SetLastWriteTime(recent, DateTime.Now.AddDays(-29));
        using var browser = server.NewBrowser();
        var page = browser.PostBack(browser.Open(), "TrimAllFilesButton");

        Assert.Contains("class=\"message\">All files Trimmed", page.Html);
        Assert.False(File.Exists(old));
        Assert.True(File.Exists(recent));
    }
}
