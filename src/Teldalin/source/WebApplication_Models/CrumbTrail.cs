/*
 * Keeps an ordered list of breadcrumb items on top of CollectionBase and renders it as XML text,
 * with items in insertion order. GetXml writes each item's text and url as attributes of a crumb
 * element inside one crumbtrail element. GetXmlForSearchGroup does the same but first prefixes
 * each url with a search group key.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace Teldalin.Web.Model
{
    public class CrumbTrail : CollectionBase
    {

        public CrumbTrailItem this[int index]
        {
            get { return (CrumbTrailItem)this.List[index]; }
            set { List[index] = value; }
        }

        public void Add(CrumbTrailItem item)
        {
            this.List.Add(item);
        }
    
        public void Remove(CrumbTrailItem item)
        {
            this.List.Remove(item);
        }

        public bool Contains(CrumbTrailItem item)
        {
            return this.List.Contains(item);
        }


        /// <summary>
        /// The output looks like &lt;crumbtrail&gt;&lt;crumb text="Home" url="/"
        /// /&gt;&lt;/crumbtrail&gt;, with no XML declaration because WriteStartDocument is never
        /// called; if writing throws, the finally block still runs, but the exception propagates
        /// and no string is returned.
        /// </summary>
        public string GetXml()
        {
            string crumb = string.Empty;

            MemoryStream ms = new MemoryStream();
            XmlTextWriter tw = new XmlTextWriter(ms, System.Text.Encoding.UTF8);

            try
            {
                tw.WriteStartElement("crumbtrail");
                foreach (CrumbTrailItem crum in this.List)
                {
                    tw.WriteStartElement("crumb");
                    tw.WriteAttributeString("text", crum.Text);
                    tw.WriteAttributeString("url", crum.Url);
                    tw.WriteEndElement();
                }
                tw.WriteEndElement();
            }
            finally
            {
                // write to the memory stream then read out the results to a string
                tw.Flush();
                // The flush above pushes buffered output into the stream, and the rewind is needed
                // because writing left the position at the end, where ReadToEnd would return
                // nothing.
                ms.Position = 0;
                StreamReader sr = new StreamReader(ms);
                crumb = sr.ReadToEnd();

                tw.Close();
                ms = null;
            }
            return crumb;
        }

        public string GetXmlForSearchGroup(string groupKey)
        {
            string crumb = string.Empty;

            MemoryStream ms = new MemoryStream();
            XmlTextWriter tw = new XmlTextWriter(ms, System.Text.Encoding.UTF8);

            try
            {
                tw.WriteStartElement("crumbtrail");
                foreach (CrumbTrailItem crum in this.List)
                {
                    tw.WriteStartElement("crumb");
                    tw.WriteAttributeString("text", crum.Text);
                    String url = crum.Url;
                    // With key north, /sales becomes /north/sales, while / and /north/sales are
                    // kept as they are, and an empty key leaves every url unchanged; the url must
                    // start with a slash because the key is joined to it without one, and a null
                    // Url with a non-empty key throws at StartsWith.
                    if (groupKey != "" && url != "/" && !url.StartsWith("/" + groupKey + "/"))
                        url = String.Format("/{0}{1}", groupKey,url);
                    tw.WriteAttributeString("url", url);
                    tw.WriteEndElement();
                }
                tw.WriteEndElement();
            }
            finally
            {
                // write to the memory stream then read out the results to a string
                tw.Flush();
                ms.Position = 0;
                StreamReader sr = new StreamReader(ms);
                crumb = sr.ReadToEnd();

                tw.Close();
                ms = null;
            }
            return crumb;
        }
    }
}
