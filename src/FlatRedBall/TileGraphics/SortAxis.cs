/*
 * Names the axis to sort along, with None for no sorting.
 */
namespace FlatRedBall.TileGraphics
{
    public enum SortAxis
    {
        None,
        X,
        Y
    }
}
