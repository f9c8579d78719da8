// Stand-in for the Telerik control library (Telerik.Web.UI): the tab strip and the multi-page it
// switches. Choosing a tab shows the page view of the same index, in the browser at once and on the
// server through the strip's posted value, which is kept across postbacks.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTab : Control
    {
        internal RadTabCollection Owner;

        public string Text { get; set; }

        public string Value { get; set; }

        public int Index
        {
            get { return Owner == null ? -1 : Owner.IndexOf(this); }
        }
    }

    public class RadTabCollection : Collection<RadTab>
    {
        protected override void InsertItem(int index, RadTab item)
        {
            // Which tab counts as selected here is only this stub's own guess.
            item.Owner = this;
            base.InsertItem(index, item);
        }
    }

    [ParseChildren(true), PersistChildren(false)]
    public class RadTabStrip : WebControl, IPostBackDataHandler
    {
        // Shows the chosen view, marks the tab and records its index in the strip's hidden field.
        private const string SelectScript =
            "function RadTabStrip_Select(a){var s=a.parentNode.parentNode.parentNode,i=a.getAttribute('data-index');" +
            "s.getElementsByTagName('input')[0].value=i;var l=s.getElementsByTagName('a');" +
            "for(var k=0;k<l.length;k++)l[k].className=l[k]==a?'rtsLink rtsSelected':'rtsLink';" +
            "var m=document.getElementById(s.getAttribute('data-multipage'));if(m){var v=m.children,n=0;" +
            "for(var k=0;k<v.length;k++)if(v[k].className=='rmpView')v[k].style.display=(n++==i)?'':'none';}return false;}";

        private readonly RadTabCollection tabs = new RadTabCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RadTabCollection Tabs
        {
            get { return tabs; }
        }

        public string MultiPageID { get; set; }

        public int SelectedIndex
        {
            // With nothing stored, the stub reports tab 0 as selected, whereas Telerik's
            // RadTabStrip defaults to -1, which means no tab is selected.
            get { return (int?)ViewState["SelectedIndex"] ?? 0; }
            set { ViewState["SelectedIndex"] = value; }
        }

        public RadTab FindTabByValue(string value)
        {
            return tabs.FirstOrDefault(tab => tab.Value == value);
        }

        private RadMultiPage MultiPage
        {
            get { return string.IsNullOrEmpty(MultiPageID) ? null : NamingContainer.FindControl(MultiPageID) as RadMultiPage; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.ClientScript.RegisterClientScriptBlock(typeof(RadTabStrip), "select", SelectScript, true);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            RadMultiPage multiPage = MultiPage;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadTabStrip");
            if (multiPage != null)
                writer.AddAttribute("data-multipage", multiPage.ClientID);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (RadTab tab in tabs.Where(tab => tab.Visible))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
                writer.AddAttribute(HtmlTextWriterAttribute.Class, tab.Index == SelectedIndex ? "rtsLink rtsSelected" : "rtsLink");
                writer.AddAttribute("data-index", tab.Index.ToString());
                writer.AddAttribute("data-value", tab.Value ?? "");
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "return RadTabStrip_Select(this);");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(tab.Text ?? "");
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedIndex.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int index;
            if (!int.TryParse(postCollection[postDataKey], out index) || index < 0 || index >= tabs.Count)
                return false;
            SelectedIndex = index;
            RadMultiPage multiPage = MultiPage;
            if (multiPage != null)
                multiPage.SelectedIndex = index;
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }
    }

    [ParseChildren(false), PersistChildren(true)]
    public class RadMultiPage : WebControl
    {
        public int SelectedIndex
        {
            get { return (int?)ViewState["SelectedIndex"] ?? 0; }
            set { ViewState["SelectedIndex"] = value; }
        }

        internal List<RadPageView> PageViews
        {
            get { return Controls.OfType<RadPageView>().ToList(); }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadMultiPage");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            RenderChildren(writer);
            writer.RenderEndTag();
        }
    }

    /// <summary>Every view is rendered, so that all fields post; only the selected one shows.</summary>
    [ParseChildren(false), PersistChildren(true)]
    public class RadPageView : WebControl
    {
        protected override void Render(HtmlTextWriter writer)
        {
            RadMultiPage multiPage = Parent as RadMultiPage;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rmpView");
            if (multiPage != null && multiPage.PageViews.IndexOf(this) != multiPage.SelectedIndex)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            RenderChildren(writer);
            writer.RenderEndTag();
        }
    }
}
