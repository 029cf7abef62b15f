namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class FourButtonFrameRuntime : ContainerRuntime { }
}
