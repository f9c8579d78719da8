// Stand-in for the Telerik control library (Telerik.Web.UI): the text box, the date input and the
// colour picker, each a text box whose posted text is its value.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTextBox : TextBox
    {
        public string EmptyMessage { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(EmptyMessage))
                writer.AddAttribute("placeholder", EmptyMessage);
            base.AddAttributesToRender(writer);
        }

        /// <summary>
        /// A text area starts with a line break, which browsers drop. Rendered apart from the page's
        /// indented writer, no indent follows that break to become part of the value.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            var text = new StringWriter();
            base.Render(new HtmlTextWriter(text));
            writer.Write(text.ToString());
        }
    }

    /// <summary>The date is posted as yyyy-MM-dd; an empty box is no date.</summary>
    public class RadDateInput : TextBox
    {
        public DateTime? SelectedDate
        {
            get
            {
                DateTime date;
                if (DateTime.TryParseExact(Text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    return date;
                return null;
            }
            set { Text = value.HasValue ? value.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : ""; }
        }
    }

    public class ColorPickerBasicColor
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    public class ColorPickerPresets : List<ColorPickerBasicColor>
    {
        public string ColorPickerRenderMode { get; set; }
    }

    /// <summary>
    /// One posted value seen two ways: Text is the HTML colour ("#1A2B3C"), Value the same colour as
    /// a System.Drawing.Color. The presets are offered as the box's suggestions.
    /// </summary>
    [ParseChildren(true), PersistChildren(false), ControlBuilder(typeof(ControlBuilder))]
    public class RadColorPicker : TextBox
    {
        private readonly ColorPickerPresets presets = new ColorPickerPresets();

        public bool ShowIcon { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ColorPickerPresets Presets
        {
            get { return presets; }
        }

        public Color Value
        {
            get { return Text.Length == 0 ? Color.Empty : ColorTranslator.FromHtml(Text); }
            set { Text = value.IsEmpty ? "" : "#" + value.R.ToString("X2") + value.G.ToString("X2") + value.B.ToString("X2"); }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute("list", ClientID + "_presets");
            base.AddAttributesToRender(writer);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (ShowIcon)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "rcpIcon");
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, Text);
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.Write("&nbsp;&nbsp;&nbsp;");
                writer.RenderEndTag();
            }
            base.Render(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_presets");
            writer.RenderBeginTag("datalist");
            foreach (ColorPickerBasicColor color in presets)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, color.Value);
                writer.AddAttribute("label", color.Name);
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
