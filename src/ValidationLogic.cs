/// <summary>The editions a site can be licensed as.</summary>
public enum PasswordstateEdition
{
    Professional
}

public static class ValidationLogic
{
    /// <summary>
    /// The site's edition comes from its licence. This site has none, so it runs as the
    /// Professional edition.
    /// </summary>
    private static PasswordstateEdition SiteEdition
    {
        get { return PasswordstateEdition.Professional; }
    }

    public static bool IsSiteEdition(PasswordstateEdition edition, bool flag)
    {
        return SiteEdition == edition;
    }
}
