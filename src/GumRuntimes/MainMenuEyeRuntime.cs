namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class MainMenuEyeRuntime : ContainerRuntime { }
}
