/*
 * Provides the runtime for the DropDown Gum component: it builds its visuals from the project's
 * "DropDown" component, finds its ListBoxInstance and TextInstance children, and can wrap itself
 * in a FlatRedBall Forms ComboBox. Two state families, VariableState and ComboBoxCategory, are
 * tracked in private fields. They can be applied at once through the property setters, blended by
 * InterpolateBetween, or animated over time by the InterpolateTo methods, which drive
 * InterpolateBetween from a Tweener. ApplyState keeps the tracked enum fields in step when a
 * StateSave is applied by reference. References to the children exist only after
 * CreateChildrenRecursively has run AssignReferences, so every state setter depends on that having
 * happened first.
 */
using Gum.Converters;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using Gum.Managers;
using Gum.Wireframe;
using GumRuntime;
using System;
using System.Linq;
using FlatRedBall;
using FlatRedBall.Glue.StateInterpolation;
using Microsoft.Xna.Framework.Graphics;
using RenderingLibrary.Graphics;
using Color = Microsoft.Xna.Framework.Color;

namespace AbbatoirIntergrade.GumRuntimes
{
    /// <summary>
    /// Container runtime whose layout states write straight into two named children. The
    /// ComboBoxCategory states carry no variable values here, so switching or tweening them changes
    /// only the tracked enum.
    /// </summary>
    public class DropDownRuntime : ContainerRuntime
    {
        #region State Enums
        
        /// <summary>
        /// Uncategorized states of the component; Default is the only member and matches the
        /// StateSave named "Default".
        /// </summary>
        public enum VariableState
        {
            Default
        }
        /// <summary>
        /// Members of the "ComboBoxCategory" state category; each name matches a StateSave name in
        /// that category, which ApplyState and InterpolateTo rely on.
        /// </summary>
        public enum ComboBoxCategory
        {
            Enabled,
            Disabled,
            Highlighted,
            Pushed
        }


        #endregion

        #region State Fields
        
        /// <summary>
        /// Backing fields are written directly by InterpolateBetween and ApplyState so the tracked
        /// state can change without the property setters reapplying every value.
        /// </summary>
        VariableState mCurrentVariableState;
        ComboBoxCategory mCurrentComboBoxCategoryState;

        #endregion

        #region State Properties
        
        /// <summary>
        /// Setting this applies the state's values at once; with no Default match in the switch,
        /// only the field would change.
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
                        // All values here are absolute sizes and offsets, so they need
                        // ListBoxInstance and TextInstance to be assigned already, or the setter
                        // throws NullReferenceException.
                        ListBoxInstance.Height = 100f;
                        ListBoxInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        ListBoxInstance.Width = 100f;
                        ListBoxInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        // The font file goes through SetProperty with a dotted child path rather
                        // than a typed property, unlike the other assignments.
                        this.SetProperty("TextInstance.CustomFontFile", "../globalcontent/Font50MoireExtraBold.fnt");
                        TextInstance.FontScale = 0.5f;
                        TextInstance.Height = 25f;
                        TextInstance.UseCustomFont = true;
                        TextInstance.Width = 76.50001f;
                        TextInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        TextInstance.X = 11.83333f;
                        TextInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                        TextInstance.Y = 11f;
                        break;
                }
            }
        }


        /// <summary>
        /// Every case is empty, so this setter only records the value; callers get no visual change
        /// from it.
        /// </summary>
        public ComboBoxCategory CurrentComboBoxCategoryState
        {
            get
            {
                return mCurrentComboBoxCategoryState;
            }
            set
            {
                mCurrentComboBoxCategoryState = value;
                switch(mCurrentComboBoxCategoryState)
                {
                    case ComboBoxCategory.Enabled:
                        break;
                    case ComboBoxCategory.Disabled:
                        break;
                    case ComboBoxCategory.Highlighted:
                        break;
                    case ComboBoxCategory.Pushed:
                        break;
                }
            }
        }

        #endregion

        #region State Interpolations
       
        /// <summary>
        /// Blends each float that both states define by first*(1-t)+second*t; with both states
        /// Default and t = 0.25, ListBoxInstance.Height is 100*0.75 + 100*0.25 = 100. Values that
        /// cannot be blended (units, font file, the custom-font flag) are taken from the first
        /// state while t &lt; 1 and from the second once t &gt;= 1.
        /// </summary>
        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            #region Interpolate values
            // Each paired flag records whether the first and the second state supply that
            // variable; a float is only written when both flags are true, so a variable missing
            // from either state is left untouched.
            bool setListBoxInstanceHeight = false;
            bool setListBoxInstanceHeight1 = false;
            float ListBoxInstanceHeightFirstValue= 0;
            float ListBoxInstanceHeightSecondValue= 0;
            bool setListBoxInstanceWidth = false;
            bool setListBoxInstanceWidth1 = false;
            float ListBoxInstanceWidthFirstValue= 0;
            float ListBoxInstanceWidthSecondValue= 0;
            bool setTextInstanceFontScale = false;
            bool setTextInstanceFontScale1 = false;
            float TextInstanceFontScaleFirstValue= 0;
            float TextInstanceFontScaleSecondValue= 0;
            bool setTextInstanceHeight = false;
            bool setTextInstanceHeight1 = false;
            float TextInstanceHeightFirstValue= 0;
            float TextInstanceHeightSecondValue= 0;
            bool setTextInstanceWidth = false;
            bool setTextInstanceWidth1 = false;
            float TextInstanceWidthFirstValue= 0;
            float TextInstanceWidthSecondValue= 0;
            bool setTextInstanceX = false;
            bool setTextInstanceX1 = false;
            float TextInstanceXFirstValue= 0;
            float TextInstanceXSecondValue= 0;
            bool setTextInstanceY = false;
            bool setTextInstanceY1 = false;
            float TextInstanceYFirstValue= 0;
            float TextInstanceYSecondValue= 0;
            if (firstState == VariableState.Default)
            {
                setListBoxInstanceHeight = true;
                ListBoxInstanceHeightFirstValue = 100f;
                // Discrete settings snap instead of blending: below 1 they come from the first
                // state, so the first state's units hold for the whole tween until the end.
                if (interpolationValue < 1) this.ListBoxInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setListBoxInstanceWidth = true;
                ListBoxInstanceWidthFirstValue = 100f;
                if (interpolationValue < 1) this.ListBoxInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                if (interpolationValue < 1) this.SetProperty("TextInstance.CustomFontFile", "../globalcontent/Font50MoireExtraBold.fnt");
                setTextInstanceFontScale = true;
                TextInstanceFontScaleFirstValue = 0.5f;
                setTextInstanceHeight = true;
                TextInstanceHeightFirstValue = 25f;
                if (interpolationValue < 1) this.TextInstance.UseCustomFont = true;
                setTextInstanceWidth = true;
                TextInstanceWidthFirstValue = 76.50001f;
                if (interpolationValue < 1) this.TextInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTextInstanceX = true;
                TextInstanceXFirstValue = 11.83333f;
                if (interpolationValue < 1) this.TextInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setTextInstanceY = true;
                TextInstanceYFirstValue = 11f;
            }
            if (secondState == VariableState.Default)
            {
                setListBoxInstanceHeight1 = true;
                ListBoxInstanceHeightSecondValue = 100f;
                // The matching >= 1 test means that at exactly 1 the second state's discrete
                // values win, and the two branches never both apply for one call.
                if (interpolationValue >= 1) this.ListBoxInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setListBoxInstanceWidth1 = true;
                ListBoxInstanceWidthSecondValue = 100f;
                if (interpolationValue >= 1) this.ListBoxInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                if (interpolationValue >= 1) this.SetProperty("TextInstance.CustomFontFile", "../globalcontent/Font50MoireExtraBold.fnt");
                setTextInstanceFontScale1 = true;
                TextInstanceFontScaleSecondValue = 0.5f;
                setTextInstanceHeight1 = true;
                TextInstanceHeightSecondValue = 25f;
                if (interpolationValue >= 1) this.TextInstance.UseCustomFont = true;
                setTextInstanceWidth1 = true;
                TextInstanceWidthSecondValue = 76.50001f;
                if (interpolationValue >= 1) this.TextInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTextInstanceX1 = true;
                TextInstanceXSecondValue = 11.83333f;
                if (interpolationValue >= 1) this.TextInstance.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setTextInstanceY1 = true;
                TextInstanceYSecondValue = 11f;
            }
            #endregion

            #region Standard Interpolate Values
            // Linear blend; at t = 0 this yields the first value and at t = 1 the second, and t
            // outside 0..1 extrapolates beyond either.
            if (setListBoxInstanceHeight && setListBoxInstanceHeight1)
                this.ListBoxInstance.Height = (float)(ListBoxInstanceHeightFirstValue * (1 - interpolationValue) + ListBoxInstanceHeightSecondValue* interpolationValue);
            if (setListBoxInstanceWidth && setListBoxInstanceWidth1)
                this.ListBoxInstance.Width = (float)(ListBoxInstanceWidthFirstValue * (1 - interpolationValue) + ListBoxInstanceWidthSecondValue* interpolationValue);
            if (setTextInstanceFontScale && setTextInstanceFontScale1)
                this.TextInstance.FontScale = (float)(TextInstanceFontScaleFirstValue * (1 - interpolationValue) + TextInstanceFontScaleSecondValue* interpolationValue);
            if (setTextInstanceHeight && setTextInstanceHeight1)
                this.TextInstance.Height = (float)(TextInstanceHeightFirstValue * (1 - interpolationValue) + TextInstanceHeightSecondValue* interpolationValue);
            if (setTextInstanceWidth && setTextInstanceWidth1)
                this.TextInstance.Width = (float)(TextInstanceWidthFirstValue * (1 - interpolationValue) + TextInstanceWidthSecondValue* interpolationValue);
            if (setTextInstanceX && setTextInstanceX1)
                this.TextInstance.X = (float)(TextInstanceXFirstValue * (1 - interpolationValue) + TextInstanceXSecondValue* interpolationValue);
            if (setTextInstanceY && setTextInstanceY1)
                this.TextInstance.Y = (float)(TextInstanceYFirstValue * (1 - interpolationValue) + TextInstanceYSecondValue* interpolationValue);
            #endregion
            #region String interpolation

            // The tracked state flips to the second state only when t reaches 1, the same moment
            // the discrete values switch.
            if (interpolationValue < 1)
            {
                this.mCurrentVariableState = firstState;
            }
            else
            {
                this.mCurrentVariableState = secondState;
            }
            #endregion

        }
        /// <summary>
        /// Both switches have empty cases, so the only effect is the tracked ComboBoxCategory
        /// field, which becomes secondState once interpolationValue reaches 1.
        /// </summary>
        public void InterpolateBetween (ComboBoxCategory firstState, ComboBoxCategory secondState, float interpolationValue)
        {
            switch(firstState)
            {
                case ComboBoxCategory.Enabled:
                    break;
                case ComboBoxCategory.Disabled:
                    break;
                case ComboBoxCategory.Highlighted:
                    break;
                case ComboBoxCategory.Pushed:
                    break;
            }
            switch(secondState)
            {
                case ComboBoxCategory.Enabled:
                    break;
                case ComboBoxCategory.Disabled:
                    break;
                case ComboBoxCategory.Highlighted:
                    break;
                case ComboBoxCategory.Pushed:
                    break;
            }
            #region String interpolation

            if (interpolationValue < 1)
            {
                this.mCurrentComboBoxCategoryState = firstState;
            }
            else
            {
                this.mCurrentComboBoxCategoryState = secondState;
            }
            #endregion

        }
        #endregion

        #region State Interpolate To

        /// <summary>
        /// Tweens between two named states over secondsToTake by feeding the Tweener's 0-to-1
        /// position into InterpolateBetween on each change. No Ended handler is attached, so the
        /// final tracked state comes from the last InterpolateBetween call reaching 1.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (
                VariableState fromState, 
                VariableState toState, 
                double secondsToTake, 
                FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, 
                FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            // Without an explicit owner the tween is owned by this runtime.
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            // Registering with the shared TweenerManager is what lets the returned tweener keep
            // running after this method returns.
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Tweens from the live values, not from a named state: the start is a snapshot taken now,
        /// and the end is the StateSave named after toState in the element's uncategorized states.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
            // First throws InvalidOperationException if the component has no state with this name.
            var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // The StateSave overload of InterpolateBetween is used here, since the start snapshot
            // is not one of the enum states.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // On completion the property setter reapplies toState exactly, which also sets the
            // discrete values and the tracked field.
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Like InterpolateTo, but the target is the current values offset by the state's values;
        /// with TextInstance.X at 5, the target X is 5 + 11.83333 = 16.83333, while unit, font and
        /// bool settings keep their current values.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
            StateSave toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // When the tween ends the setter applies the absolute Default values, so after a
            // relative tween the element lands on the state's own numbers rather than the offset
            // target.
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Same driver as the VariableState overload; since the category blend sets no values, the
        /// tween only changes the tracked category once it reaches 1.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (
                ComboBoxCategory fromState, 
                ComboBoxCategory toState, 
                double secondsToTake, 
                FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, 
                FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// The start snapshot is an empty StateSave and the target is looked up inside the
        /// "ComboBoxCategory" category; either First call throws if the category or the named state
        /// is absent.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ComboBoxCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "ComboBoxCategory").States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentComboBoxCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Both snapshot helpers return empty StateSave objects for this category, so the tween
        /// blends no variables and only the Ended handler changes the tracked state.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(ComboBoxCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
            StateSave toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentComboBoxCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        #endregion

        #region ListBox Child Animations

        /// <summary>
        /// Stops this element's animations and then those of the list box child, so a caller
        /// stopping the drop-down also halts animations running on its list.
        /// </summary>
        public override void StopAnimations ()
        {
            base.StopAnimations();
            ListBoxInstance.StopAnimations();
        }

        #endregion

        #region State Apply

        /// <summary>
        /// Captures the current value of every variable that the given state touches, under the
        /// state's variable names, so a tween can start from wherever the element is now. Names
        /// with spaces, such as "Height Units", mirror the saved variable names rather than the
        /// property names.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState (VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            // Any state other than Default yields an empty StateSave.
            if (state == VariableState.Default)
            {
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"ListBoxInstance.Height", Type = "float", Value = this.ListBoxInstance.Height });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"ListBoxInstance.Height Units", Type = "DimensionUnitType", Value = this.ListBoxInstance.HeightUnits });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"ListBoxInstance.Width", Type = "float", Value = this.ListBoxInstance.Width });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"ListBoxInstance.Width Units", Type = "DimensionUnitType", Value = this.ListBoxInstance.WidthUnits });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.CustomFontFile", Type = "string", Value = this.TextInstance.CustomFontFile });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Font Scale", Type = "float", Value = this.TextInstance.FontScale });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Height", Type = "float", Value = this.TextInstance.Height });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.UseCustomFont", Type = "bool", Value = this.TextInstance.UseCustomFont });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Width", Type = "float", Value = this.TextInstance.Width });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Width Units", Type = "DimensionUnitType", Value = this.TextInstance.WidthUnits });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.X", Type = "float", Value = this.TextInstance.X });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.X Units", Type = "PositionUnitType", Value = this.TextInstance.XUnits });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Y", Type = "float", Value = this.TextInstance.Y });
            }
            return newState;
        }

        /// <summary>
        /// Builds a target whose floats are the current values plus the state's own values; for
        /// example, a ListBoxInstance.Height of 40 gives 140. Unit, font and bool variables are
        /// copied unchanged because they cannot be added.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            if (state == VariableState.Default)
            {
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"ListBoxInstance.Height", Type = "float", Value = (float)(this.ListBoxInstance.Height + 100f) });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"ListBoxInstance.Height Units", Type = "DimensionUnitType", Value = this.ListBoxInstance.HeightUnits });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"ListBoxInstance.Width", Type = "float", Value = (float)(this.ListBoxInstance.Width + 100f) });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"ListBoxInstance.Width Units", Type = "DimensionUnitType", Value = this.ListBoxInstance.WidthUnits });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.CustomFontFile", Type = "string", Value = this.TextInstance.CustomFontFile });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Font Scale", Type = "float", Value = (float)(this.TextInstance.FontScale + 0.5f) });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Height", Type = "float", Value = (float)(this.TextInstance.Height + 25f) });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.UseCustomFont", Type = "bool", Value = this.TextInstance.UseCustomFont });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Width", Type = "float", Value = (float)(this.TextInstance.Width + 76.50001f) });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Width Units", Type = "DimensionUnitType", Value = this.TextInstance.WidthUnits });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.X", Type = "float", Value = (float)(this.TextInstance.X + 11.83333f) });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.X Units", Type = "PositionUnitType", Value = this.TextInstance.XUnits });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave { SetsValue = true, Name = @"TextInstance.Y", Type = "float", Value = (float)(this.TextInstance.Y + 11f) });
            }
            return newState;
        }
        /// <summary>
        /// Every case is empty, so the returned StateSave always has no variables whatever category
        /// state is passed.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState (ComboBoxCategory state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case ComboBoxCategory.Enabled:
                    break;
                case ComboBoxCategory.Disabled:
                    break;
                case ComboBoxCategory.Highlighted:
                    break;
                case ComboBoxCategory.Pushed:
                    break;
            }
            return newState;
        }

        /// <summary>
        /// Like its VariableState twin but with no variables for any case, so relative category
        /// tweens have nothing to offset.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(ComboBoxCategory state)
        {
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case ComboBoxCategory.Enabled:
                    break;
                case ComboBoxCategory.Disabled:
                    break;
                case ComboBoxCategory.Highlighted:
                    break;
                case ComboBoxCategory.Pushed:
                    break;
            }
            return newState;
        }

        /// <summary>
        /// Keeps the tracked enum fields in step when a StateSave is applied by reference, then
        /// lets the base apply its values. Only states that belong to this element are matched, and
        /// the match is by name within the owning category.
        /// </summary>
        public override void ApplyState (Gum.DataTypes.Variables.StateSave state)
        {
            // Contains matches this exact StateSave, so a state from another element, or a copy,
            // leaves the tracked fields as they were but is still passed to the base.
            if (this.ElementSave.AllStates.Contains(state))
            {
                var category = this.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
                // A null category means the state is one of the element's uncategorized states.
                if (category == null)
                {
                    if(state.Name == "Default")
                    {
                        this.mCurrentVariableState = VariableState.Default;
                    }
                }
                else if (category.Name == "ComboBoxCategory")
                {
                    // A name that matches none of these four leaves the tracked category
                    // unchanged.
                    if(state.Name == "Enabled")
                    {
                        this.mCurrentComboBoxCategoryState = ComboBoxCategory.Enabled;
                    }
                    if(state.Name == "Disabled")
                    {
                        this.mCurrentComboBoxCategoryState = ComboBoxCategory.Disabled;
                    }
                    if(state.Name == "Highlighted")
                    {
                        this.mCurrentComboBoxCategoryState = ComboBoxCategory.Highlighted;
                    }
                    if(state.Name == "Pushed")
                    {
                        this.mCurrentComboBoxCategoryState = ComboBoxCategory.Pushed;
                    }
                }
            }

            // Called for every state, matched or not, so the values are always applied even when
            // no enum field changes.
            base.ApplyState(state);
        }
        #endregion

        #region Fields/Properties

        /// <summary>
        /// Kept from the constructor because AssignReferences runs later, during child creation,
        /// and decides then whether to build the Forms control.
        /// </summary>
        bool tryCreateFormsObject;

        /// <summary>
        /// Null until AssignReferences runs, and also null if the child is missing or not a
        /// ListBoxRuntime, because of the as cast.
        /// </summary>
        ListBoxRuntime ListBoxInstance
        {
            get; set;
        }

        TextRuntime TextInstance
        {
            get; set;
        }



        /// <summary>
        /// The base is given false for full instantiation, so the component build happens only
        /// here, using the project's "DropDown" component. Passing fullInstantiation false leaves
        /// ElementSave unset and no children created.
        /// </summary>
        public DropDownRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
            : base(false, tryCreateFormsObject)
        {
            this.tryCreateFormsObject = tryCreateFormsObject;

            if (fullInstantiation)
            {
                // First throws if the loaded Gum project has no component named "DropDown".
                Gum.DataTypes.ElementSave elementSave = ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "DropDown");

                this.ElementSave = elementSave;

                // The relative directory is swapped to the Gum project's folder during the build
                // so relative file paths in the component, such as the font file, resolve against
                // that folder, then restored for the rest of the program.
                var oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(ObjectFinder.Self.GumProjectSave.FullFileName);
                ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);
                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
            }
        }

        /// <summary>
        /// Applies the Default values after the base setup, so the children must already be
        /// assigned, and then runs the custom initialization hook.
        /// </summary>
        public override void SetInitialState ()
        {
            base.SetInitialState();
			
			
            CurrentVariableState = VariableState.Default;
            
            CallCustomInitialize();
        }

        /// <summary>
        /// Child references can only be found once the base has created the children, which is why
        /// AssignReferences comes after it.
        /// </summary>
        public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively(elementSave, systemManagers);

            AssignReferences();
        }

        /// <summary>
        /// Looks up both children by name and optionally wraps this runtime in a ComboBox control.
        /// </summary>
        private void AssignReferences()
        {
            ListBoxInstance = this.GetGraphicalUiElementByName("ListBoxInstance") as ListBoxRuntime;
            TextInstance = this.GetGraphicalUiElementByName("TextInstance") as TextRuntime;

            // When the flag is false FormsControl stays null, and FormsControlAsObject returns
            // null as well.
            if (tryCreateFormsObject)
            {
                FormsControl = new FlatRedBall.Forms.Controls.ComboBox(this);
            }
        }

        /// <summary>
        /// Adds nothing beyond the base behavior.
        /// </summary>
        public override void AddToManagers(RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers(managers, layer);
        }

        /// <summary>
        /// Empty hook called last in SetInitialState.
        /// </summary>
        private void CallCustomInitialize()
        {
        }
        #endregion

        #region Manual Code

        /// <summary>
        /// Set only by AssignReferences; the private setter keeps outside code from replacing it.
        /// </summary>
        public FlatRedBall.Forms.Controls.ComboBox FormsControl { get; private set; }
        /// <summary>
        /// Returns the same ComboBox as FormsControl, typed as object for callers that work through
        /// the base type.
        /// </summary>
        public override object FormsControlAsObject
        {
            get { return FormsControl; }
        }
        #endregion

    }
}
