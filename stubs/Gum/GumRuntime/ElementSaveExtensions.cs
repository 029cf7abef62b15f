// Stand-in for GumRuntime: ElementSaveExtensions, which builds runtime objects from Gum elements by their registered runtime types.
using System;
using System.Collections.Generic;
using System.Linq;
using Gum.DataTypes;
using Gum.Managers;
using Gum.Wireframe;
using RenderingLibrary;
using RenderingLibrary.Math.Geometry;

namespace GumRuntime
{
    public static class ElementSaveExtensions
    {
        static readonly Dictionary<string, Type> mRegisteredTypes = new Dictionary<string, Type>();

        /// <summary>Instances of the element of that name are built as that type from now on.</summary>
        public static void RegisterGueInstantiationType(string elementName, Type type)
        {
            mRegisteredTypes[elementName] = type;
        }

        /// <summary>Fills the runtime object from the element: what it draws, its instances, then its initial state.</summary>
        public static void SetGraphicalUiElement(this ElementSave elementSave, GraphicalUiElement toReturn, SystemManagers systemManagers)
        {
            toReturn.ElementSave = elementSave;
            if (elementSave.Name == "Circle")
            {
                toReturn.RenderableComponent = new LineCircle();
            }
            toReturn.CreateChildrenRecursively(elementSave, systemManagers);
            toReturn.SetInitialState();
        }

        /// <summary>
        /// Builds an instance: as its element's registered type, through that type's constructor with its
        /// default arguments (the runtime type finds its element itself); as a plain GraphicalUiElement otherwise.
        /// </summary>
        internal static GraphicalUiElement CreateGueForInstance(InstanceSave instance, SystemManagers systemManagers)
        {
            GraphicalUiElement gue;
            if (mRegisteredTypes.TryGetValue(instance.BaseType, out var type))
            {
                var constructor = type.GetConstructors().First();
                gue = (GraphicalUiElement)constructor.Invoke(constructor.GetParameters().Select(item => item.DefaultValue).ToArray());
            }
            else
            {
                gue = new GraphicalUiElement();
                ObjectFinder.Self.GetElementSave(instance.BaseType).SetGraphicalUiElement(gue, systemManagers);
            }
            gue.Name = instance.Name;
            return gue;
        }
    }
}
