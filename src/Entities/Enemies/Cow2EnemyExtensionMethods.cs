using AbbatoirIntergrade.Entities.Enemies;
using FlatRedBall.Math;
namespace AbbatoirIntergrade.Entities.Enemies
{
#if DEBUG
    [System.Diagnostics.DebuggerNonUserCode]
#endif
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityExtensionMethodGenerator", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGenerated()]
    public static class Cow2EnemyExtensionMethods
    {
        public static void SetVisible(this PositionedObjectList<Cow2Enemy> list, bool value)
        {
            var count = list.Count;
            for (int i = 0; i < count; i++)
            {
            list[i].Visible = value;
            }
        }
    }
}
