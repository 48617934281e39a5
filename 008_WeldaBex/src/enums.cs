/*
 * Gathers the program's enumerations as nested types of one Enums class, so they are referred to
 * as Enums.Config, Enums.SourceType and so on. Most of them start at 1, which means the default
 * value 0 is not a named member. SourceType and MyObjects are the two that name 0.
 */
namespace WeldaBex
{
    public class Enums
    {
        //////////////////////////////////////////////
        //******************اینام های فورم اصلی ************************************

        public enum Config
        {
            /// <summary>
            /// Numbered 1 to 26 with no gaps. Many names echo cl_config fields, but the numbers are
            /// not column positions in the config table.
            /// </summary>
            ISVerticalBardasht = 1,
            ISShowSarBarg = 2,
            ISShowNokteRooz = 3,
            ISShowToolbarsMatn = 4,
            ISShowSound = 5,
            OnvanKolli = 6,
            OnvanAll = 7,
            OnvanAm = 8,
            OnvanKhas = 9,
            MatnFish = 10,
            BarFish = 11,
            TarFish = 12,
            Mokhatab = 13,
            Monasebat = 14,
            Group = 15,
            Ghaleb = 16,
            Kholaseh = 17,
            LastSearch = 18,
            FishOpen = 19,
            CompletSave = 20,
            ActiveBanck = 21,
            OlaviatMozu = 22,
            OlaviatMokhatab = 23,
            OlaviatMonasebat = 24,
            OlaviatGroup = 25,
            OlaviatGhaleb = 26
        }

        public enum SaveType
        {
            /// <summary>
            /// Starts at 1, so an unset SaveType holds 0, which is neither member.
            /// </summary>
            Naqes = 1,
            Kamel = 2
        }
        public  enum SourceType
        {
            /// <summary>
            /// Ketab is 0 and so is also the value of an unset SourceType. None sits apart at 100,
            /// leaving 7 to 99 unused.
            /// </summary>
            Ketab = 0,
            Qoran = 1,
            Matbuat = 2,
            Internet = 3,
            CD = 4,
            NaqleQol = 5,
            Sayar =6 ,
            None =100
        }
       public enum CopyCut
        {
            Copy = 1,
            Cut = 2,
            None = 3
        }

        public enum CopyMoveMode
        {
            FishInFolder = 1,               //all of the fish in copied file
            FishInFolderAndSubFilder = 2,   //all of the fish in copied file and in the sub folder's
            FishAndStructure = 3            // fish & Structure
        }

        /// <summary>
        /// Backed by a byte, so it holds 0 to 255. Casting an int outside that range to this enum
        /// in unchecked code keeps only its low byte.
        /// </summary>
        public enum EmaleMoshakhasat : byte          // E-Amale Moshakhasat
        {
            Curent = 1, // من
            Inherith = 2,// ارثي
            Defulte = 3      // پيشفرض
        }

        public enum MyObjects
        {
            /// <summary>
            /// The three Mozu members are 1 to 3, and every kind other than NoAction is negative,
            /// so the sign separates the two groups.
            /// </summary>
            NoAction = 0,
            MozuKolli = 1,
            MozuAm = 2,
            MozuKhas = 3,
            Monasebat = -4,
            Mokhatab = -5,
            Goruh = -6,
            Fish = -7,
            Database = -8,
            /// <summary>
            /// DBFish and PrintItem share -9. They therefore compare equal, a switch cannot list
            /// both as separate cases, and ToString on either value gives just one of the two
            /// names.
            /// </summary>
            DBFish = -9,
            PrintItem = -9,
            PrintNode = -10,
            PrintFolder = -11,
            PrintFolderNone = -12,
            PrintNodeNone = -13,
            PrintFishNone = -14,
            PrintFish = -15,
            Ghaleb = -16,
            Manba = -17,
            Book = -18,
            quran = -19,
            Matboat = -20,
            internet = -21,
            CD = -22,
            NagleGhol = -23
        }

        public enum Refresh
        {
            MustRefresh = 1,
            DontRefresh = 2
        }

        public enum CodeType
        {
            Mokhatab = 1,
            Monasebat = 2
        }

        //******************اینام فرم جستجوی فیش ها  ************************************
        public enum TreeType
        {
            treeView_monasebat = 1,
            treeView_mokhatab = 2,
            treeView_gruop = 3,
            treeView_mozu = 4,
            treeView_ghaleb = 5
        }

        public enum PropertyType
        {
            Matn = 1,
            Kholaseh = 2,
            Tar = 3,
            Bar = 4,
            Manba = 5,
            Mozu = 6,
            Mokhatab = 7,
            Monasebat = 8,
            Grooh = 9,
            ShomarehFish = 10,
            Nevisandeh = 11,
            Tarikh = 12,
            Ghaleb = 13
        }
    }
}
