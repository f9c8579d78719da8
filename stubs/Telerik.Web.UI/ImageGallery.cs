// Stand-in for the Telerik control library (Telerik.Web.UI): the image gallery, which shows the
// images found in the site folder ImagesFolderPath; in LightBox mode a clicked image opens large
// over the page.
using System;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum RenderMode
    {
        Classic,
        Lightweight
    }

    public enum ImageGalleryDisplayAreaMode
    {
        Image,
        LightBox
    }

    public class RadCompositeDataBoundControl : WebControl
    {
        /// <summary>
        /// Stored but never read when rendering here, whereas Telerik picks its markup by this
        /// mode.
        /// </summary>
        public RenderMode RenderMode { get; set; }
    }

    public class ImageGalleryImageAreaSettings
    {
        public Unit Height { get; set; }

        /// <summary>
        /// Never read here, so no next or previous buttons are drawn, unlike Telerik's gallery.
        /// </summary>
        public bool ShowNextPrevImageButtons { get; set; }
    }

    public class ImageGalleryClientEvents
    {
        public string OnNavigating { get; set; }
    }

    public class ImageGalleryClientSettings
    {
        private readonly ImageGalleryClientEvents clientEvents = new ImageGalleryClientEvents();

        public ImageGalleryClientEvents ClientEvents
        {
            get { return clientEvents; }
        }
    }

    public class RadImageGallery : RadCompositeDataBoundControl
    {
        // Opens the clicked image over the page, after the page's navigating handler, where it has one.
        private const string ShowScript =
            "function RadImageGallery_Show(a,h){if(h&&window[h])window[h](a,{url:a.href});" +
            "var o=document.createElement('div');o.className='rigLightBox';" +
            "o.style.cssText='position:fixed;left:0;top:0;right:0;bottom:0;background:rgba(0,0,0,.8);text-align:center';" +
            "o.innerHTML='<img style=\"max-width:95%;max-height:95%\" src=\"'+a.href+'\" />';" +
            "o.onclick=function(){document.body.removeChild(o);};document.body.appendChild(o);return false;}";

        private static readonly string[] ImageExtensions = { ".png", ".jpg", ".jpeg", ".gif", ".bmp" };

        private readonly ImageGalleryImageAreaSettings imageAreaSettings = new ImageGalleryImageAreaSettings();
        private readonly ImageGalleryClientSettings clientSettings = new ImageGalleryClientSettings();

        public ImageGalleryDisplayAreaMode DisplayAreaMode { get; set; }

        public string ImagesFolderPath { get; set; }

        public ImageGalleryImageAreaSettings ImageAreaSettings
        {
            get { return imageAreaSettings; }
        }

        public ImageGalleryClientSettings ClientSettings
        {
            get { return clientSettings; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.ClientScript.RegisterClientScriptBlock(typeof(RadImageGallery), "show", ShowScript, true);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadImageGallery");
            base.AddAttributesToRender(writer);
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            string folder = MapPathSecure(ImagesFolderPath);
            string[] files = Directory.Exists(folder)
                ? Directory.GetFiles(folder).Where(file => ImageExtensions.Contains(Path.GetExtension(file).ToLowerInvariant())).OrderBy(file => file).ToArray()
                : new string[0];
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rigImageArea");
            if (!imageAreaSettings.Height.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, imageAreaSettings.Height.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            foreach (string file in files)
            {
                string url = ImagesFolderPath.TrimEnd('/') + "/" + Path.GetFileName(file);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, url);
                // Outside LightBox mode, a click simply follows the link to the image file,
                // whereas Telerik's Image mode shows the image in the gallery's own display area.
                if (DisplayAreaMode == ImageGalleryDisplayAreaMode.LightBox)
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "return RadImageGallery_Show(this,'" + clientSettings.ClientEvents.OnNavigating + "');");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.AddAttribute(HtmlTextWriterAttribute.Src, url);
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, Path.GetFileName(file));
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100px");
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
