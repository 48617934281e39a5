/*
 * Sample rates in hertz for SetFormatArray, with names rounded down, e.g. FQ_44_KHZ is 0xac44 =
 * 44100 and FQ_11_KHZ is 0x2b11 = 11025.
 */
namespace ElriTia
{
    public enum FrequencyConstants : int
    {
        FQ_96_KHZ = 0x17700,
        FQ_88_KHZ = 0x15888,
        FQ_48_KHZ = 0xbb80,
        FQ_44_KHZ = 0xac44,
        FQ_32_KHZ = 0x7d00,
        FQ_24_KHZ = 0x5dc0,
        FQ_22_KHZ = 0x5622,
        FQ_16_KHZ = 0x3e80,
        FQ_12_KHZ = 0x2ee0,
        FQ_11_KHZ = 0x2b11,
        FQ_8_KHZ = 0x1f40,
        FQ_6_KHZ = 0x1770
    }
}
