namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class AttributeDisplayRuntime : ContainerRuntime { }
}
