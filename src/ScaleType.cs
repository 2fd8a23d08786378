/*
 * Names the two ways a target size is given.
 */
namespace ImageScale
{
    public enum ScaleType
    {
        Percentage,
        Absolute
    }
}
