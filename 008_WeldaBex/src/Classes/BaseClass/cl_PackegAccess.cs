/*
 * Holds fifteen yes/no access flags and packs them into one integer through the Number property,
 * using intbits to read and write single bits. The getter starts from zero and sets bits 0 through
 * 14 from the flags in a fixed order. The setter reads the same positions back into the flags, so
 * the bit-to-flag mapping must stay the same in both accessors or stored numbers will decode to
 * the wrong flags.
 */
using System.Data.OleDb;


namespace WeldaBex.Classes.BaseClass
{
    class cl_PackegAccess
    {

        public bool Mozu = false;
        public bool Group = false;
        public bool Monasebat = false;
        public bool Mokhatab = false;
        public bool Ghaleb = false;
        public bool Makan = false;
        public bool Manba = false;
        public bool Matn = false;
        public bool Kolaseh = false;
        public bool Tarjomeh = false;
        public bool Bardasht = false;
        public bool Sound = false;
        public bool Print = false;
        public bool Update = false;
        public bool Fehrest = false;

        public int Number
        {
            // Example: with only Mozu and Matn set, bit 0 and bit 7 are on, giving 1 + 128 = 129;
            // bit 15 and higher are always zero in the result.
            get
            {
                intbits e = new intbits(0);
                e[0] = Mozu;
                e[1] = Group;
                e[2] = Monasebat;
                e[3] = Mokhatab;
                e[4] = Ghaleb;
                e[5] = Makan;
                e[6] = Manba;
                e[7] = Matn;
                e[8] = Kolaseh;
                e[9] = Tarjomeh;
                e[10] = Bardasht;
                e[11] = Sound;
                e[12] = Print;
                e[13] = Update;
                e[14] = Fehrest;
          
                return e.bits;
            }
            set
            {
                // Bits above 14 in the value are ignored, so setting 32769 and reading Number back
                // gives 1; the order of assignments below does not matter because each flag reads
                // its own bit.
                intbits e = new intbits(value);
                Mozu = e[0];
                Group = e[1];
                Monasebat = e[2];
                Mokhatab = e[3];
                Ghaleb = e[4];
                Makan = e[5];
                Matn = e[7];
                Manba = e[6];
                Kolaseh = e[8];
                Tarjomeh = e[9];
                Bardasht = e[10];
                Sound = e[11];
                Print =e[12];
                Update = e[13];
                Fehrest = e[14];
            }

        }
    }
}
