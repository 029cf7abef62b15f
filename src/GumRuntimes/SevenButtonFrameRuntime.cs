namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class SevenButtonFrameRuntime : ContainerRuntime { }
}
