using System.Net;
using System.Text.RegularExpressions;

namespace SystemSettings.Tests;

/// <summary>Opens the page and posts its form back as a browser does, with its cookies.</summary>
public sealed class Browser : IDisposable
{
    private readonly HttpClient client;

    public Browser(HttpClient client)
    {
        this.client = client;
    }

    public void SetCookie(string cookie)
    {
        client.DefaultRequestHeaders.Add("Cookie", cookie);
    }

    public Page Open(string path = "/Default.aspx")
    {
        return new Page(client.GetAsync(path).Result);
    }

    /// <summary>
    /// Posts the page's form as a browser would (view state and event validation included), the
    /// postback raised by the control with that ID, with the given fields changed (null removes one).
    /// </summary>
    public Page PostBack(Page page, string eventTargetId, Dictionary<string, string> changes = null)
    {
        var fields = page.FormFields();
        fields["__EVENTTARGET"] = Page.Name(eventTargetId);
        fields["__EVENTARGUMENT"] = "";
        foreach (var change in changes ?? new Dictionary<string, string>())
        {
            if (change.Value == null)
                fields.Remove(Page.Name(change.Key));
            else
                fields[Page.Name(change.Key)] = change.Value;
        }
        return new Page(client.PostAsync("/Default.aspx", new FormUrlEncodedContent(fields)).Result);
    }

    public void Dispose()
    {
        client.Dispose();
    }
}

/// <summary>A response of the page and what a browser reads from its form.</summary>
public sealed class Page
{
    public Page(HttpResponseMessage response)
    {
        Status = response.StatusCode;
        Location = response.Headers.Location?.ToString();
        Html = response.Content.ReadAsStringAsync().Result;
    }

    public HttpStatusCode Status { get; }
    public string Location { get; }
    public string Html { get; }

    /// <summary>The posted name of a control of the page's content.</summary>
    public static string Name(string id)
    {
        return id.StartsWith("__") ? id : "ctl00$Content$" + id;
    }

    public bool Has(string id)
    {
        return Html.Contains("id=\"ctl00_Content_" + id + "\"");
    }

    /// <summary>The value the form would post for the control with that ID.</summary>
    public string Value(string id)
    {
        return FormFields().TryGetValue(Name(id), out string value) ? value : null;
    }

    /// <summary>The options of a choice list, as (value, text).</summary>
    public List<(string Value, string Text)> Options(string id)
    {
        var select = Regex.Match(Html, "<select[^>]*name=\"" + Regex.Escape(Name(id)) + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
        return Regex.Matches(select.Groups[1].Value, "<option([^>]*)>(.*?)</option>", RegexOptions.Singleline)
            .Select(option => (Attributes(option.Groups[1].Value)["value"], WebUtility.HtmlDecode(option.Groups[2].Value).Trim())).ToList();
    }

    public Dictionary<string, string> FormFields()
    {
        var fields = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Html, "<input([^>]*)>"))
        {
            var attributes = Attributes(input.Groups[1].Value);
            attributes.TryGetValue("type", out string type);
            if (!attributes.TryGetValue("name", out string name) || type == "submit" || type == "button" || type == "image"
                || ((type == "checkbox" || type == "radio") && !attributes.ContainsKey("checked")))
                continue;
            fields[name] = attributes.TryGetValue("value", out string value) ? value : (type == "checkbox" ? "on" : "");
        }
        foreach (Match select in Regex.Matches(Html, "<select([^>]*)>(.*?)</select>", RegexOptions.Singleline))
        {
            var options = Regex.Matches(select.Groups[2].Value, "<option([^>]*)>").Select(option => Attributes(option.Groups[1].Value)).ToList();
            var chosen = options.FirstOrDefault(option => option.ContainsKey("selected")) ?? options.FirstOrDefault();
            if (chosen != null)
                fields[Attributes(select.Groups[1].Value)["name"]] = chosen["value"];
        }
        foreach (Match textarea in Regex.Matches(Html, "<textarea([^>]*)>(.*?)</textarea>", RegexOptions.Singleline))
        {
            var attributes = Attributes(textarea.Groups[1].Value);
            if (attributes.TryGetValue("name", out string name))
                fields[name] = WebUtility.HtmlDecode(textarea.Groups[2].Value.TrimStart('\r', '\n'));
        }
        return fields;
    }

    private static Dictionary<string, string> Attributes(string tag)
    {
        return Regex.Matches(tag, "([\\w:-]+)=\"([^\"]*)\"")
            .GroupBy(attribute => attribute.Groups[1].Value.ToLowerInvariant())
            .ToDictionary(group => group.Key, group => WebUtility.HtmlDecode(group.First().Groups[2].Value));
    }
}
