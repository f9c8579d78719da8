/*
 * Builds a new, writable copy of web.config's appSettings on each call to GetApplicationSettings,
 * so editing the copy leaves the configuration itself untouched.
 */
using System.Collections.Specialized;
using System.Configuration;

public static class DataHelper
{
    public static ApplicationSettings GetApplicationSettings()
    {
        return new ApplicationSettings(ConfigurationManager.AppSettings);
    }
}

/// <summary>The application's settings from web.config.</summary>
public class ApplicationSettings : NameValueCollection
{
    public ApplicationSettings(NameValueCollection settings) : base(settings)
    {
    }
}
