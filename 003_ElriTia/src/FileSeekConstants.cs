/*
 * Origins for SeekFile; BEGIN_POS, its default, has the value 3, not 0.
 */
namespace ElriTia
{
    public enum FileSeekConstants : int
    {
        CURRENT_POS = 1,
        BEGIN_POS = 3,
        END_POS = 2
    }
}
