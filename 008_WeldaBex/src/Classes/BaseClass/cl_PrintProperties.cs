/*
 * Plain holder of print options: PrintPaper is a paper name, and each bool turns one part of a
 * card on. All fields start empty or false, so an instance left unfilled turns every part off.
 */
namespace WeldaBex.Classes.BaseClass
{
    /// <summary>
    /// What a printed card shows, filled from cl_config by BaseClass.GetPrintProperties.
    /// </summary>
    class cl_PrintProperties
    {
        public string PrintPaper = "";
        public bool Bar = false;
        public bool FishNumber = false;
        public bool Group = false;
        public bool Ghaleb = false;
        public bool Kholaseh = false;
        public bool Manabe = false;
        public bool Matn = false;
        public bool Mokhatab = false;
        public bool Monasebat = false;
        public bool Mozu = false;
        public bool Nemayeh = false;
        public bool Tar = false;
        public bool ShowEmpty = false;
        public bool DontShowForm = false;
        public bool Nevisande = false;
    }
}
