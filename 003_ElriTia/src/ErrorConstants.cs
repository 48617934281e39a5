/*
 * Status codes returned by OpenFile and CreateFile and passed to the Error event; zero means
 * success, and each failure is a distinct negative value.
 */
namespace ElriTia
{
    public enum ErrorConstants : int
    {
        NOERRORS = 0,
        BUSY = -10,
        MEMORY = -11,
        FORMATFILE = -12,
        FORMATNOTSUPPORT = -13,
        OUTDRIVER = -14,
        INPDRIVER = -15,
        MIXERDRIVER = -0x10,
        ACMDRIVER = -17,
        FILEACCESS = -18,
        INVALIDOPERATION = -19,
        INVALIDPARAM = -20,
        ASPIDRIVER = -21
    }
}
