// Stand-in for the Telerik control library (Telerik.Web.UI): the ribbon tool bar, a row of buttons
// each of which shows its text and goes to its NavigateUrl (a postback script where the ribbon sets one).
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadToolBarButton
    {
        public RadToolBarButton(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public string NavigateUrl { get; set; }
    }

    public class RadToolBar : WebControl
    {
        private readonly List<RadToolBarButton> items = new List<RadToolBarButton>();

        public List<RadToolBarButton> Items
        {
            get { return items; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadToolBar");
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (RadToolBarButton button in items)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "rtbButton");
                writer.AddAttribute(HtmlTextWriterAttribute.Href, button.NavigateUrl ?? "#");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(button.Text);
                writer.RenderEndTag();
            }
        }
    }
}
