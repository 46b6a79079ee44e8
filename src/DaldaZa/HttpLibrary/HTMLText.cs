using HtmlAgilityPack;

namespace DaldaZa.HttpLibrary
{
    /// <summary>
    /// The text of an HTML fragment, without its tags and with its entities decoded.
    /// </summary>
    public class HTMLText
    {
        private readonly string html;

        public HTMLText(string html)
        {
            this.html = html;
        }

        public string InnerText
        {
            get
            {
                HtmlDocument document = new HtmlDocument();
                document.LoadHtml(html ?? "");
                return HtmlEntity.DeEntitize(document.DocumentNode.InnerText);
            }
        }
    }
}
