namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class LevelButtonRuntime : ContainerRuntime { }
}
