// Stand-in for Gum: ObjectFinder (the loaded project), the unit converters and the layout and texture enums.
using System.Linq;
using Gum.DataTypes;

namespace Gum.Managers
{
    public class ObjectFinder
    {
        public static ObjectFinder Self { get; } = new ObjectFinder();

        public GumProjectSave GumProjectSave { get; set; }

        /// <summary>The standard element, component or screen of that name.</summary>
        public ElementSave GetElementSave(string name)
        {
            return GumProjectSave.StandardElements.Cast<ElementSave>()
                .Concat(GumProjectSave.Components)
                .Concat(GumProjectSave.Screens)
                .First(item => item.Name == name);
        }
    }

    public enum TextureAddress
    {
        Custom
    }

    public enum ChildrenLayout
    {
        Regular
    }
}

namespace Gum.Converters
{
    public enum GeneralUnitType
    {
        PixelsFromSmall,
        PixelsFromLarge,
        PixelsFromMiddle,
        Percentage
    }

    /// <summary>The unit type X and Y variables are saved as; it converts to and from GeneralUnitType by value.</summary>
    public enum PositionUnitType
    {
    }
}

namespace Gum.ForwardDeclarations
{
}
