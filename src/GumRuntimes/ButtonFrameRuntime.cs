namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ButtonFrameRuntime : ContainerRuntime { }
}
