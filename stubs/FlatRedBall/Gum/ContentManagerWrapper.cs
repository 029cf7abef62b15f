// Stand-in for the FlatRedBall engine's Gum support: ContentManagerWrapper, which hands Gum's file loads to a FlatRedBall content manager.
using RenderingLibrary.Content;

namespace FlatRedBall.Gum
{
    public class ContentManagerWrapper : IContentLoader
    {
        public string ContentManagerName { get; set; }

        public T LoadContent<T>(string contentName)
        {
            return FlatRedBallServices.Load<T>(contentName, ContentManagerName);
        }
    }
}
