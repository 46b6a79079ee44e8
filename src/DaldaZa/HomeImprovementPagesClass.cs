/*
 * Holds a fixed table of trade and service categories, each a numeric id paired with a display
 * name, packed into one semicolon-separated string. GetCategories turns the table into display
 * names for a list, and GetSelectedCategory maps a chosen list position back to its id. Both
 * methods split the same string through theCategories, so a position in one lines up with a
 * position in the other.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid;


namespace DaldaZa
{
    public class HomeImprovementPagesClass
    {


        /// <summary>
        /// Looks up the raw "id,name" entry at the given position and parses the part before the
        /// comma as the id. For example, position 0 gives "48,Air Conditioning" and returns 48. If
        /// the part cannot be parsed, as for the empty element left by the trailing ';', TryParse
        /// leaves 0. A position beyond the array throws IndexOutOfRangeException.
        /// </summary>
        public int GetSelectedCategory(int selectedItemIndex)
        {
            string[] categories = theCategories();
            int selectedCategoryIndex = 0;
            string[] myCats = categories[selectedItemIndex].Split(',');
            int.TryParse(myCats[0], out selectedCategoryIndex);
            return selectedCategoryIndex;
        }



        /// <summary>
        /// Keeps only entries that split into exactly two parts and trims the name. Every listed
        /// entry has one comma, so only the empty element after the final ';' is dropped. Position
        /// i in the result therefore matches index i passed to GetSelectedCategory.
        /// </summary>
        public ArrayList GetCategories()
        {
            ArrayList catNames = new ArrayList();
            string[] categories = theCategories();

            for (int i = 0; i < categories.Length; i++)
            {
                string category = categories[i];
                string[] parts = category.Split(',');
                if (parts.Length == 2)
                    catNames.Add(parts[1].Trim());
            }
            return catNames;
        }

        /// <summary>
        /// Splits the table string anew on each call. The string ends in ';', so the returned
        /// array's last element is empty.
        /// </summary>
        private string[] theCategories()
        {
            // Ids are not in order and names are sorted alphabetically, so list position and id
            // are unrelated. Names must not contain ',' or ';', since those characters act as
            // separators.
            string theCategoriesAsString =
                "48,Air Conditioning;145,Antenna Services;99,Appliance Repairs;47,Arborist;1,Architecture;89,Asbestos Removal;124,Awnings;86,Balustrading;18,Bath & Basin Resurfacing;3,Bathroom;100,Bathroom Accessories;122,Blinds;51,Bricklaying;5,Building;148,Building Certifiers;56,Building Consultants;43,Building Designer;50,Building Supplies;149,Building Surveyors;4,Cabinet Making;19,Carpenters;23,Carpet & Upholstery Cleaning;6,Carpet Repair & Laying;125,Carpets;98,Carports;101,Chimney Sweepers;82,Cladding;93,Cleaning Services - Commercial;65,Cleaning Services - Domestic;102,Concrete Kerbs;143,Concrete Resurfacing;22,Concreting;123,Curtains;103,Damp Proofing;58,Decking;42,Demolition;66,Doors;41,Drafting;8,Electricians;104,Engineering - Structural;24,Equipment Hire;76,Excavation;54,Extensions & Additions;25,Fencing;73,Feng Shui;139,Floor Coatings;88,Floor Sanding & Polishing;68,Flyscreens;105,Frames & Trusses;137,Furniture - Custom Design;136,Furniture - Outdoor;140,Furniture - Retailers;135,Furniture - Second Hand;91,Furniture Removal;96,Garages;49,Garden Designer;78,Garden Maintenance;120,Garden Ornaments;70,Garden Supplies;1142,Gas Fitters;128,Gates;106,Gazebo;27,Glass & Glazing;142,Gutter Cleaning;71,Guttering;132,Handrails;55,Handyman;69,Hardware;87,Heating Systems;60,Home Automation;62,Home Theatre;107,Homewares;108,Hot Water Systems;72,Inspections - Building;92,Inspections - Pest;59,Insulation;7,Interior Decorating;39,Interior Designer;109,Irrigation Systems;134,Joinery;10,Kitchen;28,Landscape Architecture;2,Landscaping & Gardening;84,Lawn & Turf;95,Lawn Mowing;110,Lighting;29,Locksmiths;111,Mirrors;63,Nurseries;112,Paint Suppliers;12,Painters;81,Patios;26,Paving;57,Pergolas;30,Pest Control;31,Plastering & Gyprock®;11,Plumbers;129,Pool Builders;144,Pool Fencing;94,Pool Maintenance;64,Pressure Cleaning;147,Professional Organisers;75,Rainwater Tanks;46,Rendering;74,Retaining Walls;90,Roof Repairs;13,Roofing;34,Rubbish Removal;126,Rugs;32,Scaffolding;44,Security;67,Security Screens & Doors;52,Shades & Sails;97,Sheds;146,Shopfitters;113,Shower Screens;40,Skip & Truck Hire;33,Skylights;130,Spas;121,Splashbacks;114,Stained Glass;61,Staircases;77,Stonemasonry;138,Storage;115,Surveyors;116,Tile Suppliers;35,Tilers;15,Timber Flooring;37,Tree Felling;117,Upholstery Repair;118,Ventilation;45,Vinyl & Laminate;80,Wallpapering;79,Wardrobes;119,Water Features;53,Waterproofing;85,Window Cleaning;36,Window Repairs;21,Window Shutters;83,Window Tinting;16,Windows;";
            string[] categories = theCategoriesAsString.Split(';');
            return categories;

        }

    }
}
