/*
 * Lists the four bitrate choices SetFormatALF2CD accepts, numbered from one.
 */
namespace MimeLin
{
    #region ALF2CD
    public enum ALF2CDBitrateConstants : int
    {
        ALF2CD_256_KBPS = 1,
        ALF2CD_320_KBPS = 2,
        ALF2CD_384_KBPS = 3,
        ALF2CD_512_KBPS = 4,
    }
    #endregion
}
