using System;
using System.Web;
using System.Web.UI;

/// <summary>
/// Setup shared by the admin site's pages: the master page, and postbacks raised inside a page's
/// content holder.
/// </summary>
public static class PageBaseLogic
{
    /// <summary>Applies the shared master page; pre-init is the only time it can be set.</summary>
    public static void Page_PreInit()
    {
        ((Page)HttpContext.Current.Handler).MasterPageFile = "~/MainPage.master";
    }

    /// <summary>
    /// When the postback was raised by a control inside holder, hands that control to handler.
    /// </summary>
    public static void Page_Load(EventHandler<AsyncPostBackTriggerEventArgs> handler, HttpRequest request, HttpContext context, Control holder)
    {
        string target = request.Form["__EVENTTARGET"];
        if (string.IsNullOrEmpty(target))
            return;
        Control control = holder.Page.FindControl(target);
        for (Control parent = control; parent != null; parent = parent.Parent)
        {
            if (parent == holder)
            {
                handler(control, new AsyncPostBackTriggerEventArgs(control));
                return;
            }
        }
    }

    /// <summary>Gives the focus back to the control that raised the postback.</summary>
    public static void UpdatePanelControlHandler(object sender, AsyncPostBackTriggerEventArgs e)
    {
        e.Control.Focus();
    }
}

public class AsyncPostBackTriggerEventArgs : EventArgs
{
    public AsyncPostBackTriggerEventArgs(Control control)
    {
        Control = control;
    }

    public Control Control { get; private set; }
}
