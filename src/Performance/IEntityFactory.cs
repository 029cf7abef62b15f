namespace AbbatoirIntergrade.Performance
{
    /// <summary>
    /// A factory that code can hold without knowing the entity type it makes. The generated factories
    /// implement it explicitly, forwarding to their static members.
    /// </summary>
    public interface IEntityFactory
    {
        object CreateNew();
        object CreateNew(FlatRedBall.Graphics.Layer layer);
        void Initialize(string contentManagerName);
        void ClearListsToAddTo();
    }
}
