/*
 * Wraps an int and exposes its bits through a bool indexer, where index n uses the mask 1 << n.
 */
using System.Data.OleDb;



namespace WeldaBex.Classes.BaseClass
{
    class intbits
    {
        public int bits;
        public intbits(int intv)
        {
            bits = intv;
        }


        /// <summary>
        /// C# keeps only the low five bits of an int shift count, so index 32 reaches bit 0 again
        /// and index 31 is the sign bit.
        /// </summary>
        public bool this[int index]
        {
            get
            {
                return ((bits & (1 << index)) != 0);
            }

            set
            {
                if (value)
                {
                    bits |= (1 << index);
                }
                else
                {
                    // The inverted mask clears the one bit and keeps every other bit as it was.
                    bits &= ~(1 << index);
                }
            }
        }
    }
}
