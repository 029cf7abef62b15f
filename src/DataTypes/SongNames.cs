/*
 * Holds credits for one music track in FileName, ArtistName and TrackName, and lists every known
 * track key as a string constant spelled exactly like its identifier. OrderedList repeats the same
 * twenty-five keys as literals, in the same order as the constants, giving each track a fixed
 * index. The constants and the list are kept separately, so adding a track means editing both
 * places.
 */
using System.Collections.Generic;

namespace AbbatoirIntergrade.DataTypes
{
    public class SongNames
    {
        /// <summary>
        /// This per-instance field is independent of the static keys below, and an instance can
        /// hold any string, including one not in OrderedList.
        /// </summary>
        public string FileName;
        public string ArtistName;
        public string TrackName;


        /// <summary>
        /// Each key is a const, so its value is compiled into any code that reads it, and changing
        /// a value here needs those callers rebuilt to pick it up.
        /// </summary>
        public const string anttisinstrumentals_alieninhochiminh = "anttisinstrumentals_alieninhochiminh";
        public const string anttisinstrumentals_alittlebell = "anttisinstrumentals_alittlebell";
        public const string anttisinstrumentals_aluodetunefish = "anttisinstrumentals_aluodetunefish";
        public const string anttisinstrumentals_badmorning = "anttisinstrumentals_badmorning";
        public const string anttisinstrumentals_brokentimesiqnatureinaminor = "anttisinstrumentals_brokentimesiqnatureinaminor";
        public const string anttisinstrumentals_crocketttubbs = "anttisinstrumentals_crocketttubbs";
        public const string anttisinstrumentals_digitalconcertoremake = "anttisinstrumentals_digitalconcertoremake";
        public const string anttisinstrumentals_enoughexcitementforalifetime = "anttisinstrumentals_enoughexcitementforalifetime";
        public const string anttisinstrumentals_fiveminutesofwhy = "anttisinstrumentals_fiveminutesofwhy";
        public const string anttisinstrumentals_glitchthis = "anttisinstrumentals_glitchthis";
        public const string anttisinstrumentals_inmymindiamabigstar = "anttisinstrumentals_inmymindiamabigstar";
        public const string anttisinstrumentals_irememberyou = "anttisinstrumentals_irememberyou";
        public const string anttisinstrumentals_justafaceinthedarkinstrumental = "anttisinstrumentals_justafaceinthedarkinstrumental";
        public const string anttisinstrumentals_marchoftheages = "anttisinstrumentals_marchoftheages";
        public const string anttisinstrumentals_melancholysound = "anttisinstrumentals_melancholysound";
        public const string anttisinstrumentals_quietlyintothenight = "anttisinstrumentals_quietlyintothenight";
        public const string anttisinstrumentals_scrambledeggs = "anttisinstrumentals_scrambledeggs";
        public const string anttisinstrumentals_sidish = "anttisinstrumentals_sidish";
        public const string anttisinstrumentals_superiorblandcrap = "anttisinstrumentals_superiorblandcrap";
        public const string anttisinstrumentals_woman = "anttisinstrumentals_woman";
        /// <summary>
        /// These keys keep mixed case and underscores, unlike the all-lowercase group above, so any
        /// case-sensitive comparison must use them exactly as written.
        /// </summary>
        public const string Brallit_Ocular_Eclipse = "Brallit_Ocular_Eclipse";
        public const string Brallit_One_Accord = "Brallit_One_Accord";
        public const string Brallit_Robotic_Chaotic = "Brallit_Robotic_Chaotic";
        public const string Brallit_Vow_of_Silence = "Brallit_Vow_of_Silence";
        public const string Zach_Darshon_Sea_of_Dead_Thoughts = "Zach_Darshon_Sea_of_Dead_Thoughts";



        /// <summary>
        /// Static and mutable, so any code can add, remove or reorder entries and every reader sees
        /// the change. The trailing commas and blank lines inside the initializer add no entries,
        /// so Count starts at 25. Index 0 is the first lowercase key and index 24 is the last
        /// mixed-case one.
        /// </summary>
        public static List<string> OrderedList = new List<string>
        {

            "anttisinstrumentals_alieninhochiminh",
            "anttisinstrumentals_alittlebell",
            "anttisinstrumentals_aluodetunefish",
            "anttisinstrumentals_badmorning",
            "anttisinstrumentals_brokentimesiqnatureinaminor",
            "anttisinstrumentals_crocketttubbs",
            "anttisinstrumentals_digitalconcertoremake",
            "anttisinstrumentals_enoughexcitementforalifetime",
            "anttisinstrumentals_fiveminutesofwhy",
            "anttisinstrumentals_glitchthis",
            "anttisinstrumentals_inmymindiamabigstar",
            "anttisinstrumentals_irememberyou",
            "anttisinstrumentals_justafaceinthedarkinstrumental",
            "anttisinstrumentals_marchoftheages",
            "anttisinstrumentals_melancholysound",
            "anttisinstrumentals_quietlyintothenight",
            "anttisinstrumentals_scrambledeggs",
            "anttisinstrumentals_sidish",
            "anttisinstrumentals_superiorblandcrap",
            "anttisinstrumentals_woman",
            "Brallit_Ocular_Eclipse",
            "Brallit_One_Accord",
            "Brallit_Robotic_Chaotic",
            "Brallit_Vow_of_Silence",
            "Zach_Darshon_Sea_of_Dead_Thoughts",


           
        };


    }
}
