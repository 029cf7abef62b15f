// Stand-in for Gum: GraphicalUiElement, the runtime object of a Gum element (values kept and read back, its rectangle on the screen; no drawing).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FlatRedBall.Gui;
using Gum.Converters;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using Gum.Managers;
using RenderingLibrary;
using RenderingLibrary.Graphics;

namespace Gum.Wireframe
{
    public class GraphicalUiElement : IRenderable, IWindow
    {
        protected float mWidth;
        protected float mHeight;
        GraphicalUiElement mParent;
        Layer mLayer;
        readonly List<GraphicalUiElement> mContainedElements = new List<GraphicalUiElement>();

        public string Name { get; set; }

        /// <summary>The element this object was built from.</summary>
        public ElementSave ElementSave { get; set; }

        /// <summary>What a standard element draws (a LineCircle for a Circle); null for containers and components.</summary>
        public IRenderable RenderableComponent { get; internal set; }

        public List<GraphicalUiElement> Children { get; } = new List<GraphicalUiElement>();

        public GraphicalUiElement Parent
        {
            get { return mParent; }
            set
            {
                mParent?.Children.Remove(this);
                mParent = value;
                mParent?.Children.Add(this);
            }
        }

        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get { return mWidth; } set { mWidth = value; } }
        public float Height { get { return mHeight; } set { mHeight = value; } }
        public GeneralUnitType XUnits { get; set; }
        public GeneralUnitType YUnits { get; set; }
        public DimensionUnitType WidthUnits { get; set; }
        public DimensionUnitType HeightUnits { get; set; }
        public HorizontalAlignment XOrigin { get; set; }
        public VerticalAlignment YOrigin { get; set; }
        public float Rotation { get; set; }
        public bool Visible { get; set; } = true;
        public ChildrenLayout ChildrenLayout { get; set; }
        public bool ClipsChildren { get; set; }
        public bool WrapsChildren { get; set; }

        /// <summary>Whether the cursor's events reach this element; elements that must not take them set false.</summary>
        public bool HasEvents { get; set; } = true;
        public bool ExposeChildrenEvents { get; set; } = true;

        public event WindowEvent RollOn;
        public event WindowEvent RollOff;
        public event WindowEvent Push;
        public event WindowEvent Click;

        /// <summary>Raises RollOn, when this element takes the cursor's events.</summary>
        public void CallRollOn()
        {
            if (HasEvents)
            {
                RollOn?.Invoke(this);
            }
        }

        public void CallRollOff()
        {
            if (HasEvents)
            {
                RollOff?.Invoke(this);
            }
        }

        public void CallPush()
        {
            if (HasEvents)
            {
                Push?.Invoke(this);
            }
        }

        public void CallClick()
        {
            if (HasEvents)
            {
                Click?.Invoke(this);
            }
        }

        /// <summary>
        /// Whether the cursor's events reach this element where the cursor is: it takes events, it and its parents
        /// are visible, its parents pass their children's events on, and its rectangle holds the cursor. A screen
        /// is not under the cursor.
        /// </summary>
        public bool HasCursorOver(Cursor cursor)
        {
            for (var parent = Parent; parent != null; parent = parent.Parent)
            {
                if (!parent.Visible || !parent.ExposeChildrenEvents)
                {
                    return false;
                }
            }
            return HasEvents && Visible && !(ElementSave is ScreenSave) && GetAbsoluteRectangle().Contains(cursor.ScreenX, cursor.ScreenY);
        }

        /// <summary>
        /// The element's rectangle on the screen in pixels, Y down: a screen's is the window's; any other element's is
        /// worked out from its X, Y, Width and Height, with their units and origins, within its parent's rectangle
        /// (the window's when it has no parent).
        /// </summary>
        public System.Drawing.RectangleF GetAbsoluteRectangle()
        {
            var viewport = FlatRedBall.FlatRedBallServices.GraphicsDevice.Viewport;
            var window = new System.Drawing.RectangleF(0, 0, viewport.Width, viewport.Height);
            return ElementSave is ScreenSave ? window : GetRectangleWithin(Parent?.GetAbsoluteRectangle() ?? window);
        }

        System.Drawing.RectangleF GetRectangleWithin(System.Drawing.RectangleF parent)
        {
            var width = GetSize(mWidth, WidthUnits, parent.Width, item => item.Right);
            var height = GetSize(mHeight, HeightUnits, parent.Height, item => item.Bottom);
            if (WidthUnits == DimensionUnitType.PercentageOfOtherDimension)
            {
                width = height * mWidth / 100;
            }
            if (HeightUnits == DimensionUnitType.PercentageOfOtherDimension)
            {
                height = width * mHeight / 100;
            }
            // An origin's enum value is 0 for Left/Top, 1 for Center and 2 for Right/Bottom.
            var left = GetPosition(X, XUnits, parent.Left, parent.Width) - width * (int)XOrigin / 2;
            var top = GetPosition(Y, YUnits, parent.Top, parent.Height) - height * (int)YOrigin / 2;
            return new System.Drawing.RectangleF(left, top, width, height);
        }

        /// <summary>A size in pixels; sized by its children, the element reaches their far edge, measured from its own near edge.</summary>
        float GetSize(float value, DimensionUnitType units, float parentSize, Func<System.Drawing.RectangleF, float> farEdge)
        {
            switch (units)
            {
                case DimensionUnitType.Percentage:
                case DimensionUnitType.PercentageOfParent:
                    return parentSize * value / 100;
                case DimensionUnitType.RelativeToContainer:
                    return parentSize + value;
                case DimensionUnitType.RelativeToChildren:
                    return value + Children.Where(item => item.Visible)
                        .Select(item => farEdge(item.GetRectangleWithin(System.Drawing.RectangleF.Empty))).DefaultIfEmpty().Max();
                default:
                    return value;
            }
        }

        static float GetPosition(float value, GeneralUnitType units, float parentStart, float parentSize)
        {
            switch (units)
            {
                case GeneralUnitType.PixelsFromLarge:
                    return parentStart + parentSize + value;
                case GeneralUnitType.PixelsFromMiddle:
                    return parentStart + parentSize / 2 + value;
                case GeneralUnitType.Percentage:
                    return parentStart + parentSize * value / 100;
                default:
                    return parentStart + value;
            }
        }

        /// <summary>The Forms control built over this element, if any.</summary>
        public virtual object FormsControlAsObject { get; set; }

        /// <summary>An instance of this element's own data, found by its instance name.</summary>
        public GraphicalUiElement GetGraphicalUiElementByName(string name)
        {
            return mContainedElements.FirstOrDefault(item => item.Name == name);
        }

        /// <summary>Builds, as its registered runtime type, each instance the element's data holds.</summary>
        public virtual void CreateChildrenRecursively(ElementSave elementSave, SystemManagers systemManagers)
        {
            foreach (var instance in elementSave.Instances)
            {
                var child = GumRuntime.ElementSaveExtensions.CreateGueForInstance(instance, systemManagers);
                child.Parent = this;
                mContainedElements.Add(child);
            }
        }

        /// <summary>Applies the element's Default state from the project data.</summary>
        public virtual void SetInitialState()
        {
            var state = ElementSave?.DefaultState;
            if (state != null)
            {
                ApplyState(state);
            }
        }

        /// <summary>Sets each variable of the state (SetProperty).</summary>
        public virtual void ApplyState(StateSave state)
        {
            foreach (var variable in state.Variables.Where(item => item.SetsValue && item.Value != null))
            {
                SetProperty(variable.Name, variable.Value);
            }
        }

        /// <summary>
        /// Blends two states: a number both set goes from the first to the second (ints rounded); any other
        /// value is the first's below 1 and the second's from 1 on.
        /// </summary>
        public void InterpolateBetween(StateSave first, StateSave second, float interpolationValue)
        {
            var names = first.Variables.Concat(second.Variables).Select(item => item.Name).Distinct().ToList();
            foreach (var name in names)
            {
                var from = first.Variables.FirstOrDefault(item => item.Name == name);
                var to = second.Variables.FirstOrDefault(item => item.Name == name);
                object value;
                if (from != null && to != null && StateSaveExtensionMethods.IsNumber(from.Value) && StateSaveExtensionMethods.IsNumber(to.Value))
                {
                    var blend = Convert.ToSingle(from.Value) * (1 - interpolationValue) + Convert.ToSingle(to.Value) * interpolationValue;
                    value = from.Value is int ? FlatRedBall.Math.MathFunctions.RoundToInt(blend) : (object)blend;
                }
                else
                {
                    value = (interpolationValue < 1 ? from ?? to : to ?? from).Value;
                }
                SetProperty(name, value);
            }
        }

        /// <summary>
        /// Sets a variable by its Gum name: "ChildName.Variable" sets the child's ("ChildName.Parent" takes a
        /// sibling's name), "X Units" the XUnits property, "CategoryState" applies that category's state.
        /// </summary>
        public void SetProperty(string propertyName, object value)
        {
            var dot = propertyName.IndexOf('.');
            if (dot > 0)
            {
                var variable = propertyName.Substring(dot + 1);
                if (variable == "Parent" && value is string parentName)
                {
                    value = GetGraphicalUiElementByName(parentName);
                }
                GetGraphicalUiElementByName(propertyName.Substring(0, dot)).SetProperty(variable, value);
                return;
            }
            var name = propertyName.Replace(" ", "");
            var property = GetType().GetProperty(name);
            var category = ElementSave?.Categories.FirstOrDefault(item => item.Name + "State" == name);
            if (property != null)
            {
                property.SetValue(this, ToType(value, property.PropertyType));
            }
            else if (category != null)
            {
                ApplyState(category.States.First(item => item.Name == value.ToString()));
            }
            else
            {
                throw new ArgumentException("No variable " + propertyName + " on " + GetType().Name);
            }
        }

        static object ToType(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type.IsEnum)
            {
                return value is string text ? Enum.Parse(type, text) : Enum.ToObject(type, Convert.ToInt32(value));
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public virtual void StopAnimations()
        {
        }

        /// <summary>Adds this element and the instances built from its data to the layer (the main layer when null).</summary>
        public virtual void AddToManagers(SystemManagers managers, Layer layer)
        {
            mLayer = layer ?? managers.MainLayer;
            mLayer.Renderables.Add(this);
            foreach (var child in mContainedElements)
            {
                child.AddToManagers(managers, mLayer);
            }
        }

        public void RemoveFromManagers()
        {
            foreach (var child in mContainedElements)
            {
                child.RemoveFromManagers();
            }
            mLayer?.Renderables.Remove(this);
            mLayer = null;
        }
    }
}
