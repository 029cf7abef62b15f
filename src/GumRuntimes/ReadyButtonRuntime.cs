#region usings

using System;
using FlatRedBall.Instructions;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Graphics;
using FlatRedBall.Gui;
using FlatRedBall.Input;
using FlatRedBall;
using FlatRedBall.Screens;

using System.Xml.Serialization;

using Gum.Wireframe;

using GumRuntime;

using Gum;
using Gum.DataTypes.Variables;
using RenderingLibrary.Graphics;
using RenderingLibrary;
using static Gum.DataTypes.Variables.StateSaveExtensionMethods;
using RenderingLibrary.Graphics.Fonts;

#endregion

namespace AbbatoirIntergrade.GumRuntimes
{
    public class ReadyButtonRuntime : ContainerRuntime
    {
        #region States

        public enum ButtonCategory
        {
            Enabled, 
            Disabled, 
            Highlighted, 
            Pushed
        }

        ButtonCategory mCurrentButtonCategoryState;


        public enum PulseDisplay
        {
            PulseStart, 
            PulseMid, 
            PulseEnd
        }

        PulseDisplay mCurrentPulseDisplayState;

        public enum VariableState
        {
            Default
        }

        VariableState mCurrentVariableState;


        #endregion


        #region State Interpolation

        public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
        {
            #if DEBUG
            if (float.IsNaN(interpolationValue))
            {
                throw new Exception("interpolationValue cannot be NaN");
            }
            #endif

            bool setHeightFirstValue = false;
            bool setHeightSecondValue = false;
            float HeightFirstValue= 0;
            float HeightSecondValue= 0;

            bool setMessageFrameInstanceHeightFirstValue = false;
            bool setMessageFrameInstanceHeightSecondValue = false;
            float MessageFrameInstanceHeightFirstValue= 0;
            float MessageFrameInstanceHeightSecondValue= 0;

            bool setMessageFrameInstanceWidthFirstValue = false;
            bool setMessageFrameInstanceWidthSecondValue = false;
            float MessageFrameInstanceWidthFirstValue= 0;
            float MessageFrameInstanceWidthSecondValue= 0;

            bool setMessageFrameInstanceXFirstValue = false;
            bool setMessageFrameInstanceXSecondValue = false;
            float MessageFrameInstanceXFirstValue= 0;
            float MessageFrameInstanceXSecondValue= 0;

            bool setMessageFrameInstanceYFirstValue = false;
            bool setMessageFrameInstanceYSecondValue = false;
            float MessageFrameInstanceYFirstValue= 0;
            float MessageFrameInstanceYSecondValue= 0;

            bool setTextInstanceHeightFirstValue = false;
            bool setTextInstanceHeightSecondValue = false;
            float TextInstanceHeightFirstValue= 0;
            float TextInstanceHeightSecondValue= 0;

            bool setTextInstanceWidthFirstValue = false;
            bool setTextInstanceWidthSecondValue = false;
            float TextInstanceWidthFirstValue= 0;
            float TextInstanceWidthSecondValue= 0;

            bool setWidthFirstValue = false;
            bool setWidthSecondValue = false;
            float WidthFirstValue= 0;
            float WidthSecondValue= 0;
            if (firstState == VariableState.Default)
            {
                setHeightFirstValue = true;
                HeightFirstValue = 92f;
                setMessageFrameInstanceHeightFirstValue = true;
                MessageFrameInstanceHeightFirstValue = 100f;
                setMessageFrameInstanceWidthFirstValue = true;
                MessageFrameInstanceWidthFirstValue = 100f;
                setMessageFrameInstanceXFirstValue = true;
                MessageFrameInstanceXFirstValue = 0f;
                setMessageFrameInstanceYFirstValue = true;
                MessageFrameInstanceYFirstValue = 0f;
                if (interpolationValue < 1)
                {
                    this.SetProperty("TextInstance.CustomFontFile", "../globalcontent/Font50MoireExtraBold.fnt");
                }
                setTextInstanceHeightFirstValue = true;
                TextInstanceHeightFirstValue = 0f;
                if (interpolationValue < 1)
                {
                    this.TextInstance.HorizontalAlignment = global::RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue < 1)
                {
                    this.TextInstance.Text = "READY";
                }
                if (interpolationValue < 1)
                {
                    this.TextInstance.UseCustomFont = true;
                }
                setTextInstanceWidthFirstValue = true;
                TextInstanceWidthFirstValue = 0f;
                if (interpolationValue < 1)
                {
                    this.TextInstance.XOrigin = global::RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue < 1)
                {
                    this.TextInstance.XUnits = global::Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                if (interpolationValue < 1)
                {
                    this.TextInstance.YOrigin = global::RenderingLibrary.Graphics.VerticalAlignment.Center;
                }
                if (interpolationValue < 1)
                {
                    this.TextInstance.YUnits = global::Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                setWidthFirstValue = true;
                WidthFirstValue = 483f;
            }
            if (secondState == VariableState.Default)
            {
                setHeightSecondValue = true;
                HeightSecondValue = 92f;
                setMessageFrameInstanceHeightSecondValue = true;
                MessageFrameInstanceHeightSecondValue = 100f;
                setMessageFrameInstanceWidthSecondValue = true;
                MessageFrameInstanceWidthSecondValue = 100f;
                setMessageFrameInstanceXSecondValue = true;
                MessageFrameInstanceXSecondValue = 0f;
                setMessageFrameInstanceYSecondValue = true;
                MessageFrameInstanceYSecondValue = 0f;
                if (interpolationValue >= 1)
                {
                    this.SetProperty("TextInstance.CustomFontFile", "../globalcontent/Font50MoireExtraBold.fnt");
                }
                setTextInstanceHeightSecondValue = true;
                TextInstanceHeightSecondValue = 0f;
                if (interpolationValue >= 1)
                {
                    this.TextInstance.HorizontalAlignment = global::RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue >= 1)
                {
                    this.TextInstance.Text = "READY";
                }
                if (interpolationValue >= 1)
                {
                    this.TextInstance.UseCustomFont = true;
                }
                setTextInstanceWidthSecondValue = true;
                TextInstanceWidthSecondValue = 0f;
                if (interpolationValue >= 1)
                {
                    this.TextInstance.XOrigin = global::RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue >= 1)
                {
                    this.TextInstance.XUnits = global::Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                if (interpolationValue >= 1)
                {
                    this.TextInstance.YOrigin = global::RenderingLibrary.Graphics.VerticalAlignment.Center;
                }
                if (interpolationValue >= 1)
                {
                    this.TextInstance.YUnits = global::Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                setWidthSecondValue = true;
                WidthSecondValue = 483f;
            }


            if (setHeightFirstValue && setHeightSecondValue)
            {
                this.Height = HeightFirstValue * (1 - interpolationValue) + HeightSecondValue * interpolationValue;
            }
            if (setMessageFrameInstanceHeightFirstValue && setMessageFrameInstanceHeightSecondValue)
            {
                this.MessageFrameInstance.Height = MessageFrameInstanceHeightFirstValue * (1 - interpolationValue) + MessageFrameInstanceHeightSecondValue * interpolationValue;
            }
            if (setMessageFrameInstanceWidthFirstValue && setMessageFrameInstanceWidthSecondValue)
            {
                this.MessageFrameInstance.Width = MessageFrameInstanceWidthFirstValue * (1 - interpolationValue) + MessageFrameInstanceWidthSecondValue * interpolationValue;
            }
            if (setMessageFrameInstanceXFirstValue && setMessageFrameInstanceXSecondValue)
            {
                this.MessageFrameInstance.X = MessageFrameInstanceXFirstValue * (1 - interpolationValue) + MessageFrameInstanceXSecondValue * interpolationValue;
            }
            if (setMessageFrameInstanceYFirstValue && setMessageFrameInstanceYSecondValue)
            {
                this.MessageFrameInstance.Y = MessageFrameInstanceYFirstValue * (1 - interpolationValue) + MessageFrameInstanceYSecondValue * interpolationValue;
            }

            if (setTextInstanceHeightFirstValue && setTextInstanceHeightSecondValue)
            {
                this.TextInstance.Height = TextInstanceHeightFirstValue * (1 - interpolationValue) + TextInstanceHeightSecondValue * interpolationValue;
            }
            if (setTextInstanceWidthFirstValue && setTextInstanceWidthSecondValue)
            {
                this.TextInstance.Width = TextInstanceWidthFirstValue * (1 - interpolationValue) + TextInstanceWidthSecondValue * interpolationValue;
            }

            if (setWidthFirstValue && setWidthSecondValue)
            {
                this.Width = WidthFirstValue * (1 - interpolationValue) + WidthSecondValue * interpolationValue;
            }
            if (interpolationValue < 1)
            {
                this.mCurrentVariableState = firstState;
            }
            else
            {
                this.mCurrentVariableState = secondState;
            }
        }


        public void InterpolateBetween (ButtonCategory firstState, ButtonCategory secondState, float interpolationValue)
        {
            #if DEBUG
            if (float.IsNaN(interpolationValue))
            {
                throw new Exception("interpolationValue cannot be NaN");
            }
            #endif

            bool setTextInstanceBlueFirstValue = false;
            bool setTextInstanceBlueSecondValue = false;
            int TextInstanceBlueFirstValue= 0;
            int TextInstanceBlueSecondValue= 0;
            bool setTextInstanceGreenFirstValue = false;
            bool setTextInstanceGreenSecondValue = false;
            int TextInstanceGreenFirstValue= 0;
            int TextInstanceGreenSecondValue= 0;
            bool setTextInstanceRedFirstValue = false;
            bool setTextInstanceRedSecondValue = false;
            int TextInstanceRedFirstValue= 0;
            int TextInstanceRedSecondValue= 0;
            switch(firstState)
            {
                case  ButtonCategory.Enabled:
                {
                    setTextInstanceBlueFirstValue = true;
                    TextInstanceBlueFirstValue = 255;
                    setTextInstanceGreenFirstValue = true;
                    TextInstanceGreenFirstValue = 255;
                    setTextInstanceRedFirstValue = true;
                    TextInstanceRedFirstValue = 255;
                    break;
                }
                case  ButtonCategory.Disabled:
                {
                    setTextInstanceBlueFirstValue = true;
                    TextInstanceBlueFirstValue = 255;
                    setTextInstanceGreenFirstValue = true;
                    TextInstanceGreenFirstValue = 255;
                    setTextInstanceRedFirstValue = true;
                    TextInstanceRedFirstValue = 255;
                    break;
                }
                case  ButtonCategory.Highlighted:
                {
                    setTextInstanceBlueFirstValue = true;
                    TextInstanceBlueFirstValue = 255;
                    setTextInstanceGreenFirstValue = true;
                    TextInstanceGreenFirstValue = 255;
                    setTextInstanceRedFirstValue = true;
                    TextInstanceRedFirstValue = 0;
                    break;
                }
                case  ButtonCategory.Pushed:
                {
                    setTextInstanceBlueFirstValue = true;
                    TextInstanceBlueFirstValue = 154;
                    setTextInstanceGreenFirstValue = true;
                    TextInstanceGreenFirstValue = 250;
                    setTextInstanceRedFirstValue = true;
                    TextInstanceRedFirstValue = 0;
                    break;
                }
            }

            switch(secondState)
            {
                case  ButtonCategory.Enabled:
                {
                    setTextInstanceBlueSecondValue = true;
                    TextInstanceBlueSecondValue = 255;
                    setTextInstanceGreenSecondValue = true;
                    TextInstanceGreenSecondValue = 255;
                    setTextInstanceRedSecondValue = true;
                    TextInstanceRedSecondValue = 255;
                    break;
                }
                case  ButtonCategory.Disabled:
                {
                    setTextInstanceBlueSecondValue = true;
                    TextInstanceBlueSecondValue = 255;
                    setTextInstanceGreenSecondValue = true;
                    TextInstanceGreenSecondValue = 255;
                    setTextInstanceRedSecondValue = true;
                    TextInstanceRedSecondValue = 255;
                    break;
                }
                case  ButtonCategory.Highlighted:
                {
                    setTextInstanceBlueSecondValue = true;
                    TextInstanceBlueSecondValue = 255;
                    setTextInstanceGreenSecondValue = true;
                    TextInstanceGreenSecondValue = 255;
                    setTextInstanceRedSecondValue = true;
                    TextInstanceRedSecondValue = 0;
                    break;
                }
                case  ButtonCategory.Pushed:
                {
                    setTextInstanceBlueSecondValue = true;
                    TextInstanceBlueSecondValue = 154;
                    setTextInstanceGreenSecondValue = true;
                    TextInstanceGreenSecondValue = 250;
                    setTextInstanceRedSecondValue = true;
                    TextInstanceRedSecondValue = 0;
                    break;
                }
            }


            if (setTextInstanceBlueFirstValue && setTextInstanceBlueSecondValue)
            {
                this.TextInstance.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(TextInstanceBlueFirstValue * (1 - interpolationValue) + TextInstanceBlueSecondValue * interpolationValue);
            }
            if (setTextInstanceGreenFirstValue && setTextInstanceGreenSecondValue)
            {
                this.TextInstance.Green = FlatRedBall.Math.MathFunctions.RoundToInt(TextInstanceGreenFirstValue * (1 - interpolationValue) + TextInstanceGreenSecondValue * interpolationValue);
            }
            if (setTextInstanceRedFirstValue && setTextInstanceRedSecondValue)
            {
                this.TextInstance.Red = FlatRedBall.Math.MathFunctions.RoundToInt(TextInstanceRedFirstValue * (1 - interpolationValue) + TextInstanceRedSecondValue * interpolationValue);
            }
            if (interpolationValue < 1)
            {
                this.mCurrentButtonCategoryState = firstState;
            }
            else
            {
                this.mCurrentButtonCategoryState = secondState;
            }
        }


        public void InterpolateBetween (PulseDisplay firstState, PulseDisplay secondState, float interpolationValue)
        {
            #if DEBUG
            if (float.IsNaN(interpolationValue))
            {
                throw new Exception("interpolationValue cannot be NaN");
            }
            #endif

            bool setHeightFirstValue = false;
            bool setHeightSecondValue = false;
            float HeightFirstValue= 0;
            float HeightSecondValue= 0;

            bool setTextInstanceFontScaleFirstValue = false;
            bool setTextInstanceFontScaleSecondValue = false;
            float TextInstanceFontScaleFirstValue= 0;
            float TextInstanceFontScaleSecondValue= 0;

            bool setWidthFirstValue = false;
            bool setWidthSecondValue = false;
            float WidthFirstValue= 0;
            float WidthSecondValue= 0;

            bool setTextInstanceBlueFirstValue = false;
            bool setTextInstanceBlueSecondValue = false;
            int TextInstanceBlueFirstValue= 0;
            int TextInstanceBlueSecondValue= 0;

            bool setTextInstanceGreenFirstValue = false;
            bool setTextInstanceGreenSecondValue = false;
            int TextInstanceGreenFirstValue= 0;
            int TextInstanceGreenSecondValue= 0;

            bool setTextInstanceRedFirstValue = false;
            bool setTextInstanceRedSecondValue = false;
            int TextInstanceRedFirstValue= 0;
            int TextInstanceRedSecondValue= 0;
            switch(firstState)
            {
                case  PulseDisplay.PulseStart:
                {
                    setHeightFirstValue = true;
                    HeightFirstValue = 92f;
                    setTextInstanceFontScaleFirstValue = true;
                    TextInstanceFontScaleFirstValue = 1f;
                    setWidthFirstValue = true;
                    WidthFirstValue = 483f;
                    break;
                }
                case  PulseDisplay.PulseMid:
                {
                    setHeightFirstValue = true;
                    HeightFirstValue = 96f;
                    setTextInstanceBlueFirstValue = true;
                    TextInstanceBlueFirstValue = 255;
                    setTextInstanceFontScaleFirstValue = true;
                    TextInstanceFontScaleFirstValue = 1.05f;
                    setTextInstanceGreenFirstValue = true;
                    TextInstanceGreenFirstValue = 240;
                    setTextInstanceRedFirstValue = true;
                    TextInstanceRedFirstValue = 150;
                    setWidthFirstValue = true;
                    WidthFirstValue = 503f;
                    break;
                }
                case  PulseDisplay.PulseEnd:
                {
                    setHeightFirstValue = true;
                    HeightFirstValue = 100f;
                    setTextInstanceFontScaleFirstValue = true;
                    TextInstanceFontScaleFirstValue = 1.2f;
                    setTextInstanceGreenFirstValue = true;
                    TextInstanceGreenFirstValue = 255;
                    setTextInstanceRedFirstValue = true;
                    TextInstanceRedFirstValue = 150;
                    setWidthFirstValue = true;
                    WidthFirstValue = 523f;
                    break;
                }
            }

            switch(secondState)
            {
                case  PulseDisplay.PulseStart:
                {
                    setHeightSecondValue = true;
                    HeightSecondValue = 92f;
                    setTextInstanceFontScaleSecondValue = true;
                    TextInstanceFontScaleSecondValue = 1f;
                    setWidthSecondValue = true;
                    WidthSecondValue = 483f;
                    break;
                }
                case  PulseDisplay.PulseMid:
                {
                    setHeightSecondValue = true;
                    HeightSecondValue = 96f;
                    setTextInstanceBlueSecondValue = true;
                    TextInstanceBlueSecondValue = 255;
                    setTextInstanceFontScaleSecondValue = true;
                    TextInstanceFontScaleSecondValue = 1.05f;
                    setTextInstanceGreenSecondValue = true;
                    TextInstanceGreenSecondValue = 240;
                    setTextInstanceRedSecondValue = true;
                    TextInstanceRedSecondValue = 150;
                    setWidthSecondValue = true;
                    WidthSecondValue = 503f;
                    break;
                }
                case  PulseDisplay.PulseEnd:
                {
                    setHeightSecondValue = true;
                    HeightSecondValue = 100f;
                    setTextInstanceFontScaleSecondValue = true;
                    TextInstanceFontScaleSecondValue = 1.2f;
                    setTextInstanceGreenSecondValue = true;
                    TextInstanceGreenSecondValue = 255;
                    setTextInstanceRedSecondValue = true;
                    TextInstanceRedSecondValue = 150;
                    setWidthSecondValue = true;
                    WidthSecondValue = 523f;
                    break;
                }
            }


            if (setHeightFirstValue && setHeightSecondValue)
            {
                this.Height = HeightFirstValue * (1 - interpolationValue) + HeightSecondValue * interpolationValue;
            }
            if (setTextInstanceFontScaleFirstValue && setTextInstanceFontScaleSecondValue)
            {
                this.TextInstance.FontScale = TextInstanceFontScaleFirstValue * (1 - interpolationValue) + TextInstanceFontScaleSecondValue * interpolationValue;
            }
            if (setWidthFirstValue && setWidthSecondValue)
            {
                this.Width = WidthFirstValue * (1 - interpolationValue) + WidthSecondValue * interpolationValue;
            }
            if (setTextInstanceBlueFirstValue && setTextInstanceBlueSecondValue)
            {
                this.TextInstance.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(TextInstanceBlueFirstValue * (1 - interpolationValue) + TextInstanceBlueSecondValue * interpolationValue);
            }
            if (setTextInstanceGreenFirstValue && setTextInstanceGreenSecondValue)
            {
                this.TextInstance.Green = FlatRedBall.Math.MathFunctions.RoundToInt(TextInstanceGreenFirstValue * (1 - interpolationValue) + TextInstanceGreenSecondValue * interpolationValue);
            }
            if (setTextInstanceRedFirstValue && setTextInstanceRedSecondValue)
            {
                this.TextInstance.Red = FlatRedBall.Math.MathFunctions.RoundToInt(TextInstanceRedFirstValue * (1 - interpolationValue) + TextInstanceRedSecondValue * interpolationValue);
            }
            if (interpolationValue < 1)
            {
                this.mCurrentPulseDisplayState = firstState;
            }
            else
            {
                this.mCurrentPulseDisplayState = secondState;
            }
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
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

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var currentValues = GetCurrentValuesOnState(toState);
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
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var currentValues = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ButtonCategory fromState, ButtonCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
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

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ButtonCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var currentValues = GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "ButtonCategory").States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentButtonCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(ButtonCategory toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var currentValues = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentButtonCategoryState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (PulseDisplay fromState, PulseDisplay toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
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

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (PulseDisplay toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var currentValues = GetCurrentValuesOnState(toState);
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "PulseDisplay").States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentPulseDisplayState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(PulseDisplay toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var currentValues = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentPulseDisplayState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }


        #endregion


        #region Animations

        FlatRedBall.Gum.Animation.GumAnimation pulseAnimation;

        private IEnumerable<FlatRedBall.Instructions.Instruction> PulseAnimationInstructions(object target)
        {
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () => this.CurrentPulseDisplayState = PulseDisplay.PulseStart);
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
                instruction.Target = target;
                yield return instruction;
            }
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () => InterpolateTo(PulseDisplay.PulseMid, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out, PulseAnimation));
                instruction.Target = target;
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.000000;
                yield return instruction;
            }
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () => InterpolateTo(PulseDisplay.PulseEnd, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out, PulseAnimation));
                instruction.Target = target;
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1;
                yield return instruction;
            }
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () => InterpolateTo(PulseDisplay.PulseMid, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out, PulseAnimation));
                instruction.Target = target;
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 2;
                yield return instruction;
            }
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () => InterpolateTo(PulseDisplay.PulseStart, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic, FlatRedBall.Glue.StateInterpolation.Easing.Out, PulseAnimation));
                instruction.Target = target;
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 3;
                yield return instruction;
            }
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () => FlatRedBall.Instructions.InstructionManager.Instructions.AddRange(PulseAnimationInstructions(target)));
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 4;
                instruction.Target = target;
                yield return instruction;
            }
        }

        private IEnumerable<FlatRedBall.Instructions.Instruction> PulseAnimationRelativeInstructions(object target)
        {
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () =>
                    {
                        var firstFrame = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "PulseDisplay/PulseStart")
                            .Clone();
                        var toAddTo = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "PulseDisplay/PulseMid")
                            .Clone();
                        toAddTo.SubtractFromThis(firstFrame);
                        var secondFrame = toAddTo;
                        var first = GetCurrentValuesOnState(ReadyButtonRuntime.PulseDisplay.PulseMid);
                        var second = first.Clone();
                        second.AddIntoThis(secondFrame);
                        var tweener =
                            new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic,
                                FlatRedBall.Glue.StateInterpolation.Easing.Out);
                        tweener.Owner = this;
                        tweener.PositionChanged = (newPosition) => this.InterpolateBetween(first, second, newPosition);
                        tweener.Start();
                        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
                    });
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
                instruction.Target = target;
                yield return instruction;
            }
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () =>
                    {
                        var firstFrame = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "PulseDisplay/PulseMid")
                            .Clone();
                        var toAddTo = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "PulseDisplay/PulseEnd")
                            .Clone();
                        toAddTo.SubtractFromThis(firstFrame);
                        var secondFrame = toAddTo;
                        var first = GetCurrentValuesOnState(ReadyButtonRuntime.PulseDisplay.PulseEnd);
                        var second = first.Clone();
                        second.AddIntoThis(secondFrame);
                        var tweener =
                            new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic,
                                FlatRedBall.Glue.StateInterpolation.Easing.Out);
                        tweener.Owner = this;
                        tweener.PositionChanged = (newPosition) => this.InterpolateBetween(first, second, newPosition);
                        tweener.Start();
                        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
                    });
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1;
                instruction.Target = target;
                yield return instruction;
            }
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () =>
                    {
                        var firstFrame = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "PulseDisplay/PulseEnd")
                            .Clone();
                        var toAddTo = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "PulseDisplay/PulseMid")
                            .Clone();
                        toAddTo.SubtractFromThis(firstFrame);
                        var secondFrame = toAddTo;
                        var first = GetCurrentValuesOnState(ReadyButtonRuntime.PulseDisplay.PulseMid);
                        var second = first.Clone();
                        second.AddIntoThis(secondFrame);
                        var tweener =
                            new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic,
                                FlatRedBall.Glue.StateInterpolation.Easing.Out);
                        tweener.Owner = this;
                        tweener.PositionChanged = (newPosition) => this.InterpolateBetween(first, second, newPosition);
                        tweener.Start();
                        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
                    });
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 2;
                instruction.Target = target;
                yield return instruction;
            }
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () =>
                    {
                        var firstFrame = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "PulseDisplay/PulseMid")
                            .Clone();
                        var toAddTo = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "PulseDisplay/PulseStart")
                            .Clone();
                        toAddTo.SubtractFromThis(firstFrame);
                        var secondFrame = toAddTo;
                        var first = GetCurrentValuesOnState(ReadyButtonRuntime.PulseDisplay.PulseStart);
                        var second = first.Clone();
                        second.AddIntoThis(secondFrame);
                        var tweener =
                            new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Quadratic,
                                FlatRedBall.Glue.StateInterpolation.Easing.Out);
                        tweener.Owner = this;
                        tweener.PositionChanged = (newPosition) => this.InterpolateBetween(first, second, newPosition);
                        tweener.Start();
                        StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
                    });
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 3;
                instruction.Target = target;
                yield return instruction;
            }
            {
                DelegateInstruction instruction = new DelegateInstruction(
                    () => FlatRedBall.Instructions.InstructionManager.Instructions.AddRange(PulseAnimationRelativeInstructions(target)));
                instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 4;
                instruction.Target = target;
                yield return instruction;
            }
        }

        public FlatRedBall.Gum.Animation.GumAnimation PulseAnimation
        {
            get
            {
                if (pulseAnimation == null)
                {
                    pulseAnimation = new FlatRedBall.Gum.Animation.GumAnimation(4, PulseAnimationInstructions);
                }
                return pulseAnimation;
            }
        }

        FlatRedBall.Gum.Animation.GumAnimation pulseAnimationRelative;

        public FlatRedBall.Gum.Animation.GumAnimation PulseAnimationRelative
        {
            get
            {
                if (pulseAnimationRelative == null)
                {
                    pulseAnimationRelative = new FlatRedBall.Gum.Animation.GumAnimation(4, PulseAnimationRelativeInstructions);
                }
                return pulseAnimationRelative;
            }
        }

        public override void StopAnimations()
        {
            base.StopAnimations();
            MessageFrameInstance.StopAnimations();
            this.PulseAnimation.Stop();
        }
        #endregion


        #region State Save Methods

        private StateSave GetCurrentValuesOnState (VariableState state)
        {
            StateSave newState = new StateSave();

            if (state == VariableState.Default)
            {
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "Height",
                    Type = "float",
                    Value = this.Height
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "Width",
                    Type = "float",
                    Value = this.Width
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "MessageFrameInstance.Height",
                    Type = "float",
                    Value = this.MessageFrameInstance.Height
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "MessageFrameInstance.Width",
                    Type = "float",
                    Value = this.MessageFrameInstance.Width
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "MessageFrameInstance.X",
                    Type = "float",
                    Value = this.MessageFrameInstance.X
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "MessageFrameInstance.Y",
                    Type = "float",
                    Value = this.MessageFrameInstance.Y
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.CustomFontFile",
                    Type = "string",
                    Value = this.TextInstance.CustomFontFile
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Height",
                    Type = "float",
                    Value = this.TextInstance.Height
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = this.TextInstance.HorizontalAlignment
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Text",
                    Type = "string",
                    Value = this.TextInstance.Text
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.UseCustomFont",
                    Type = "bool",
                    Value = this.TextInstance.UseCustomFont
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Width",
                    Type = "float",
                    Value = this.TextInstance.Width
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.TextInstance.XOrigin
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.X Units",
                    Type = "PositionUnitType",
                    Value = this.TextInstance.XUnits
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.TextInstance.YOrigin
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Y Units",
                    Type = "PositionUnitType",
                    Value = this.TextInstance.YUnits
                });
            }
            return newState;
        }
        private StateSave AddToCurrentValuesWithState (VariableState state)
        {
            StateSave newState = new StateSave();

            if (state == VariableState.Default)
            {
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "Height",
                    Type = "float",
                    Value = this.Height + 92f
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "Width",
                    Type = "float",
                    Value = this.Width + 483f
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "MessageFrameInstance.Height",
                    Type = "float",
                    Value = this.MessageFrameInstance.Height + 100f
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "MessageFrameInstance.Width",
                    Type = "float",
                    Value = this.MessageFrameInstance.Width + 100f
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "MessageFrameInstance.X",
                    Type = "float",
                    Value = this.MessageFrameInstance.X + 0f
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "MessageFrameInstance.Y",
                    Type = "float",
                    Value = this.MessageFrameInstance.Y + 0f
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.CustomFontFile",
                    Type = "string",
                    Value = this.TextInstance.CustomFontFile
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Height",
                    Type = "float",
                    Value = this.TextInstance.Height + 0f
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = this.TextInstance.HorizontalAlignment
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Text",
                    Type = "string",
                    Value = this.TextInstance.Text
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.UseCustomFont",
                    Type = "bool",
                    Value = this.TextInstance.UseCustomFont
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Width",
                    Type = "float",
                    Value = this.TextInstance.Width + 0f
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.TextInstance.XOrigin
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.X Units",
                    Type = "PositionUnitType",
                    Value = this.TextInstance.XUnits
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.TextInstance.YOrigin
                });
                newState.Variables.Add(new VariableSave
                {
                    SetsValue = true,
                    Name = "TextInstance.Y Units",
                    Type = "PositionUnitType",
                    Value = this.TextInstance.YUnits
                });
            }
            return newState;
        }
        private StateSave GetCurrentValuesOnState (ButtonCategory state)
        {
            StateSave newState = new StateSave();

            switch(state)
            {
                case ButtonCategory.Enabled :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red
                        });
                    break;
                case ButtonCategory.Disabled :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red
                        });
                    break;
                case ButtonCategory.Highlighted :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red
                        });
                    break;
                case ButtonCategory.Pushed :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red
                        });
                    break;
            }
            return newState;
        }
        private StateSave AddToCurrentValuesWithState (ButtonCategory state)
        {
            StateSave newState = new StateSave();

            switch(state)
            {
                case ButtonCategory.Enabled :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue + 255
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green + 255
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red + 255
                        });
                    break;
                case ButtonCategory.Disabled :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue + 255
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green + 255
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red + 255
                        });
                    break;
                case ButtonCategory.Highlighted :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue + 255
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green + 255
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red + 0
                        });
                    break;
                case ButtonCategory.Pushed :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue + 154
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green + 250
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red + 0
                        });
                    break;
            }
            return newState;
        }
        private StateSave GetCurrentValuesOnState (PulseDisplay state)
        {
            StateSave newState = new StateSave();

            switch(state)
            {
                case PulseDisplay.PulseStart :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Height",
                            Type = "float",
                            Value = this.Height
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Width",
                            Type = "float",
                            Value = this.Width
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Font Scale",
                            Type = "float",
                            Value = this.TextInstance.FontScale
                        });
                    break;
                case PulseDisplay.PulseMid :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Height",
                            Type = "float",
                            Value = this.Height
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Width",
                            Type = "float",
                            Value = this.Width
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Font Scale",
                            Type = "float",
                            Value = this.TextInstance.FontScale
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red
                        });
                    break;
                case PulseDisplay.PulseEnd :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Height",
                            Type = "float",
                            Value = this.Height
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Width",
                            Type = "float",
                            Value = this.Width
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Font Scale",
                            Type = "float",
                            Value = this.TextInstance.FontScale
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red
                        });
                    break;
            }
            return newState;
        }
        private StateSave AddToCurrentValuesWithState (PulseDisplay state)
        {
            StateSave newState = new StateSave();

            switch(state)
            {
                case PulseDisplay.PulseStart :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Height",
                            Type = "float",
                            Value = this.Height + 92f
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Width",
                            Type = "float",
                            Value = this.Width + 483f
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Font Scale",
                            Type = "float",
                            Value = this.TextInstance.FontScale + 1f
                        });
                    break;
                case PulseDisplay.PulseMid :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Height",
                            Type = "float",
                            Value = this.Height + 96f
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Width",
                            Type = "float",
                            Value = this.Width + 503f
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Blue",
                            Type = "int",
                            Value = this.TextInstance.Blue + 255
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Font Scale",
                            Type = "float",
                            Value = this.TextInstance.FontScale + 1.05f
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green + 240
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red + 150
                        });
                    break;
                case PulseDisplay.PulseEnd :
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Height",
                            Type = "float",
                            Value = this.Height + 100f
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "Width",
                            Type = "float",
                            Value = this.Width + 523f
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Font Scale",
                            Type = "float",
                            Value = this.TextInstance.FontScale + 1.2f
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Green",
                            Type = "int",
                            Value = this.TextInstance.Green + 255
                        });
                    newState.Variables.Add(new VariableSave
                        {
                            SetsValue = true,
                            Name = "TextInstance.Red",
                            Type = "int",
                            Value = this.TextInstance.Red + 150
                        });
                    break;
            }
            return newState;
        }
        public override void ApplyState (StateSave state)
        {
            if (this.ElementSave.AllStates.Contains(state))
            {
                var category = this.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
                if (category == null)
                {
                    if (state.Name == "Default")
                    {
                        this.mCurrentVariableState = VariableState.Default;
                    }
                }
                else
                {
                    if(category.Name == "ButtonCategory")
                    {
                        if (state.Name == "Enabled")
                        {
                            this.mCurrentButtonCategoryState = ButtonCategory.Enabled;
                        }
                        if (state.Name == "Disabled")
                        {
                            this.mCurrentButtonCategoryState = ButtonCategory.Disabled;
                        }
                        if (state.Name == "Highlighted")
                        {
                            this.mCurrentButtonCategoryState = ButtonCategory.Highlighted;
                        }
                        if (state.Name == "Pushed")
                        {
                            this.mCurrentButtonCategoryState = ButtonCategory.Pushed;
                        }
                    }
                    else if(category.Name == "PulseDisplay")
                    {
                        if (state.Name == "PulseStart")
                        {
                            this.mCurrentPulseDisplayState = PulseDisplay.PulseStart;
                        }
                        if (state.Name == "PulseMid")
                        {
                            this.mCurrentPulseDisplayState = PulseDisplay.PulseMid;
                        }
                        if (state.Name == "PulseEnd")
                        {
                            this.mCurrentPulseDisplayState = PulseDisplay.PulseEnd;
                        }
                    }
                }
            }
            base.ApplyState(state);
        }
        #endregion

        #region Properties

        private MessageFrameRuntime MessageFrameInstance { get; set; }

        private TextRuntime TextInstance { get; set; }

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
                    case  VariableState.Default:
                        this.Height = 92f;
                        this.Width = 483f;
                        this.MessageFrameInstance.Height = 100f;
                        this.MessageFrameInstance.Width = 100f;
                        this.MessageFrameInstance.X = 0f;
                        this.MessageFrameInstance.Y = 0f;
                        this.SetProperty("TextInstance.CustomFontFile", "../globalcontent/Font50MoireExtraBold.fnt");
                        this.TextInstance.Height = 0f;
                        this.TextInstance.HorizontalAlignment = global::RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextInstance.Text = "READY";
                        this.TextInstance.UseCustomFont = true;
                        this.TextInstance.Width = 0f;
                        this.TextInstance.XOrigin = global::RenderingLibrary.Graphics.HorizontalAlignment.Center;
                        this.TextInstance.XUnits = global::Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        this.TextInstance.YOrigin = global::RenderingLibrary.Graphics.VerticalAlignment.Center;
                        this.TextInstance.YUnits = global::Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                        break;
                }
            }
        }

        public ButtonCategory CurrentButtonCategoryState
        { 
            get
            {
                return mCurrentButtonCategoryState;
            }
            set
            {
                mCurrentButtonCategoryState = value;
                switch(mCurrentButtonCategoryState)
                {
                    case  ButtonCategory.Enabled:
                        this.TextInstance.Blue = 255;
                        this.TextInstance.Green = 255;
                        this.TextInstance.Red = 255;
                        break;
                    case  ButtonCategory.Disabled:
                        this.TextInstance.Blue = 255;
                        this.TextInstance.Green = 255;
                        this.TextInstance.Red = 255;
                        break;
                    case  ButtonCategory.Highlighted:
                        this.TextInstance.Blue = 255;
                        this.TextInstance.Green = 255;
                        this.TextInstance.Red = 0;
                        break;
                    case  ButtonCategory.Pushed:
                        this.TextInstance.Blue = 154;
                        this.TextInstance.Green = 250;
                        this.TextInstance.Red = 0;
                        break;
                }
            }
        }

        public PulseDisplay CurrentPulseDisplayState
        { 
            get
            {
                return mCurrentPulseDisplayState;
            }
            set
            {
                mCurrentPulseDisplayState = value;
                switch(mCurrentPulseDisplayState)
                {
                    case  PulseDisplay.PulseStart:
                        this.Height = 92f;
                        this.TextInstance.FontScale = 1f;
                        this.Width = 483f;
                        break;
                    case  PulseDisplay.PulseMid:
                        this.Height = 96f;
                        this.TextInstance.Blue = 255;
                        this.TextInstance.FontScale = 1.05f;
                        this.TextInstance.Green = 240;
                        this.TextInstance.Red = 150;
                        this.Width = 503f;
                        break;
                    case  PulseDisplay.PulseEnd:
                        this.Height = 100f;
                        this.TextInstance.FontScale = 1.2f;
                        this.TextInstance.Green = 255;
                        this.TextInstance.Red = 150;
                        this.Width = 523f;
                        break;
                }
            }
        }

        public int ReadyTextBlue
        { 
            get
            {
                return TextInstance.Blue;
            }
            set
            {
                if(TextInstance.Blue != value)
                {
                    TextInstance.Blue = value;
                    if(ReadyTextBlueChanged != null)
                    {
                        ReadyTextBlueChanged(this, null);
                    }
                }
            }
        }

        public float ReadyTextScale
        { 
            get
            {
                return TextInstance.FontScale;
            }
            set
            {
                if(TextInstance.FontScale != value)
                {
                    TextInstance.FontScale = value;
                    if(ReadyTextScaleChanged != null)
                    {
                        ReadyTextScaleChanged(this, null);
                    }
                }
            }
        }

        public int ReadyTextGreen
        { 
            get
            {
                return TextInstance.Green;
            }
            set
            {
                if(TextInstance.Green != value)
                {
                    TextInstance.Green = value;
                    if(ReadyTextGreenChanged != null)
                    {
                        ReadyTextGreenChanged(this, null);
                    }
                }
            }
        }

        public int ReadyTextRed
        { 
            get
            {
                return TextInstance.Red;
            }
            set
            {
                if(TextInstance.Red != value)
                {
                    TextInstance.Red = value;
                    if(ReadyTextRedChanged != null)
                    {
                        ReadyTextRedChanged(this, null);
                    }
                }
            }
        }

        #endregion

        #region Events

        public event EventHandler ReadyTextBlueChanged;
        public event EventHandler ReadyTextScaleChanged;
        public event EventHandler ReadyTextGreenChanged;
        public event EventHandler ReadyTextRedChanged;

        #endregion

        private bool tryCreateFormsObject;
        
        public ReadyButtonRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
            : base(false, tryCreateFormsObject)
        {
            
            this.tryCreateFormsObject = tryCreateFormsObject;
            this.ExposeChildrenEvents = false;
			
            
            if (fullInstantiation)
            {
                Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "specificbuttons/ReadyButton");
                this.ElementSave = elementSave;
                var oldFileName = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				elementSave.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldFileName;
            }
        }
        public override void SetInitialState ()
        {
            base.SetInitialState();
            
            this.CurrentVariableState = VariableState.Default;
            
            CallCustomInitialize();
        }
        
        public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively(elementSave, systemManagers);
            
            AssignReferences();
        }
        private void AssignReferences () 
        {
            this.MessageFrameInstance = this.GetGraphicalUiElementByName("MessageFrameInstance") as MessageFrameRuntime;
            this.TextInstance = this.GetGraphicalUiElementByName("TextInstance") as TextRuntime;
            if(tryCreateFormsObject)
            {
                this.FormsControl = new FlatRedBall.Forms.Controls.Button(this);
            }
        }
        public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers(managers, layer);
        }
        private void CallCustomInitialize ()
        {
            
            
        }
        public FlatRedBall.Forms.Controls.Button FormsControl { get; private set; }
        public override object FormsControlAsObject
        {
            get
            {
                return FormsControl;
            }
        }
    }
}
