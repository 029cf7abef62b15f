namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class EnemyInfoRuntime : ContainerRuntime { }
}
