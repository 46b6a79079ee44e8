/*
 * Builds a fixed list of product categories, each kept as one string holding a category page URL
 * and its display name joined by a semicolon. A caller gets the whole set from list() and has to
 * split each entry on ';' to recover the two parts.
 */
using System.Collections;

namespace DaldaZa
{
    public class GetSinoSuppliersCategories
    {
        public GetSinoSuppliersCategories()
        {
            
        }


        /// <summary>
        /// Returns a new 26-entry ArrayList on each call, so a caller may change its copy without
        /// affecting later calls. Each entry has the form "url;name", for example the first splits
        /// into the Agriculture-Food page URL and "Agriculture &amp; Food". Splitting must use ';',
        /// not ',', because some display names contain commas (for example "Bags, Cases &amp;
        /// Boxes" or "Metallurgy, Mineral &amp; Energy"), while no URL or name contains a
        /// semicolon.
        /// </summary>
        public ArrayList list()
        {
            ArrayList catNames = new ArrayList();
            catNames.Add("http://www.sino-suppliers.com/Agriculture-Food/;Agriculture & Food");
            catNames.Add("http://www.sino-suppliers.com/Apparel-Accessories/;Apparel & Accessories");
            catNames.Add("http://www.sino-suppliers.com/Arts-Crafts/;Arts & Crafts");
            catNames.Add("http://www.sino-suppliers.com/Auto-Parts-Accessories/;Auto Parts & Accessories");
            catNames.Add("http://www.sino-suppliers.com/Bags-Cases-Boxes/;Bags, Cases & Boxes");
            catNames.Add("http://www.sino-suppliers.com/Chemicals/;Chemicals");
            catNames.Add("http://www.sino-suppliers.com/Computer-Products/;Computer Products");
            catNames.Add("http://www.sino-suppliers.com/Construction-Decoration/;Construction & Decoration");
            catNames.Add("http://www.sino-suppliers.com/Consumer-Electronics/;Consumer Electronics");
            catNames.Add("http://www.sino-suppliers.com/Electrical-Electronics/;Electrical & Electronics");
            catNames.Add("http://www.sino-suppliers.com/Furniture-Furnishing/;Furniture & Furnishing");
            catNames.Add("http://www.sino-suppliers.com/Health-Medicine/;Health & Medicine");
            catNames.Add("http://www.sino-suppliers.com/Industrial-Equipment-Components/;Industrial Equipment & Components");
            catNames.Add("http://www.sino-suppliers.com/Instruments-Meters/;Instruments & Meters");
            catNames.Add("http://www.sino-suppliers.com/Light-Industry-Daily-Use/;Light Industry & Daily Use");
            catNames.Add("http://www.sino-suppliers.com/Lights-Lighting/;Lights & Lighting");
            catNames.Add("http://www.sino-suppliers.com/Manufacturing-Processing-Machinery/;Manufacturing & Processing Machinery");
            catNames.Add("http://www.sino-suppliers.com/Metallurgy-Mineral-Energy/;Metallurgy, Mineral & Energy");
            catNames.Add("http://www.sino-suppliers.com/Office-Supplies/;Office Supplies");
            catNames.Add("http://www.sino-suppliers.com/Security-Protection/;Security & Protection");
            catNames.Add("http://www.sino-suppliers.com/Service/;Service");
            catNames.Add("http://www.sino-suppliers.com/Sporting-Goods-Recreation/;Sporting Goods & Recreation");
            catNames.Add("http://www.sino-suppliers.com/Textile/;Textile");
            catNames.Add("http://www.sino-suppliers.com/Tools-Hardware/;Tools & Hardware");
            catNames.Add("http://www.sino-suppliers.com/Toys/;Toys");
            catNames.Add("http://www.sino-suppliers.com/Transportation/;Transportation");
            return catNames;
        }

       
    }
}
