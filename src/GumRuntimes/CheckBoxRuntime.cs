namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class CheckBoxRuntime : ContainerRuntime { }
}
