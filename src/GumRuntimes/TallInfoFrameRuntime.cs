namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class TallInfoFrameRuntime : ContainerRuntime { }
}
