/*
 * Names four directions, valued 1 to 4; zero is unnamed.
 */
namespace dalmetia
{
    public enum GraphDirection
    {
        Upward = 1,
        Downward,
        Leftward,
        Rightward
    }
}
