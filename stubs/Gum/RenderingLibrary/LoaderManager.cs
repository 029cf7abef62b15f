// Stand-in for Gum's RenderingLibrary: LoaderManager, through which Gum elements load their files.
namespace RenderingLibrary.Content
{
    public interface IContentLoader
    {
        T LoadContent<T>(string contentName);
    }

    public class LoaderManager
    {
        public static LoaderManager Self { get; } = new LoaderManager();

        /// <summary>Set by the game (FlatRedBall's wrapper) so that Gum files load through the engine's content managers.</summary>
        public IContentLoader ContentLoader { get; set; }
    }
}
