/*
 * Declares a byte-sized enumeration of three save types.
 */
using System.Windows.Forms;

namespace WeldaBex
{
    /// <summary>
    /// Values are implicit: Naqes is 0, Kamel 1, Show 2.
    /// </summary>
    public enum ESaveType : byte { Naqes, Kamel, Show };
}
