namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class TutorialTextRuntime : ContainerRuntime { }
}
