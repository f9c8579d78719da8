using System;
using System.IO;
using System.Web;
using System.Web.UI;

/// <summary>
/// Trims the current tenant's stored files: deletes those in ~/&lt;tenant folder&gt;/Files older
/// than the archive date, today plus the tenant's ArchiveOffset days.
/// </summary>
public class AdminTrimFilesForTenant
{
    public AdminTrimFilesForTenant()
    {
        var mainPage = (MainPage)((Page)HttpContext.Current.Handler).Master;
        var archiveDate = DateTime.Today.AddDays(Convert.ToDouble(mainPage.SystemDetailsRow["ArchiveOffset"]));
        string folder = HttpContext.Current.Server.MapPath("~/" + mainPage.TenantFolder + "/Files");
        if (!Directory.Exists(folder))
            return;
        foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
        {
            if (File.GetLastWriteTime(file) < archiveDate)
                File.Delete(file);
        }
    }
}
