namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class LevelFrameRuntime : ContainerRuntime { }
}
