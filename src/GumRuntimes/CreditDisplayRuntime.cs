namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class CreditDisplayRuntime : ContainerRuntime { }
}
