namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class HorizonBoxRuntime : ContainerRuntime { }
}
