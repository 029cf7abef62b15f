namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class RadioButtonRuntime : ContainerRuntime { }
}
