// Stand-in for Gum's data types: the elements of a Gum project (standard elements, components, screens), their instances and units.
using System.Collections.Generic;
using System.Linq;
using Gum.DataTypes.Variables;

namespace Gum.DataTypes
{
    public abstract class ElementSave
    {
        public string Name { get; set; }

        /// <summary>The element this one is built on ("Container" for most components).</summary>
        public string BaseType { get; set; }

        public List<InstanceSave> Instances { get; } = new List<InstanceSave>();

        /// <summary>The states outside any category ("Default").</summary>
        public List<StateSave> States { get; } = new List<StateSave>();

        public List<StateSaveCategory> Categories { get; } = new List<StateSaveCategory>();

        public StateSave DefaultState => States.FirstOrDefault(item => item.Name == "Default");

        /// <summary>
        /// Every state of the element: the uncategorized ones, then each category's own states, then a copy of
        /// each category state under its full name "Category/State".
        /// </summary>
        public IEnumerable<StateSave> AllStates => States
            .Concat(Categories.SelectMany(category => category.States))
            .Concat(Categories.SelectMany(category => category.States.Select(state =>
            {
                var copy = state.Clone();
                copy.Name = category.Name + "/" + state.Name;
                return copy;
            })));
    }

    public class StandardElementSave : ElementSave
    {
    }

    public class ComponentSave : ElementSave
    {
    }

    public class ScreenSave : ElementSave
    {
    }

    /// <summary>A child of an element: its name and the element it is an instance of.</summary>
    public class InstanceSave
    {
        public string Name { get; set; }

        public string BaseType { get; set; }
    }

    public enum DimensionUnitType
    {
        Absolute,
        Percentage,
        PercentageOfParent,
        PercentageOfOtherDimension,
        RelativeToChildren,
        RelativeToContainer
    }
}

namespace Gum.DataTypes.Behaviors
{
}
