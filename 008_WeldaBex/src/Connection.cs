using System.Windows.Forms;

namespace WeldaBex
{
    internal enum ActionState : int
    {
        /// <summary>
        /// Numbering starts at 1, so default 0 matches no member; the rest follow as 2, 3, 4.
        /// </summary>
        Compelet = 1,
        NotCompelet,
        ExeptionWhitMessage,
        ExeptionWhitOutMessage,
    }

    /// <summary>
    /// The status of operation done in this section
    /// </summary>
    public enum OperationStatus : byte
    {
        /// <summary>
        /// Starts at 1 too, leaving byte 0 unnamed; values run 1 to 3.
        /// </summary>
        Compelet = 1,
        NotComplete,
        Exeption,
    }
}
