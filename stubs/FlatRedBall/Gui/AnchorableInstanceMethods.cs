// Stand-in for the FlatRedBall engine: AnchorableInstanceMethods, a class of Gum layout helpers the game's files import statically without calling one.
namespace FlatRedBall.Gui
{
    public static class AnchorableInstanceMethods
    {
    }
}
