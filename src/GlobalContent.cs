namespace AbbatoirIntergrade
{
    public static partial class GlobalContent
    {
        /// <summary>The Gum project, read by the entities' LoadStaticContent and by every Gum element.</summary>
        public static Gum.DataTypes.GumProjectSave GumProject { get; private set; }

        public static void Initialize()
        {
            GumProject = Gum.DataTypes.GumProjectSave.Load(FlatRedBall.IO.FileManager.RelativeDirectory + "content/gumproject/gumproject.gumx");
            Gum.Managers.ObjectFinder.Self.GumProjectSave = GumProject;
        }
    }
}
