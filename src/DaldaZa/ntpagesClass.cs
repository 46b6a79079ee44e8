/*
 * Turns a built-in list of semicolon-separated id,name entries into two views. GetCategories
 * returns the trimmed names in list order, and GetSelectedCategory takes a position and returns
 * the numeric id of the entry there. Both call theCategories, which splits the same string again
 * on every call, so no state is shared and the calls can come in any order. A position taken from
 * GetCategories gives the right id only while every entry has exactly one comma.
 */
using System;
using System.Collections;

namespace DaldaZa
{
    public class ntpagesClass
    {
        /// <summary>
        /// Looks up by position in the raw entry array, not in the filtered name list. For example,
        /// position 0 is "6,Acupressure", so the result is 6, and position 2 is "13,Alexander
        /// Technique", giving 13. A position below zero or past the last entry throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int GetSelectedCategory(int selectedItemIndex)
        {
            string[] allCategory = theCategories();
            int categoryId = 0;
            // Only the part before the first comma is read; the name part is not used here.
            string[] tempArray = allCategory[selectedItemIndex].Split(',');
            // If the id part does not parse as an int, TryParse sets categoryId to 0, so the
            // method returns 0 instead of throwing.
            int.TryParse(tempArray[0], out categoryId);
            return categoryId;

        }

        /// <summary>
        /// Builds a new ArrayList on each call, so callers may change it without affecting later
        /// calls.
        /// </summary>
        public ArrayList GetCategories()
        {
            ArrayList arrList = new ArrayList();
            string[] allCategory = theCategories();
            for (int i = 0; i < allCategory.Length; i++)
            {
                string aCategory = allCategory[i];
                string[] tempCategory = aCategory.Split(',');
                // Entries that do not split into exactly two parts are left out, for example a
                // name containing a comma. Later names then move up one position against
                // GetSelectedCategory.
                if (tempCategory.Length == 2)
                    arrList.Add(tempCategory[1].Trim());
            }
            return arrList;
        }
        /// <summary>
        /// The string has no trailing semicolon, so the split produces no empty entry. Adding one
        /// would create a last entry with no comma, which GetCategories skips and which
        /// GetSelectedCategory parses as 0.
        /// </summary>
        private string[] theCategories()
        {
            string cat = @"6,Acupressure;3,Acupuncture;13,Alexander Technique;77,Allergy Testing / Treatments;60,Animal Therapy;15,Aromatherapy;116,Art Therapy;16,Ayurveda;78,Beauty Therapy (Holistic);117,Biofeedback;119,Biomesotherapy;17,Body Harmony®;18,Bowen Therapy;83,Brain Gym®;94,Breathwork;88,Buteyko Breathing Technique;64,Chiropractic;81,Colonic Irrigation;21,Colour Therapy;95,Core Energetics;59,Counselling;23,Craniosacral Therapy;24,Crystal Therapy;118,Cupping;93,Day Spas;105,Dietitian;103,Dorn Therapy;113,Doulas;79,Ear Candling;48,EFT (Emotional Freedom Techniques);26,Energy Healing;85,Exercise Physiology;47,Feldenkrais Method;65,Feng Shui;76,Flower Essences;27,Hellerwork;28,Herbal Medicine;70,Holistic Doctor;31,Homoeopathy;123,Hypnobirthing;10,Hypnotherapy;32,Iridology;33,Kinesiology;14,Kinesiology - Applied;61,Kinesiology - Educational;72,Kinesiology - SFEF;97,Laser Therapy;67,Life Coaching;122,Live Blood Analysis;58,Lymphatic Drainage;34,Magnetic Field Therapy;19,Massage - Chinese;22,Massage - Connective Tissue;73,Massage - Corporate / Workplace;25,Massage - Deep Tissue;82,Massage - Hawaiian;99,Massage - Indian Head;75,Massage - Infant;80,Massage - Mobile Service;66,Massage - Pregnancy;8,Massage - Remedial;53,Massage - Sports;84,Massage - Stone Therapy;44,Massage - Swedish / Relaxation;46,Massage - Thai;55,Meditation;120,Men's Health;35,Myofascial Release Therapy;49,Myopractic;69,Myotherapy;57,Natural Fertility Management;5,Naturopathy;71,Neuro Linguistic Programming;36,Nutrition;37,Osteopathy;38,Personal Training;90,Physiotherapy;39,Pilates;98,Podiatry;62,Polarity Therapy;92,Pranic Healing;91,Psychotherapy;115,Qi Gong;86,Reconnective Healing;40,Reflexology;41,Reiki;42,Remedial Therapies;43,Rolfing® or SI;1,Shiatsu;89,Sound Therapy;68,Spiritual Healing;50,Sports Injury Therapy;45,Tai Chi;104,Theta Healing;56,Thought Field Therapy;114,Time Line Therapy®;54,Touch for Health;20,Traditional Chinese Medicine (TCM);74,Trigger Point Therapy;87,Weight Loss;96,Women's Health;4,Yoga - All;109,Yoga - Anusara;102,Yoga - Ashtanga;106,Yoga - Bikram;107,Yoga - Corporate;108,Yoga - Hatha;100,Yoga - Iyengar;101,Yoga - Kundalini;110,Yoga - Pregnancy;112,Yoga - Raja;121,Yoga - Satyananda;111,Yoga - Vinyasa";
            string[] allCategory = cat.Split(';');
            return allCategory;
        }
    }
}
