// Stand-in for the Telerik control library (Telerik.Web.UI): the combo box, rendered as a choice
// list whose posted choice sets SelectedIndex and SelectedValue; AutoPostBack posts back on change.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadDataBoundControl : WebControl
    {
        /// <summary>
        /// The skin is stored but never rendered here, whereas Telerik styles the control with it.
        /// </summary>
        public string Skin { get; set; }
    }

    public class RadComboBoxItem : Control
    {
        public string Text { get; set; }

        public string Value { get; set; }

        public bool Selected { get; set; }

        public string ImageUrl { get; set; }
    }

    public class RadComboBoxItemCollection : List<RadComboBoxItem>
    {
    }

    [ParseChildren(true), PersistChildren(false), ValidationProperty("SelectedValue")]
    public class RadComboBox : RadDataBoundControl, IPostBackDataHandler
    {
        private readonly RadComboBoxItemCollection items = new RadComboBoxItemCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RadComboBoxItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// Stored but never used when rendering here, whereas Telerik limits the drop-down's height
        /// with it.
        /// </summary>
        public Unit MaxHeight { get; set; }

        public bool AutoPostBack { get; set; }

        /// <summary>Until a choice is made, the item marked Selected, else the first.</summary>
        public int SelectedIndex
        {
            get
            {
                object index = ViewState["SelectedIndex"];
                if (index != null)
                    return (int)index;
                return items.Count == 0 ? -1 : Math.Max(0, items.FindIndex(item => item.Selected));
            }
            set { ViewState["SelectedIndex"] = value; }
        }

        public string SelectedValue
        {
            get
            {
                int index = SelectedIndex;
                return index >= 0 && index < items.Count ? items[index].Value : "";
            }
            set
            {
                int index = items.FindIndex(item => item.Value == value);
                if (index >= 0)
                    SelectedIndex = index;
            }
        }

        /// <summary>
        /// Renders a plain HTML select, whereas the Telerik combo box renders its own input and
        /// drop-down markup.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Select; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (AutoPostBack)
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(this, ""));
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int selected = SelectedIndex;
            for (int i = 0; i < items.Count; i++)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, items[i].Value ?? "");
                if (i == selected)
                    writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                if (!string.IsNullOrEmpty(items[i].ImageUrl))
                    writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, "url(" + ResolveClientUrl(items[i].ImageUrl) + ")");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(items[i].Text ?? "");
                writer.RenderEndTag();
            }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int index = items.FindIndex(item => item.Value == postCollection[postDataKey]);
            if (index < 0 || index == SelectedIndex)
                return false;
            SelectedIndex = index;
            return true;
        }

        /// <summary>
        /// Empty here and the stub has no SelectedIndexChanged event, so a changed choice raises
        /// nothing, unlike the Telerik combo box.
        /// </summary>
        public void RaisePostDataChangedEvent()
        {
        }
    }
}
