// Stand-in for the FlatRedBall engine: IPoolable, the bookkeeping of an object kept in a pool for reuse.
namespace FlatRedBall.Performance
{
    public interface IPoolable
    {
        /// <summary>The object's place in its pool.</summary>
        int Index { get; set; }

        /// <summary>Whether the pool has handed the object out.</summary>
        bool Used { get; set; }
    }
}
