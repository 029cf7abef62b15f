/*
 * Wraps a Gum component named "ScreenShade" as a container that fills its parent and holds one
 * colored rectangle, drawn black with alpha 100 in its only state. Setting CurrentVariableState
 * writes that state's values directly. InterpolateBetween blends two states' numbers for one step.
 * The InterpolateTo overloads build a Tweener that runs from 0 to 1 and call InterpolateBetween on
 * each position change. The constructor finds the component in the loaded Gum project and builds
 * its children, and CreateChildrenRecursively then looks up the rectangle that the state code
 * relies on.
 */
#pragma warning disable
using System;
using System.Linq;
using Gum.DataTypes;
using GumRuntime;
using RenderingLibrary.Graphics;

namespace AbbatoirIntergrade.GumRuntimes
{
    /// <summary>
    /// Runtime for the "ScreenShade" component; the whole shade is the size of its parent, and its
    /// color and transparency come from the child rectangle.
    /// </summary>
    public class ScreenShadeRuntime : ContainerRuntime
    {
        #region State Enums
    
        /// <summary>
        /// Only one state exists, so every transition in this class starts and ends at Default; the
        /// blend code still follows the general two-state pattern.
        /// </summary>
        public enum VariableState
        {
            Default
        }
    
        #endregion
    
        #region State Fields
    
        /// <summary>
        /// Backing field for the current state; an enum field starts at its first member, so it
        /// reads Default even before any state has been applied.
        /// </summary>
        VariableState mCurrentVariableState;
    
        #endregion

        #region State Properties
    
        /// <summary>
        /// The getter only reports the stored value; the setter both stores the state and pushes
        /// every value of that state onto the container and its rectangle.
        /// </summary>
        public VariableState CurrentVariableState
        {
            get
            {
                return mCurrentVariableState;
            }
            set
            {
                mCurrentVariableState = value;
    
                switch(mCurrentVariableState)
                {
                    case VariableState.Default:
                        // Width and height of 100 in PercentageOfParent units make the shade cover
                        // its parent exactly, whatever size the parent is.
                        Height = 100f;
                        HeightUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                        Width = 100f;
                        WidthUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                        // Red, green and blue are 0 and alpha is 100, so the rectangle is a
                        // see-through black overlay. It is dereferenced here, so AssignReferences
                        // must have run first.
                        ColoredRectangleInstance.Alpha = 100;
                        ColoredRectangleInstance.Blue = 0;
                        ColoredRectangleInstance.Green = 0;
                        ColoredRectangleInstance.Height = 100f;
                        ColoredRectangleInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                        ColoredRectangleInstance.Red = 0;
                        ColoredRectangleInstance.Width = 100f;
                        ColoredRectangleInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                        break;
                }
            }
        }
    
        #endregion

        #region State Interpolation

        /// <summary>
        /// Blends each numeric value as first * (1 - t) + second * t, where t is
        /// interpolationValue; for example t = 0.25 gives 0.75 * first + 0.25 * second. Unit enums
        /// cannot be blended and are switched instead, and the stored state follows the same rule.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            // Each value has a pair of flags, and it is written only when both states supply it,
            // so a value set by just one state is left alone.
            bool setAlphaFirstValue = false;
            bool setAlphaSecondValue = false;
            int alphaFirstValue = (int)0;
            int alphaSecondValue = (int)0;
            bool setBlueFirstValue = false;
            bool setBlueSecondValue = false;
            int blueFirstValue = (int)0;
            int blueSecondValue = (int)0;
            bool setGreenFirstValue = false;
            bool setGreenSecondValue = false;
            int greenFirstValue = (int)0;
            int greenSecondValue = (int)0;
            bool setHeightFirstValue = false;
            bool setHeightSecondValue = false;
            float heightFirstValue = (float)0;
            float heightSecondValue = (float)0;
            bool setRedFirstValue = false;
            bool setRedSecondValue = false;
            int redFirstValue = (int)0;
            int redSecondValue = (int)0;
            bool setWidthFirstValue = false;
            bool setWidthSecondValue = false;
            float widthFirstValue = (float)0;
            float widthSecondValue = (float)0;
            // The names ending in 1 hold the container's own Height and Width; the names without
            // the suffix hold the rectangle's size.
            bool setHeightFirstValue1 = false;
            bool setHeightSecondValue1 = false;
            float heightFirstValue1 = (float)0;
            float heightSecondValue1 = (float)0;
            bool setWidthFirstValue1 = false;
            bool setWidthSecondValue1 = false;
            float widthFirstValue1 = (float)0;
            float widthSecondValue1 = (float)0;

            // Gathers the values the first state supplies; with only Default defined, both
            // branches gather the same numbers.
            if (firstState == VariableState.Default)
            {
                setAlphaFirstValue = true;
                alphaFirstValue = 100;
                setBlueFirstValue = true;
                blueFirstValue = 0;
                setGreenFirstValue = true;
                greenFirstValue = 0;
                setHeightFirstValue = true;
                heightFirstValue = 100f;
                // Units take the first state's setting while t < 1 and the second state's once t
                // reaches 1 (checked below), so they change in one step at the end rather than
                // gradually.
                if (interpolationValue < 1)
                {
                    this.ColoredRectangleInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                }
                setRedFirstValue = true;
                redFirstValue = 0;
                setWidthFirstValue = true;
                widthFirstValue = 100f;
                if (interpolationValue < 1)
                {
                    this.ColoredRectangleInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                }
                setHeightFirstValue1 = true;
                heightFirstValue1 = 100f;
                if (interpolationValue < 1)
                {
                    this.HeightUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                }
                setWidthFirstValue1 = true;
                widthFirstValue1 = 100f;
                if (interpolationValue < 1)
                {
                    this.WidthUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                }
            }
            // Same gathering for the target state, except its unit settings apply only when t >=
            // 1.
            if (secondState == VariableState.Default)
            {
                setAlphaSecondValue = true;
                alphaSecondValue = 100;
                setBlueSecondValue = true;
                blueSecondValue = 0;
                setGreenSecondValue = true;
                greenSecondValue = 0;
                setHeightSecondValue = true;
                heightSecondValue = 100f;
                if (interpolationValue >= 1)
                {
                    this.ColoredRectangleInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                }
                setRedSecondValue = true;
                redSecondValue = 0;
                setWidthSecondValue = true;
                widthSecondValue = 100f;
                if (interpolationValue >= 1)
                {
                    this.ColoredRectangleInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                }
                setHeightSecondValue1 = true;
                heightSecondValue1 = 100f;
                if (interpolationValue >= 1)
                {
                    this.HeightUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                }
                setWidthSecondValue1 = true;
                widthSecondValue1 = 100f;
                if (interpolationValue >= 1)
                {
                    this.WidthUnits = Gum.DataTypes.DimensionUnitType.PercentageOfParent;
                }
            }
            // Integer channels are rounded after blending; for example, alpha from 100 to 100 at t
            // = 0.5 gives 50 + 50 = 100. Two different alphas would pass through rounded middle
            // values.
            if (setAlphaFirstValue && setAlphaSecondValue)
            {
                this.ColoredRectangleInstance.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(alphaFirstValue * (1 - interpolationValue) + alphaSecondValue * interpolationValue);
            }
            if (setBlueFirstValue && setBlueSecondValue)
            {
                this.ColoredRectangleInstance.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(blueFirstValue * (1 - interpolationValue) + blueSecondValue * interpolationValue);
            }
            if (setGreenFirstValue && setGreenSecondValue)
            {
                this.ColoredRectangleInstance.Green = FlatRedBall.Math.MathFunctions.RoundToInt(greenFirstValue * (1 - interpolationValue) + greenSecondValue * interpolationValue);
            }
            if (setHeightFirstValue && setHeightSecondValue)
            {
                // Float sizes are assigned without rounding, so fractional percentages can appear
                // partway through a blend.
                this.ColoredRectangleInstance.Height = heightFirstValue * (1 - interpolationValue) + heightSecondValue * interpolationValue;
            }
            if (setRedFirstValue && setRedSecondValue)
            {
                this.ColoredRectangleInstance.Red = FlatRedBall.Math.MathFunctions.RoundToInt(redFirstValue * (1 - interpolationValue) + redSecondValue * interpolationValue);
            }
            if (setWidthFirstValue && setWidthSecondValue)
            {
                this.ColoredRectangleInstance.Width = widthFirstValue * (1 - interpolationValue) + widthSecondValue * interpolationValue;
            }
            // Applies the blended size to the container itself, separately from the rectangle's
            // size above.
            if (setHeightFirstValue1 && setHeightSecondValue1)
            {
                this.Height = heightFirstValue1 * (1 - interpolationValue) + heightSecondValue1 * interpolationValue;
            }
            if (setWidthFirstValue1 && setWidthSecondValue1)
            {
                this.Width = widthFirstValue1 * (1 - interpolationValue) + widthSecondValue1 * interpolationValue;
            }
            // The stored state changes to the target only once t reaches 1; any earlier step still
            // reports the starting state. The field is assigned directly, so the values are not
            // applied a second time.
            if(interpolationValue < 1)
            {
                mCurrentVariableState = firstState;
            }
            else
            {
                mCurrentVariableState = secondState;
            }
        }
    
        /// <summary>
        /// Returns the Tweener performing the interpolation. From this you can assign
        /// onto this Tweener other commands and customize things like the easing function used.
        /// </summary>
        /// <param name="fromState">The state that this object is interpolating from.</param>
        /// <param name="toState">The state that this object is interpolating towards.</param>
        /// <param name="secondsToTake">The amount of time in seconds to complete the interpolation.</param>
        /// <param name="interpolationType">Whether the interpolation is linear or eased..</param>
        /// <param name="easing">What direction the easing will occur in (if the interpolation type is set to Eased).</param>
        /// <param name="owner">An optional owner of the tweener. If not specified, this object is the owner.</param>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ScreenShadeRuntime.VariableState fromState, ScreenShadeRuntime.VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // The tweener's position goes from 0 to 1 over secondsToTake, and that position
            // becomes InterpolateBetween's interpolationValue after the chosen easing is applied.
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
    
            // With no owner given, the runtime itself owns the tweener.
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // The lambda keeps both enum states, and each position change runs one full blend. No
            // Ended handler is added here, so the final state comes from InterpolateBetween's own
            // t >= 1 branch.
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            // Starts the tweener and hands it to the shared TweenerManager; the tweener is also
            // returned so callers can attach more handlers or change its easing.
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Starts from a snapshot of the current values instead of a named state, so a tween can
        /// begin partway through another one. It blends between StateSave objects, and when it ends
        /// it sets CurrentVariableState, which writes the target state's exact values.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ScreenShadeRuntime.VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            Gum.DataTypes.Variables.StateSave current = GetCurrentValuesOnState(toState);
            // First throws if the element has no state whose name equals the enum's text, such as
            // "Default".
            Gum.DataTypes.Variables.StateSave toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
    
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // current and toAsStateSave are captured when this call is made, so values changed
            // during the tween by other code are overwritten at each step.
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += ()=> this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Like InterpolateTo, but the target is the current values plus the state's values; for
        /// example, a width of 100 heads toward 200. When it ends, the Ended handler still sets
        /// CurrentVariableState, which applies the absolute Default values.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (ScreenShadeRuntime.VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            Gum.DataTypes.Variables.StateSave current = GetCurrentValuesOnState(toState);
            // Built from live values at call time, so calling this twice in a row aims the second
            // tween further out than the first.
            Gum.DataTypes.Variables.StateSave toAsStateSave = AddToCurrentValuesWithState(toState);
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
    
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += ()=> this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
    
        /// <summary>
        /// Only defers to the base; nothing in this component is stopped separately.
        /// </summary>
        public override void StopAnimations()
        {
            base.StopAnimations();
        }
        /// <summary>
        /// Records the present value of each variable the given state sets, using Gum's variable
        /// names (with spaces, such as "Height Units"), so it can act as the starting point of a
        /// StateSave blend. A state not listed in the switch gives an empty StateSave.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(ScreenShadeRuntime.VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            
            switch(state)
            {
                case  VariableState.Default:
                    // Each entry is marked SetsValue so the StateSave blend treats it as a real
                    // value and not a placeholder.
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "Height"
                        , Type = "float"
                        ,Value = this.Height
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "Height Units"
                        , Type = "DimensionUnitType"
                        ,Value = this.HeightUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "Width"
                        , Type = "float"
                        ,Value = this.Width
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "Width Units"
                        , Type = "DimensionUnitType"
                        ,Value = this.WidthUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Alpha"
                        , Type = "int"
                        ,Value = this.ColoredRectangleInstance.Alpha
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Blue"
                        , Type = "int"
                        ,Value = this.ColoredRectangleInstance.Blue
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Green"
                        , Type = "int"
                        ,Value = this.ColoredRectangleInstance.Green
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Height"
                        , Type = "float"
                        ,Value = this.ColoredRectangleInstance.Height
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Height Units"
                        , Type = "DimensionUnitType"
                        ,Value = this.ColoredRectangleInstance.HeightUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Red"
                        , Type = "int"
                        ,Value = this.ColoredRectangleInstance.Red
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Width"
                        , Type = "float"
                        ,Value = this.ColoredRectangleInstance.Width
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Width Units"
                        , Type = "DimensionUnitType"
                        ,Value = this.ColoredRectangleInstance.WidthUnits
                    });
                    break;
            }
            return newState;
        }
        /// <summary>
        /// Builds a relative target: each numeric variable that Default sets is added to its
        /// current value, and unit settings are copied unchanged. For example, a rectangle alpha of
        /// 100 becomes 200, and Height 100 becomes 200.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(ScreenShadeRuntime.VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            
            switch(state)
            {
                case  VariableState.Default:
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "Height"
                        , Type = "float"
                        ,Value = this.Height + 100f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "Height Units"
                        , Type = "DimensionUnitType"
                        ,Value = this.HeightUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "Width"
                        , Type = "float"
                        ,Value = this.Width + 100f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "Width Units"
                        , Type = "DimensionUnitType"
                        ,Value = this.WidthUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Alpha"
                        , Type = "int"
                        ,Value = this.ColoredRectangleInstance.Alpha + 100
                    });
                    // Default's color channels are 0, so adding them leaves blue, green and red at
                    // their current values; only alpha and the sizes change.
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Blue"
                        , Type = "int"
                        ,Value = this.ColoredRectangleInstance.Blue
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Green"
                        , Type = "int"
                        ,Value = this.ColoredRectangleInstance.Green
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Height"
                        , Type = "float"
                        ,Value = this.ColoredRectangleInstance.Height + 100f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Height Units"
                        , Type = "DimensionUnitType"
                        ,Value = this.ColoredRectangleInstance.HeightUnits
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Red"
                        , Type = "int"
                        ,Value = this.ColoredRectangleInstance.Red
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Width"
                        , Type = "float"
                        ,Value = this.ColoredRectangleInstance.Width + 100f
                    });
                    newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue=true 
                        , Name = "ColoredRectangleInstance.Width Units"
                        , Type = "DimensionUnitType"
                        ,Value = this.ColoredRectangleInstance.WidthUnits
                    });
                    break;
            }
            return newState;
        }

        #endregion
        /// <summary>
        /// Keeps the enum in sync when Gum applies a state by its StateSave. The field is updated
        /// only for this element's uncategorized state named "Default", and base.ApplyState then
        /// writes the values in every case.
        /// </summary>
        public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
        {
            if (this.ElementSave.AllStates.Contains(state) && ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state)) == null 
                    && state.Name == "Default")
            {
                // Sets the field rather than the property so the values are not written twice;
                // base.ApplyState writes them next.
                mCurrentVariableState = VariableState.Default;
            }
            base.ApplyState(state);
        }
    
        /// <summary>
        /// The child rectangle that every state writes to; it stays null until AssignReferences
        /// runs, and any use of the state setter before then dereferences null.
        /// </summary>
        private ColoredRectangleRuntime ColoredRectangleInstance { get; set; }
    
        /// <summary>
        /// Passes false as the base's first argument and loads the element itself, but only when
        /// fullInstantiation is true. With false, no ElementSave or children are set up here.
        /// </summary>
        public ScreenShadeRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true): base (false, tryCreateFormsObject)
        {
            ExposeChildrenEvents = false;
    
            if (fullInstantiation)
            {
                // Finds the component by the exact name "ScreenShade"; First throws if the loaded
                // project has no component with that name.
                var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "ScreenShade");
        
                this.ElementSave = elementSave;
        
                // The current relative directory is saved so it can be put back after loading.
                var directory = FlatRedBall.IO.FileManager.RelativeDirectory;
        
                // Points relative paths at the Gum project's folder while the element is built, so
                // files referenced by the component resolve against the project.
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
        
                elementSave.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);
        
                // Restores the caller's relative directory so code that runs later is not affected
                // by the change above.
                FlatRedBall.IO.FileManager.RelativeDirectory = directory;
        
            }
    
        }
        /// <summary>
        /// Order matters here: the base sets up first, then Default is applied (which needs
        /// ColoredRectangleInstance), and the custom hook runs last so it can override those
        /// values.
        /// </summary>
        public override void SetInitialState ()
        {
            base.SetInitialState();
            CurrentVariableState = VariableState.Default;
            CallCustomInitialize();
    
        }
        
        /// <summary>
        /// Looks up named children right after the base creates them, so the typed reference is
        /// ready before any state is applied.
        /// </summary>
        public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively (elementSave, systemManagers);
            AssignReferences();
        }
    
        /// <summary>
        /// The as cast leaves the property null if no child has this name or if the child is not a
        /// ColoredRectangleRuntime.
        /// </summary>
        private void AssignReferences()
        {
            ColoredRectangleInstance = GetGraphicalUiElementByName("ColoredRectangleInstance") as ColoredRectangleRuntime;
        }
        /// <summary>
        /// Adds nothing beyond the base registration with the managers and layer.
        /// </summary>
        public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers (managers, layer);
        }
        /// <summary>
        /// Empty hook, called at the end of SetInitialState.
        /// </summary>
        private void CallCustomInitialize()
        {
        }
    }
}
#pragma warning restore
