// Stand-in for Gum's data types: GumProjectSave, the loaded Gum project.
namespace Gum.DataTypes
{
    public class GumProjectSave
    {
    }
}
