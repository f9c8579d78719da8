// Stand-in for the Telerik control library (Telerik.Web.UI): written from the System Settings page's
// own calls, on Web Forms' own machinery. Only the members that the page uses are here.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>A panel that renders its children; postbacks inside it are plain postbacks.</summary>
    public class RadAjaxPanel : Panel
    {
    }

    /// <summary>Renders its children, the page's own script among them.</summary>
    public class RadCodeBlock : Control
    {
    }
}
