namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class UpDownButtonRuntime : ContainerRuntime { }
}
