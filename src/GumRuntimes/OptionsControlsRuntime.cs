namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class OptionsControlsRuntime : ContainerRuntime { }
}
