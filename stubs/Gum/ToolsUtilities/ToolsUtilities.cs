// Stand-in for Gum's ToolsUtilities: the namespace the runtimes import (nothing of it is used).
namespace ToolsUtilities
{
}
