/*
 * Enumerates the sample bit depths; each value equals its bit count.
 */
namespace ElriTia
{
    public enum BitsPerSampleConstants : int
    {
        BPS_2_BIT = 2,
        BPS_3_BIT = 3,
        BPS_4_BIT = 4,
        BPS_5_BIT = 5,
        BPS_8_BIT = 8,
        BPS_16_BIT = 0x10
    }
}
