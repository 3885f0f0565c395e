// Part of the stand-in server (see Program.cs): the two web methods of webpartpages.asmx that the
// client calls. A web-part page is a file whose text is the XML of the parts it holds.
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace InsightServer
{
    [XmlType(Namespace = "http://microsoft.com/sharepoint/webpartpages")]
    public enum Storage
    {
        None,
        Personal,
        Shared,
    }

    public class WebPartPagesService
    {
        readonly Content content;

        public WebPartPagesService(Content content)
        {
            this.content = content;
        }

        XmlDocument Page(string pageUrl)
        {
            string file = content.PathOf(pageUrl);
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("No web part page " + pageUrl);
            }
            XmlDocument page = new XmlDocument();
            page.LoadXml(File.ReadAllText(file));
            return page;
        }

        // The parts the page holds, each a WebPart element.
        public XmlNode GetWebPartProperties(string pageUrl, Storage storage)
        {
            return Page(pageUrl).DocumentElement;
        }

        public Guid AddWebPart(string pageUrl, string webPartXml, Storage storage)
        {
            XmlDocument page = Page(pageUrl);
            XmlDocument part = new XmlDocument();
            part.LoadXml(webPartXml);
            Guid id = Guid.NewGuid();
            XmlElement added = (XmlElement)page.DocumentElement.AppendChild(page.ImportNode(part.DocumentElement, true));
            added.SetAttribute("ID", id.ToString());
            page.Save(content.PathOf(pageUrl));
            return id;
        }
    }
}
