namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class SliderBarRuntime : ContainerRuntime { }
}
