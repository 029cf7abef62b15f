#region Using

using System;
using System.Linq;
using GumRuntime;
using Gum;

using Microsoft.Xna.Framework;
using Color = Microsoft.Xna.Framework.Color;
using Math = System.Math;

using Gum.Managers;
using Gum.Wireframe;
using Gum.DataTypes;
using Gum.DataTypes.Variables;

using FlatRedBall.Glue.StateInterpolation;
using FlatRedBall.Input;



using static GumRuntime.ElementSaveExtensions;

#endregion

namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class CloseChatButtonRuntime : ContainerRuntime
    {
        #region Enums

        public enum VariableState
        {
            Default
        }


        public enum Highlight
        {
            Highlighted,
            NotHighlighted
        }


        #endregion

        #region State Fields

        VariableState mCurrentVariableState;
                Highlight mCurrentHighlightState;

        #endregion

        #region State Properties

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
                        SpriteInstance.Blue = (int)(0);
                        SpriteInstance.Green = (int)(0);
                        SpriteInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        SpriteInstance.Red = (int)(255);
                        SetProperty("SpriteInstance.SourceFile", "AllUIAssets.png");
                        SpriteInstance.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        SpriteInstance.TextureHeight = (int)(128);
                        SpriteInstance.TextureLeft = (int)(3584);
                        SpriteInstance.TextureTop = (int)(1728);
                        SpriteInstance.TextureWidth = (int)(128);
                        SpriteInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                        break;
                }
            }
        }

        public Highlight CurrentHighlightState
        {
            get
            {
                return mCurrentHighlightState;
            }
            set
            {
                mCurrentHighlightState = value;
                switch(mCurrentHighlightState)
                {
                    case Highlight.Highlighted:
                        SpriteInstance.Blue = (int)(0);
                        SpriteInstance.Green = (int)(69);
                        SpriteInstance.Red = (int)(255);
                        break;
                    case Highlight.NotHighlighted:
                        SpriteInstance.Blue = (int)(0);
                        SpriteInstance.Green = (int)(0);
                        SpriteInstance.Red = (int)(255);
                        break;
                }
            }
        }


        #endregion

        #region State Interpolation

        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
#if DEBUG
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
#endif

            bool setValueBluefirstValue = false;
            bool setValueBluesecondValue = false;
            int firstValueBlue=0;
            int secondValueBlue=0;
            bool setValueGreenfirstValue = false;
            bool setValueGreensecondValue = false;
            int firstValueGreen=0;
            int secondValueGreen=0;
            bool setValueRedfirstValue = false;
            bool setValueRedsecondValue = false;
            int firstValueRed=0;
            int secondValueRed=0;
            bool setValueTextureHeightfirstValue = false;
            bool setValueTextureHeightsecondValue = false;
            int firstValueTextureHeight=0;
            int secondValueTextureHeight=0;
            bool setValueTextureLeftfirstValue = false;
            bool setValueTextureLeftsecondValue = false;
            int firstValueTextureLeft=0;
            int secondValueTextureLeft=0;
            bool setValueTextureTopfirstValue = false;
            bool setValueTextureTopsecondValue = false;
            int firstValueTextureTop=0;
            int secondValueTextureTop=0;
            bool setValueTextureWidthfirstValue = false;
            bool setValueTextureWidthsecondValue = false;
            int firstValueTextureWidth=0;
            int secondValueTextureWidth=0;

            if (firstState == VariableState.Default)
            {
                setValueBluefirstValue = true;
                firstValueBlue = (int)(0);
                setValueGreenfirstValue = true;
                firstValueGreen = (int)(0);

                if (interpolationValue < 1)
                {
                    SpriteInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                setValueRedfirstValue = true;
                firstValueRed = (int)(255);

                if (interpolationValue < 1)
                {
                    SetProperty("SpriteInstance.SourceFile", "AllUIAssets.png");
                }

                if (interpolationValue < 1)
                {
                    SpriteInstance.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                setValueTextureHeightfirstValue = true;
                firstValueTextureHeight = (int)(128);
                setValueTextureLeftfirstValue = true;
                firstValueTextureLeft = (int)(3584);
                setValueTextureTopfirstValue = true;
                firstValueTextureTop = (int)(1728);
                setValueTextureWidthfirstValue = true;
                firstValueTextureWidth = (int)(128);

                if (interpolationValue < 1)
                {
                    SpriteInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
            }
            if (secondState == VariableState.Default)
            {
                setValueBluesecondValue = true;
                secondValueBlue = (int)(0);
                setValueGreensecondValue = true;
                secondValueGreen = (int)(0);

                if (interpolationValue >= 1)
                {
                    SpriteInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                setValueRedsecondValue = true;
                secondValueRed = (int)(255);

                if (interpolationValue >= 1)
                {
                    SetProperty("SpriteInstance.SourceFile", "AllUIAssets.png");
                }

                if (interpolationValue >= 1)
                {
                    SpriteInstance.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                setValueTextureHeightsecondValue = true;
                secondValueTextureHeight = (int)(128);
                setValueTextureLeftsecondValue = true;
                secondValueTextureLeft = (int)(3584);
                setValueTextureTopsecondValue = true;
                secondValueTextureTop = (int)(1728);
                setValueTextureWidthsecondValue = true;
                secondValueTextureWidth = (int)(128);

                if (interpolationValue >= 1)
                {
                    SpriteInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
            }
            if(setValueBluefirstValue && setValueBluesecondValue)
            {
                this.SpriteInstance.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueBlue * (1 - interpolationValue) + secondValueBlue * interpolationValue);
            }
            if(setValueGreenfirstValue && setValueGreensecondValue)
            {
                this.SpriteInstance.Green = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueGreen * (1 - interpolationValue) + secondValueGreen * interpolationValue);
            }
            if(setValueRedfirstValue && setValueRedsecondValue)
            {
                this.SpriteInstance.Red = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueRed * (1 - interpolationValue) + secondValueRed * interpolationValue);
            }
            if(setValueTextureHeightfirstValue && setValueTextureHeightsecondValue)
            {
                this.SpriteInstance.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueTextureHeight * (1 - interpolationValue) + secondValueTextureHeight * interpolationValue);
            }
            if(setValueTextureLeftfirstValue && setValueTextureLeftsecondValue)
            {
                this.SpriteInstance.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueTextureLeft * (1 - interpolationValue) + secondValueTextureLeft * interpolationValue);
            }
            if(setValueTextureTopfirstValue && setValueTextureTopsecondValue)
            {
                this.SpriteInstance.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueTextureTop * (1 - interpolationValue) + secondValueTextureTop * interpolationValue);
            }
            if(setValueTextureWidthfirstValue && setValueTextureWidthsecondValue)
            {
                this.SpriteInstance.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueTextureWidth * (1 - interpolationValue) + secondValueTextureWidth * interpolationValue);
            }

            if(interpolationValue < 1)
            {
                this.mCurrentVariableState = firstState;
            }
            else
            {
                this.mCurrentVariableState = secondState;
            }
        }

        public void InterpolateBetween (Highlight firstState, Highlight secondState, float interpolationValue)
        {
#if DEBUG
            if (float.IsNaN(interpolationValue))
            {
                throw new System.Exception("interpolationValue cannot be NaN");
            }
#endif

            bool setValueBluefirstValue = false;
            bool setValueBluesecondValue = false;
            int firstValueBlue=0;
            int secondValueBlue=0;
            bool setValueGreenfirstValue = false;
            bool setValueGreensecondValue = false;
            int firstValueGreen=0;
            int secondValueGreen=0;
            bool setValueRedfirstValue = false;
            bool setValueRedsecondValue = false;
            int firstValueRed=0;
            int secondValueRed=0;
            switch(firstState)
            {
                case Highlight.Highlighted:
                    setValueBluefirstValue = true;
                    firstValueBlue = (int)(0);
                    setValueGreenfirstValue = true;
                    firstValueGreen = (int)(69);
                    setValueRedfirstValue = true;
                    firstValueRed = (int)(255);
                    break;
                case Highlight.NotHighlighted:
                    setValueBluefirstValue = true;
                    firstValueBlue = (int)(0);
                    setValueGreenfirstValue = true;
                    firstValueGreen = (int)(0);
                    setValueRedfirstValue = true;
                    firstValueRed = (int)(255);
                    break;
            }
            switch(secondState)
            {
                case Highlight.Highlighted:
                    setValueBluesecondValue = true;
                    secondValueBlue = (int)(0);
                    setValueGreensecondValue = true;
                    secondValueGreen = (int)(69);
                    setValueRedsecondValue = true;
                    secondValueRed = (int)(255);
                    break;
                case Highlight.NotHighlighted:
                    setValueBluesecondValue = true;
                    secondValueBlue = (int)(0);
                    setValueGreensecondValue = true;
                    secondValueGreen = (int)(0);
                    setValueRedsecondValue = true;
                    secondValueRed = (int)(255);
                    break;
            }
            if(setValueBluefirstValue && setValueBluesecondValue)
            {
                this.SpriteInstance.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueBlue * (1 - interpolationValue) + secondValueBlue * interpolationValue);
            }
            if(setValueGreenfirstValue && setValueGreensecondValue)
            {
                this.SpriteInstance.Green = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueGreen * (1 - interpolationValue) + secondValueGreen * interpolationValue);
            }
            if(setValueRedfirstValue && setValueRedsecondValue)
            {
                this.SpriteInstance.Red = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueRed * (1 - interpolationValue) + secondValueRed * interpolationValue);
            }

            if(interpolationValue < 1)
            {
                this.mCurrentHighlightState = firstState;
            }
            else
            {
                this.mCurrentHighlightState = secondState;
            }
        }

        public Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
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

        public Tweener InterpolateTo(VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var fromValues = this.GetCurrentValuesOnState(toState);
 
            var toAsStateSave = ElementSave.States.First(item => item.Name == toState.ToString());


            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public Tweener InterpolateToRelative(VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var fromValues = this.GetCurrentValuesOnState(toState);
    
            var toAsStateSave = this.AddToCurrentValuesWithState(toState);


            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        public Tweener InterpolateTo (Highlight fromState, Highlight toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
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

        public Tweener InterpolateTo(Highlight toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var fromValues = this.GetCurrentValuesOnState(toState);
 
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "Highlight").States.First(item => item.Name == toState.ToString());


            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentHighlightState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public Tweener InterpolateToRelative(Highlight toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
        {
            var fromValues = this.GetCurrentValuesOnState(toState);
    
            var toAsStateSave = this.AddToCurrentValuesWithState(toState);


            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if(owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
            tweener.Ended += () => CurrentHighlightState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }


        public override void StopAnimations()
        {
            base.StopAnimations();
        }


        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
        {
            var NewState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case VariableState.Default:
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Blue",
                        Type = "int",
                        Value = SpriteInstance.Blue
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Green",
                        Type = "int",
                        Value = SpriteInstance.Green
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Height Units",
                        Type = "DimensionUnitType",
                        Value = SpriteInstance.HeightUnits
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Red",
                        Type = "int",
                        Value = SpriteInstance.Red
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.SourceFile",
                        Type = "string",
                        Value = SpriteInstance.SourceFile
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Address",
                        Type = "TextureAddress",
                        Value = SpriteInstance.TextureAddress
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Height",
                        Type = "int",
                        Value = SpriteInstance.TextureHeight
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Left",
                        Type = "int",
                        Value = SpriteInstance.TextureLeft
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Top",
                        Type = "int",
                        Value = SpriteInstance.TextureTop
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Width",
                        Type = "int",
                        Value = SpriteInstance.TextureWidth
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Width Units",
                        Type = "DimensionUnitType",
                        Value = SpriteInstance.WidthUnits
                    });
                    break;
            }
            return NewState;
        }

        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
        {
            var NewState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case VariableState.Default:
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Blue",
                        Type = "int",
                        Value = SpriteInstance.Blue
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Green",
                        Type = "int",
                        Value = SpriteInstance.Green
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Height Units",
                        Type = "DimensionUnitType",
                        Value = SpriteInstance.HeightUnits
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Red",
                        Type = "int",
                        Value = (int)(SpriteInstance.Red + 255)
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.SourceFile",
                        Type = "string",
                        Value = SpriteInstance.SourceFile
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Address",
                        Type = "TextureAddress",
                        Value = SpriteInstance.TextureAddress
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Height",
                        Type = "int",
                        Value = (int)(SpriteInstance.TextureHeight + 128)
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Left",
                        Type = "int",
                        Value = (int)(SpriteInstance.TextureLeft + 3584)
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Top",
                        Type = "int",
                        Value = (int)(SpriteInstance.TextureTop + 1728)
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Texture Width",
                        Type = "int",
                        Value = (int)(SpriteInstance.TextureWidth + 128)
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Width Units",
                        Type = "DimensionUnitType",
                        Value = SpriteInstance.WidthUnits
                    });
                    break;
            }
            return NewState;
        }

        private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(Highlight state)
        {
            var NewState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case Highlight.Highlighted:
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Blue",
                        Type = "int",
                        Value = SpriteInstance.Blue
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Green",
                        Type = "int",
                        Value = SpriteInstance.Green
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Red",
                        Type = "int",
                        Value = SpriteInstance.Red
                    });
                    break;
                case Highlight.NotHighlighted:
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Blue",
                        Type = "int",
                        Value = SpriteInstance.Blue
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Green",
                        Type = "int",
                        Value = SpriteInstance.Green
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Red",
                        Type = "int",
                        Value = SpriteInstance.Red
                    });
                    break;
            }
            return NewState;
        }

        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(Highlight state)
        {
            var NewState = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case Highlight.Highlighted:
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Blue",
                        Type = "int",
                        Value = SpriteInstance.Blue
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Green",
                        Type = "int",
                        Value = (int)(SpriteInstance.Green + 69)
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Red",
                        Type = "int",
                        Value = (int)(SpriteInstance.Red + 255)
                    });
                    break;
                case Highlight.NotHighlighted:
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Blue",
                        Type = "int",
                        Value = SpriteInstance.Blue
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Green",
                        Type = "int",
                        Value = SpriteInstance.Green
                    });
                    NewState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                    {
                        SetsValue = true,
                        Name = "SpriteInstance.Red",
                        Type = "int",
                        Value = (int)(SpriteInstance.Red + 255)
                    });
                    break;
            }
            return NewState;
        }

        public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
        {
            if (ElementSave.AllStates.Contains(state))
            {
                var category = ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));

                if (category == null)
                {
                    if (state.Name == "Default")
                    {
                        this.mCurrentVariableState = VariableState.Default;
                    }
                }
                else if (category.Name == "Highlight")
                {
                    if (state.Name == "Highlighted")
                    {
                        this.mCurrentHighlightState = Highlight.Highlighted;
                    }
                    if (state.Name == "NotHighlighted")
                    {
                        this.mCurrentHighlightState = Highlight.NotHighlighted;
                    }
                }
            }
            base.ApplyState(state);
        }


        #endregion

        SpriteRuntime SpriteInstance { get; set; }
public CloseChatButtonRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
            : base(false, tryCreateFormsObject)
        {
            
            this.ExposeChildrenEvents = false;
            if (fullInstantiation)
            {
                Gum.DataTypes.ElementSave tempElementSave = ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "specificbuttons/CloseChatButton");
                this.ElementSave = tempElementSave;
                
                                            var whatToRestore = FlatRedBall.IO.FileManager.RelativeDirectory;
                                            
                                            FlatRedBall.IO.FileManager.RelativeDirectory = 
                                                FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
                                            
                tempElementSave.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);
                                            FlatRedBall.IO.FileManager.RelativeDirectory = whatToRestore;
                                                            }
        }

        public override void SetInitialState()
        {
            base.SetInitialState();
            this.CurrentVariableState = CloseChatButtonRuntime.VariableState.Default;
            this.CallCustomInitialize();
        }

        public override void CreateChildrenRecursively(Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively(elementSave, systemManagers);
            this.AssignReferences();
        }

        void AssignReferences ()
        {
            SpriteInstance = this.GetGraphicalUiElementByName("SpriteInstance") as SpriteRuntime;
        }

        public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers(managers, layer);
        }

        private void CallCustomInitialize()
        {
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.RollOn += OnRollOn;
            this.RollOff += OnRollOff;
        }

        private void OnRollOff(FlatRedBall.Gui.IWindow window)
        {
            this.CurrentHighlightState = CloseChatButtonRuntime.Highlight.NotHighlighted;
        }

        private void OnRollOn(FlatRedBall.Gui.IWindow window)
        {
            this.CurrentHighlightState = CloseChatButtonRuntime.Highlight.Highlighted;
        }

    }
}
