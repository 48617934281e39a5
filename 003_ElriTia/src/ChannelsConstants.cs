/*
 * Channel counts, where each value is the number of channels.
 */
namespace ElriTia
{
    public enum ChannelsConstants : int
    {
        MONO = 1,
        STEREO = 2
    }
}
