/*
 * Keeps a built-in list of categories as one semicolon-separated string of id,name entries and
 * offers it in two forms. GetCategories gives the trimmed names in order, and GetSelectedCategory
 * turns a position in that list back into the numeric id. Both split the string again on every
 * call, so they share no state and can be called in any order. A second string, of path,name
 * entries, sits in SubCatAgriculture and is split the same way on semicolons.
 */
using System;
using System.Collections;

namespace DaldaZa
{
    public class superpagesComMyClass
    {
        /// <summary>
        /// Reads the id before the first comma of the entry at the given position; for example,
        /// position 1 is "3,Acupuncture", giving 3. An id that is not a number fails to parse and
        /// yields 0, and a position outside the array throws IndexOutOfRangeException.
        /// </summary>
        public int GetSelectedCategory(int selectedItemIndex)
        {
            string[] allCategory = theCategories();
            int categoryId = 0;
            string[] tempArray = allCategory[selectedItemIndex].Split(',');
            int.TryParse(tempArray[0], out categoryId);
            return categoryId;

        }

        /// <summary>
        /// Returns the trimmed name of each two-part entry, in the order the entries appear, in a
        /// new ArrayList on each call.
        /// </summary>
        public ArrayList GetCategories()
        {
            ArrayList arrList = new ArrayList();
            string[] allCategory = theCategories();
            for (int i = 0; i < allCategory.Length; i++)
            {
                string aCategory = allCategory[i];
                string[] tempCategory = aCategory.Split(',');
                // A skipped entry shifts every later name, so list positions would no longer match
                // GetSelectedCategory.
                if (tempCategory.Length == 2)
                    arrList.Add(tempCategory[1].Trim());
            }
            return arrList;
        }
        /// <summary>
        /// Splits the category string on ';' into id,name entries. The ids are not in numeric order
        /// (6, then 3, then 13), so an entry's id and its position are unrelated.
        /// </summary>
        private string[] theCategories()
        {
            string cat = @"6,Acupressure;3,Acupuncture;13,Alexander Technique;77,Allergy Testing / Treatments;60,Animal Therapy;15,Aromatherapy;116,Art Therapy;16,Ayurveda;78,Beauty Therapy (Holistic);117,Biofeedback;119,Biomesotherapy;17,Body Harmony®;18,Bowen Therapy;83,Brain Gym®;94,Breathwork;88,Buteyko Breathing Technique;64,Chiropractic;81,Colonic Irrigation;21,Colour Therapy;95,Core Energetics;59,Counselling;23,Craniosacral Therapy;24,Crystal Therapy;118,Cupping;93,Day Spas;105,Dietitian;103,Dorn Therapy;113,Doulas;79,Ear Candling;48,EFT (Emotional Freedom Techniques);26,Energy Healing;85,Exercise Physiology;47,Feldenkrais Method;65,Feng Shui;76,Flower Essences;27,Hellerwork;28,Herbal Medicine;70,Holistic Doctor;31,Homoeopathy;123,Hypnobirthing;10,Hypnotherapy;32,Iridology;33,Kinesiology;14,Kinesiology - Applied;61,Kinesiology - Educational;72,Kinesiology - SFEF;97,Laser Therapy;67,Life Coaching;122,Live Blood Analysis;58,Lymphatic Drainage;34,Magnetic Field Therapy;19,Massage - Chinese;22,Massage - Connective Tissue;73,Massage - Corporate / Workplace;25,Massage - Deep Tissue;82,Massage - Hawaiian;99,Massage - Indian Head;75,Massage - Infant;80,Massage - Mobile Service;66,Massage - Pregnancy;8,Massage - Remedial;53,Massage - Sports;84,Massage - Stone Therapy;44,Massage - Swedish / Relaxation;46,Massage - Thai;55,Meditation;120,Men's Health;35,Myofascial Release Therapy;49,Myopractic;69,Myotherapy;57,Natural Fertility Management;5,Naturopathy;71,Neuro Linguistic Programming;36,Nutrition;37,Osteopathy;38,Personal Training;90,Physiotherapy;39,Pilates;98,Podiatry;62,Polarity Therapy;92,Pranic Healing;91,Psychotherapy;115,Qi Gong;86,Reconnective Healing;40,Reflexology;41,Reiki;42,Remedial Therapies;43,Rolfing® or SI;1,Shiatsu;89,Sound Therapy;68,Spiritual Healing;50,Sports Injury Therapy;45,Tai Chi;104,Theta Healing;56,Thought Field Therapy;114,Time Line Therapy®;54,Touch for Health;20,Traditional Chinese Medicine (TCM);74,Trigger Point Therapy;87,Weight Loss;96,Women's Health;4,Yoga - All;109,Yoga - Anusara;102,Yoga - Ashtanga;106,Yoga - Bikram;107,Yoga - Corporate;108,Yoga - Hatha;100,Yoga - Iyengar;101,Yoga - Kundalini;110,Yoga - Pregnancy;112,Yoga - Raja;121,Yoga - Satyananda;111,Yoga - Vinyasa";
            string[] allCategory = cat.Split(';');
            return allCategory;
        }

        /// <summary>
        /// Returns entries of the form path,name, where the first part is a relative path rather
        /// than a number, so int.TryParse on it would give 0. Several names contain commas, such as
        /// the aquaculture and bottled-water entries, so splitting such an entry on ',' gives more
        /// than two parts, and the two-part filter used in GetCategories would leave it out.
        /// </summary>
        private string[] SubCatAgriculture()
        {
            // Names carry the HTML entity &amp; instead of a bare ampersand, and some end in a
            // space before the semicolon, which Trim would remove.
            string catsubAgriculture = @"/agricultural/agricultural-chemicals,Agricultural Chemicals;/agricultural/agricultural-consultants,Agricultural Consultants;/agricultural/agricultural-equipment-and-supplies,Agricultural Equipment &amp; Supplies ;/agricultural/agricultural-irrigation-systems-and-equipment,Agricultural Irrigation Systems &amp; Equipment;/agricultural/agriculture-1,Agriculture ;/agricultural/agriculture-product,Agriculture Product;/agricultural/animal-feed,Animal Feed;/agricultural/aquaculture-consultancy-supplies-and-services,Aquaculture - Consultancy, Supplies &amp; Services;/agricultural/aquaculture-products,Aquaculture Products;/agricultural/biotechnology-products-and-services,Biotechnology - Products and Services;/agricultural/bird-nest,Bird Nest;/agricultural/canes,Canes;/agricultural/chocolate-and-cocoa,Chocolate &amp; Cocoa;/agricultural/condensers,Condensers ;/agricultural/contractors-palm-oil-mill-construction-and-engineering,Contractors - Palm Oil Mill Construction &amp; Engineering ;/agricultural/drainage-contractors,Drainage Contractors;/agricultural/erosion-control,Erosion Control;/agricultural/feed,Feed ;/agricultural/feeders,Feeders ;/agricultural/fertilizers-organic,Fertilizers - Organic;/agricultural/fertilizers-wholesaler-and-manufacturers,Fertilizers - Wholesaler &amp; Manufacturers ;/agricultural/fertilizers-mill-equipment-and-supplies,Fertilizers Mill - Equipment &amp; Supplies ;/agricultural/food-processing-plant,Food Processing Plant ;/agricultural/gardening,Gardening ;/agricultural/ice,Ice;/agricultural/irrigation-systems-and-equipment,Irrigation Systems &amp; Equipment;/agricultural/palm-oil-processing-equipment-and-supplies,Palm Oil Processing Equipment &amp; Supplies;/agricultural/palm-oil-products,Palm Oil Products;/agricultural/poultry-farm,Poultry Farm;/agricultural/rainwater-harvesting-system,Rainwater Harvesting System;/agricultural/rice-distributor,Rice - Distributor ;/agricultural/rice-milling-machinery,Rice Milling Machinery;/agricultural/rocks,Rocks;/agricultural/salt,Salt;/agricultural/silos,Silos ;/agricultural/sugar-refiners,Sugar Refiners;/agricultural/superman,Superman;/agricultural/water-ionic-alkaline-and-drinking,Water - Ionic Alkaline &amp; Drinking;/agricultural/water-jet-cutting,Water - Jet Cutting;/agricultural/water-mineral-and-drinking,Water - Mineral &amp; Drinking;/agricultural/water-companies-bottled-bulk-etc,Water Companies - Bottled, Bulk, Etc;/agricultural/water-meter,Water Meter;/agricultural/water-supplies,Water Supplies;/agricultural/water-treatment,Water Treatment;/agricultural/water-treatment-equipment-service-and-supplies,Water Treatment Equipment, Service &amp; Supplies;/agricultural/yeast,Yeast";

            // Each semicolon ends one path,name entry. There is no trailing semicolon, so the last
            // array element is the Yeast entry.
            string[] allCategory = catsubAgriculture.Split(';');
            return allCategory;
        }
    }
}
