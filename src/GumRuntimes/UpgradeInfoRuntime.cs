/*
 * Animates an upgrade-choice display between named states in four categories: how many options are
 * shown, which attribute each of the two options offers, and whether the upgrade is affordable.
 * Each InterpolateBetween overload turns both states into target values, blends numeric properties
 * linearly by the interpolation value, switches text and visibility in one step at the end, and
 * records the category's current state. The InterpolateTo and InterpolateToRelative methods build
 * a Tweener that runs from 0 to 1, register it with the shared TweenerManager, and call an
 * InterpolateBetween overload each time its position changes. The attribute icons and the frame
 * colour are passed on to the child elements' own InterpolateBetween methods.
 */
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using Gum.Managers;
using Gum.Wireframe;
using FlatRedBall.Glue.StateInterpolation;
using FlatRedBall.Graphics;
using System.Linq;
using System;
using Microsoft.Xna.Framework;
using static FlatRedBall.Gui.AnchorableInstanceMethods;

namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class UpgradeInfoRuntime : ContainerRuntime
    {

        /// <summary>
        /// Blends the layout between one and two visible options. The X of Upgrade1Text and
        /// Upgrade1Type moves linearly, while the "or" text and the second option's text and icon
        /// change visibility in one step: the first state's value applies while interpolationValue
        /// is below 1, and the second state's value applies from 1 on.
        /// </summary>
        public void InterpolateBetween(OptionsAvailability firstState, OptionsAvailability secondState, float interpolationValue)
		{
            #region State Interpolate

            // A locking flag turns true only when a switch case sets a target for the property.
            // The X is written only when both the first and the second flag are true, so a state
            // value that matches no case leaves the property unchanged.
            bool firstToUpgrade1TextXLocking = false;
            bool secondToUpgrade1TextXLocking = false;
            // The zero defaults are never applied on their own, because the assignment further
            // down needs both flags to be set.
            float firstXUpgrade1TextX = 0; 
            float secondXUpgrade1TextX = 0; 

            bool firstToUpgrade1TypeXLocking = false;
            bool secondToUpgrade1TypeXLocking = false;
            float firstXUpgrade1TypeX = 0; 
            float secondXUpgrade1TypeX = 0; 

            #endregion


            // The first state supplies the start values and, while interpolationValue is below 1,
            // the visibility in effect.
            switch(firstState)
            {
                case OptionsAvailability.OneOption:

                    // Visibility is not blended. Because of the `< 1` guard, the first state's
                    // visibility holds for the whole run until the end point, where the second
                    // switch takes over.
                    if(interpolationValue < 1) OrTextInstance.Visible = false;
                    firstToUpgrade1TextXLocking = true;
                    // With a single option, both Upgrade1 elements sit at X 50.
                    firstXUpgrade1TextX = 50f;

                    firstToUpgrade1TypeXLocking = true;
                    firstXUpgrade1TypeX = 50f;

                    if(interpolationValue < 1) Upgrade2Text.Visible = false;

                    if(interpolationValue < 1) Upgrade2Type.Visible = false;

                    break;
                case OptionsAvailability.TwoOptions:

                    if(interpolationValue < 1) OrTextInstance.Visible = true;
                    firstToUpgrade1TextXLocking = true;
                    // With two options, Upgrade1 moves to X 21.5 to make room for the "or" text
                    // and the second option.
                    firstXUpgrade1TextX = 21.5f;

                    firstToUpgrade1TypeXLocking = true;
                    firstXUpgrade1TypeX = 21.5f;

                    if(interpolationValue < 1) Upgrade2Text.Visible = true;

                    if(interpolationValue < 1) Upgrade2Type.Visible = true;

                    break;
            }

            // The second state supplies the end values. Its visibility settings apply only once
            // interpolationValue reaches 1, so a run from TwoOptions to OneOption keeps the second
            // option visible until the last step.
            switch(secondState)
            {
                case OptionsAvailability.OneOption:

                    if(interpolationValue >= 1) OrTextInstance.Visible = false;
                    secondToUpgrade1TextXLocking = true;
                    secondXUpgrade1TextX = 50f;

                    secondToUpgrade1TypeXLocking = true;
                    secondXUpgrade1TypeX = 50f;

                    if(interpolationValue >= 1) Upgrade2Text.Visible = false;

                    if(interpolationValue >= 1) Upgrade2Type.Visible = false;

                    break;
                case OptionsAvailability.TwoOptions:

                    if(interpolationValue >= 1) OrTextInstance.Visible = true;
                    secondToUpgrade1TextXLocking = true;
                    secondXUpgrade1TextX = 21.5f;

                    secondToUpgrade1TypeXLocking = true;
                    secondXUpgrade1TypeX = 21.5f;

                    if(interpolationValue >= 1) Upgrade2Text.Visible = true;

                    if(interpolationValue >= 1) Upgrade2Type.Visible = true;

                    break;
            }

            // This is a plain linear blend. From OneOption to TwoOptions at 0.5, X = 50 * 0.5 +
            // 21.5 * 0.5 = 35.75. Values above 1 extrapolate: at 1.5, X = 50 * -0.5 + 21.5 * 1.5 =
            // 7.25.
            if(firstToUpgrade1TextXLocking && secondToUpgrade1TextXLocking)
            {
                Upgrade1Text.X = (float)(firstXUpgrade1TextX * (1 - interpolationValue) + secondXUpgrade1TextX * interpolationValue );
            }

            if(firstToUpgrade1TypeXLocking && secondToUpgrade1TypeXLocking)
            {
                Upgrade1Type.X = (float)(firstXUpgrade1TypeX * (1 - interpolationValue) + secondXUpgrade1TypeX * interpolationValue );
            }
            // The stored category state follows the same threshold as the visibility: it is the
            // first state until interpolationValue reaches 1, and the second state after that.
            if(interpolationValue < 1)
            {
                this.mCurrentOptionsAvailabilityState = firstState;
            }
            else
            {
                this.mCurrentOptionsAvailabilityState = secondState;
            }
		}

        /// <summary>
        /// Chooses the label and the icon type for the first upgrade option. The label text
        /// switches in one step at the end point, and the move between icon types is passed to
        /// Upgrade1Type with the same interpolation value.
        /// </summary>
        public void InterpolateBetween(OptionOneChoice firstState, OptionOneChoice secondState, float interpolationValue)
		{
            #region State Interpolate

            bool firstToUpgrade1TypeCurrentStateLocking = false;
            bool secondToUpgrade1TypeCurrentStateLocking = false;
            // Health is only the initial value. The child call below runs only when both switches
            // match a case, so this default never reaches the icon by itself.
            AttributeIconRuntime.AttributeType firstSetUpgrade1TypeCurrentState = AttributeIconRuntime.AttributeType.Health; 
            AttributeIconRuntime.AttributeType secondSetUpgrade1TypeCurrentState = AttributeIconRuntime.AttributeType.Health; 

            #endregion


            switch(firstState)
            {
                case OptionOneChoice.UpgradeRange:

                    // The text is set from the first state only while interpolationValue is below
                    // 1. The second switch replaces it at 1 or above, so the label changes once,
                    // at the end point.
                    if(interpolationValue < 1) this.Upgrade1Text.Text = "Range";

                    firstToUpgrade1TypeCurrentStateLocking = true;
                    firstSetUpgrade1TypeCurrentState = AttributeIconRuntime.AttributeType.MaxRange;
                    break;
                case OptionOneChoice.UpgradeSpeed:

                    if(interpolationValue < 1) this.Upgrade1Text.Text = "Speed";

                    firstToUpgrade1TypeCurrentStateLocking = true;
                    firstSetUpgrade1TypeCurrentState = AttributeIconRuntime.AttributeType.AttackSpeed;
                    break;
                case OptionOneChoice.UpgradeDamage:

                    if(interpolationValue < 1) this.Upgrade1Text.Text = "Damage";

                    firstToUpgrade1TypeCurrentStateLocking = true;
                    firstSetUpgrade1TypeCurrentState = AttributeIconRuntime.AttributeType.Health;
                    break;
            }

            switch(secondState)
            {
                case OptionOneChoice.UpgradeRange:

                    if(interpolationValue >= 1) this.Upgrade1Text.Text = "Range";

                    secondToUpgrade1TypeCurrentStateLocking = true;
                    secondSetUpgrade1TypeCurrentState = AttributeIconRuntime.AttributeType.MaxRange;
                    break;
                case OptionOneChoice.UpgradeSpeed:

                    if(interpolationValue >= 1) this.Upgrade1Text.Text = "Speed";

                    secondToUpgrade1TypeCurrentStateLocking = true;
                    secondSetUpgrade1TypeCurrentState = AttributeIconRuntime.AttributeType.AttackSpeed;
                    break;
                case OptionOneChoice.UpgradeDamage:

                    if(interpolationValue >= 1) this.Upgrade1Text.Text = "Damage";

                    secondToUpgrade1TypeCurrentStateLocking = true;
                    secondSetUpgrade1TypeCurrentState = AttributeIconRuntime.AttributeType.Health;
                    break;
            }

            // The icon blend is passed to Upgrade1Type's AttributeType overload, so how the icon
            // looks partway through is up to that element.
            if(firstToUpgrade1TypeCurrentStateLocking && secondToUpgrade1TypeCurrentStateLocking)
            {
                this.Upgrade1Type.InterpolateBetween(firstSetUpgrade1TypeCurrentState, secondSetUpgrade1TypeCurrentState, interpolationValue);
            }

            // This records the option-one state with the same threshold rule as the text: the
            // first state below 1, the second state from 1 on.
            if(interpolationValue < 1)
            {
                this.mCurrentOptionOneChoiceState = firstState;
            }
            else
            {
                this.mCurrentOptionOneChoiceState = secondState;
            }
		}

        /// <summary>
        /// Works like the OptionOneChoice overload above, but acts on the second option's label,
        /// Upgrade2Text, and icon, Upgrade2Type. It keeps its own state field, so the two options
        /// can be animated on their own.
        /// </summary>
        public void InterpolateBetween(OptionTwoChoice firstState, OptionTwoChoice secondState, float interpolationValue)
		{
            #region State Interpolate

            bool firstToUpgrade2TypeCurrentStateLocking = false;
            bool secondToUpgrade2TypeCurrentStateLocking = false;
            AttributeIconRuntime.AttributeType firstSetUpgrade2TypeCurrentState = AttributeIconRuntime.AttributeType.Health; 
            AttributeIconRuntime.AttributeType secondSetUpgrade2TypeCurrentState = AttributeIconRuntime.AttributeType.Health; 

            #endregion


            switch(firstState)
            {
                case OptionTwoChoice.UpgradeRange:

                    if(interpolationValue < 1) this.Upgrade2Text.Text = "Range";

                    firstToUpgrade2TypeCurrentStateLocking = true;
                    firstSetUpgrade2TypeCurrentState = AttributeIconRuntime.AttributeType.MaxRange;
                    break;
                case OptionTwoChoice.UpgradeSpeed:

                    if(interpolationValue < 1) this.Upgrade2Text.Text = "Speed";

                    firstToUpgrade2TypeCurrentStateLocking = true;
                    firstSetUpgrade2TypeCurrentState = AttributeIconRuntime.AttributeType.AttackSpeed;
                    break;
                case OptionTwoChoice.UpgradeDamage:

                    if(interpolationValue < 1) this.Upgrade2Text.Text = "Damage";

                    firstToUpgrade2TypeCurrentStateLocking = true;
                    firstSetUpgrade2TypeCurrentState = AttributeIconRuntime.AttributeType.Health;
                    break;
            }

            switch(secondState)
            {
                case OptionTwoChoice.UpgradeRange:

                    if(interpolationValue >= 1) this.Upgrade2Text.Text = "Range";

                    secondToUpgrade2TypeCurrentStateLocking = true;
                    secondSetUpgrade2TypeCurrentState = AttributeIconRuntime.AttributeType.MaxRange;
                    break;
                case OptionTwoChoice.UpgradeSpeed:

                    if(interpolationValue >= 1) this.Upgrade2Text.Text = "Speed";

                    secondToUpgrade2TypeCurrentStateLocking = true;
                    secondSetUpgrade2TypeCurrentState = AttributeIconRuntime.AttributeType.AttackSpeed;
                    break;
                case OptionTwoChoice.UpgradeDamage:

                    if(interpolationValue >= 1) this.Upgrade2Text.Text = "Damage";

                    secondToUpgrade2TypeCurrentStateLocking = true;
                    secondSetUpgrade2TypeCurrentState = AttributeIconRuntime.AttributeType.Health;
                    break;
            }

            // Passes the second icon's blend to Upgrade2Type. This happens only when both states
            // matched one of the three cases.
            if(firstToUpgrade2TypeCurrentStateLocking && secondToUpgrade2TypeCurrentStateLocking)
            {
                this.Upgrade2Type.InterpolateBetween(firstSetUpgrade2TypeCurrentState, secondSetUpgrade2TypeCurrentState, interpolationValue);
            }

            // This stores the state for option two alone, and does not touch the option-one or
            // layout state fields.
            if(interpolationValue < 1)
            {
                this.mCurrentOptionTwoChoiceState = firstState;
            }
            else
            {
                this.mCurrentOptionTwoChoiceState = secondState;
            }
		}

        /// <summary>
        /// Fades the display between affordable and unaffordable. CostText's red, green and blue
        /// channels and the alpha of each text and icon are blended and rounded to integers, and
        /// the frame colour change is passed to WhiteFrameInstance. Nothing here switches in one
        /// step; only the stored state changes at 1.
        /// </summary>
        public void InterpolateBetween(Affordability firstState, Affordability secondState, float interpolationValue)
		{
            #region State Interpolate

            // The three colour pairs named after Upgrade1Text are the ones applied to CostText's
            // Blue, Green and Red below.
            bool firstToUpgrade1TextBlueStateInterpolation = false;
            bool secondToUpgrade1TextBlueStateInterpolation = false;
            int firstValueUpgrade1TextBlue = 0; 
            int secondValueUpgrade1TextBlue = 0; 

            bool firstToUpgrade1TextGreenStateInterpolation = false;
            bool secondToUpgrade1TextGreenStateInterpolation = false;
            int firstValueUpgrade1TextGreen = 0; 
            int secondValueUpgrade1TextGreen = 0; 

            bool firstToUpgrade1TextRedStateInterpolation = false;
            bool secondToUpgrade1TextRedStateInterpolation = false;
            int firstValueUpgrade1TextRed = 0; 
            int secondValueUpgrade1TextRed = 0; 

            bool firstToOrTextInstanceAlphaStateInterpolation = false;
            bool secondToOrTextInstanceAlphaStateInterpolation = false;
            int firstValueOrTextInstanceAlpha = 0; 
            int secondValueOrTextInstanceAlpha = 0; 

            bool firstToPointsSpriteAlphaStateInterpolation = false;
            bool secondToPointsSpriteAlphaStateInterpolation = false;
            int firstValuePointsSpriteAlpha = 0; 
            int secondValuePointsSpriteAlpha = 0; 

            bool firstToUpgrade1TextAlphaStateInterpolation = false;
            bool secondToUpgrade1TextAlphaStateInterpolation = false;
            int firstValueUpgrade1TextAlpha = 0; 
            int secondValueUpgrade1TextAlpha = 0; 

            bool firstToUpgrade1TypeAnimateOutAlphaStateInterpolation = false;
            bool secondToUpgrade1TypeAnimateOutAlphaStateInterpolation = false;
            int firstValueUpgrade1TypeAnimateOutAlpha = 0; 
            int secondValueUpgrade1TypeAnimateOutAlpha = 0; 

            bool firstToUpgrade2TextAlphaStateInterpolation = false;
            bool secondToUpgrade2TextAlphaStateInterpolation = false;
            int firstValueUpgrade2TextAlpha = 0; 
            int secondValueUpgrade2TextAlpha = 0; 

            bool firstToUpgrade2TypeAnimateOutAlphaStateInterpolation = false;
            bool secondToUpgrade2TypeAnimateOutAlphaStateInterpolation = false;
            int firstValueUpgrade2TypeAnimateOutAlpha = 0; 
            int secondValueUpgrade2TypeAnimateOutAlpha = 0; 

            bool firstToUpgradeTextAlphaStateInterpolation = false;
            bool secondToUpgradeTextAlphaStateInterpolation = false;
            int firstValueUpgradeTextAlpha = 0; 
            int secondValueUpgradeTextAlpha = 0; 

            bool firstToWhiteFrameInstanceStateInterpolation = false;
            bool secondToWhiteFrameInstanceStateInterpolation = false;
            WhiteFrameRuntime.Color firstValueWhiteFrameInstance = WhiteFrameRuntime.Color.Red;
            WhiteFrameRuntime.Color secondValueWhiteFrameInstance = WhiteFrameRuntime.Color.Red;

            #endregion


            // CanAfford sets the cost text to full green plus blue with no red, and every faded
            // element to full alpha 255.
            switch(firstState)
            {
                case Affordability.CanAfford:
                    firstToUpgrade1TextBlueStateInterpolation = true;
                    firstValueUpgrade1TextBlue = 255;
                    firstToUpgrade1TextGreenStateInterpolation = true;
                    firstValueUpgrade1TextGreen = 255;
                    firstToUpgrade1TextRedStateInterpolation = true;
                    firstValueUpgrade1TextRed = 0;
                    firstToOrTextInstanceAlphaStateInterpolation = true;
                    firstValueOrTextInstanceAlpha = 255;
                    firstToPointsSpriteAlphaStateInterpolation = true;
                    firstValuePointsSpriteAlpha = 255;
                    firstToUpgrade1TextAlphaStateInterpolation = true;
                    firstValueUpgrade1TextAlpha = 255;
                    firstToUpgrade1TypeAnimateOutAlphaStateInterpolation = true;
                    firstValueUpgrade1TypeAnimateOutAlpha = 255;
                    firstToUpgrade2TextAlphaStateInterpolation = true;
                    firstValueUpgrade2TextAlpha = 255;
                    firstToUpgrade2TypeAnimateOutAlphaStateInterpolation = true;
                    firstValueUpgrade2TypeAnimateOutAlpha = 255;
                    firstToUpgradeTextAlphaStateInterpolation = true;
                    firstValueUpgradeTextAlpha = 255;
                    firstToWhiteFrameInstanceStateInterpolation = true;
                    firstValueWhiteFrameInstance = WhiteFrameRuntime.Color.Green;
                    break;
                // CantAfford turns the cost text pure red and dims the other elements: the "or"
                // text to 50, the points sprite to 150, and the texts and icons to 100.
                case Affordability.CantAfford:
                    firstToUpgrade1TextBlueStateInterpolation = true;
                    firstValueUpgrade1TextBlue = 0;
                    firstToUpgrade1TextGreenStateInterpolation = true;
                    firstValueUpgrade1TextGreen = 0;
                    firstToUpgrade1TextRedStateInterpolation = true;
                    firstValueUpgrade1TextRed = 255;
                    firstToOrTextInstanceAlphaStateInterpolation = true;
                    firstValueOrTextInstanceAlpha = 50;
                    firstToPointsSpriteAlphaStateInterpolation = true;
                    firstValuePointsSpriteAlpha = 150;
                    firstToUpgrade1TextAlphaStateInterpolation = true;
                    firstValueUpgrade1TextAlpha = 100;
                    firstToUpgrade1TypeAnimateOutAlphaStateInterpolation = true;
                    firstValueUpgrade1TypeAnimateOutAlpha = 100;
                    firstToUpgrade2TextAlphaStateInterpolation = true;
                    firstValueUpgrade2TextAlpha = 100;
                    firstToUpgrade2TypeAnimateOutAlphaStateInterpolation = true;
                    firstValueUpgrade2TypeAnimateOutAlpha = 100;
                    firstToUpgradeTextAlphaStateInterpolation = true;
                    firstValueUpgradeTextAlpha = 100;
                    firstToWhiteFrameInstanceStateInterpolation = true;
                    firstValueWhiteFrameInstance = WhiteFrameRuntime.Color.Red;
                    break;
            }

            switch(secondState)
            {
                case Affordability.CanAfford:
                    secondToUpgrade1TextBlueStateInterpolation = true;
                    secondValueUpgrade1TextBlue = 255;
                    secondToUpgrade1TextGreenStateInterpolation = true;
                    secondValueUpgrade1TextGreen = 255;
                    secondToUpgrade1TextRedStateInterpolation = true;
                    secondValueUpgrade1TextRed = 0;
                    secondToOrTextInstanceAlphaStateInterpolation = true;
                    secondValueOrTextInstanceAlpha = 255;
                    secondToPointsSpriteAlphaStateInterpolation = true;
                    secondValuePointsSpriteAlpha = 255;
                    secondToUpgrade1TextAlphaStateInterpolation = true;
                    secondValueUpgrade1TextAlpha = 255;
                    secondToUpgrade1TypeAnimateOutAlphaStateInterpolation = true;
                    secondValueUpgrade1TypeAnimateOutAlpha = 255;
                    secondToUpgrade2TextAlphaStateInterpolation = true;
                    secondValueUpgrade2TextAlpha = 255;
                    secondToUpgrade2TypeAnimateOutAlphaStateInterpolation = true;
                    secondValueUpgrade2TypeAnimateOutAlpha = 255;
                    secondToUpgradeTextAlphaStateInterpolation = true;
                    secondValueUpgradeTextAlpha = 255;
                    secondToWhiteFrameInstanceStateInterpolation = true;
                    secondValueWhiteFrameInstance = WhiteFrameRuntime.Color.Green;
                    break;
                case Affordability.CantAfford:
                    secondToUpgrade1TextBlueStateInterpolation = true;
                    secondValueUpgrade1TextBlue = 0;
                    secondToUpgrade1TextGreenStateInterpolation = true;
                    secondValueUpgrade1TextGreen = 0;
                    secondToUpgrade1TextRedStateInterpolation = true;
                    secondValueUpgrade1TextRed = 255;
                    secondToOrTextInstanceAlphaStateInterpolation = true;
                    secondValueOrTextInstanceAlpha = 50;
                    secondToPointsSpriteAlphaStateInterpolation = true;
                    secondValuePointsSpriteAlpha = 150;
                    secondToUpgrade1TextAlphaStateInterpolation = true;
                    secondValueUpgrade1TextAlpha = 100;
                    secondToUpgrade1TypeAnimateOutAlphaStateInterpolation = true;
                    secondValueUpgrade1TypeAnimateOutAlpha = 100;
                    secondToUpgrade2TextAlphaStateInterpolation = true;
                    secondValueUpgrade2TextAlpha = 100;
                    secondToUpgrade2TypeAnimateOutAlphaStateInterpolation = true;
                    secondValueUpgrade2TypeAnimateOutAlpha = 100;
                    secondToUpgradeTextAlphaStateInterpolation = true;
                    secondValueUpgradeTextAlpha = 100;
                    secondToWhiteFrameInstanceStateInterpolation = true;
                    secondValueWhiteFrameInstance = WhiteFrameRuntime.Color.Red;
                    break;
            }

            // Each channel is a linear blend. From CanAfford to CantAfford at 0.2, Blue = 255 *
            // 0.8 + 0 * 0.2 = 204, and Red = 0 * 0.8 + 255 * 0.2 = 51.
            if(firstToUpgrade1TextBlueStateInterpolation && secondToUpgrade1TextBlueStateInterpolation)
            {
                // RoundToInt turns the float blend back into the whole-number channel value the
                // property takes.
                CostText.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueUpgrade1TextBlue * (1 - interpolationValue) + secondValueUpgrade1TextBlue * interpolationValue );
            }

            if(firstToUpgrade1TextGreenStateInterpolation && secondToUpgrade1TextGreenStateInterpolation)
            {
                CostText.Green = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueUpgrade1TextGreen * (1 - interpolationValue) + secondValueUpgrade1TextGreen * interpolationValue );
            }

            if(firstToUpgrade1TextRedStateInterpolation && secondToUpgrade1TextRedStateInterpolation)
            {
                CostText.Red = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueUpgrade1TextRed * (1 - interpolationValue) + secondValueUpgrade1TextRed * interpolationValue );
            }

            if(firstToOrTextInstanceAlphaStateInterpolation && secondToOrTextInstanceAlphaStateInterpolation)
            {
                // From CanAfford to CantAfford at 0.2, the "or" text's alpha is 255 * 0.8 + 50 *
                // 0.2 = 214.
                this.OrTextInstance.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueOrTextInstanceAlpha * (1 - interpolationValue) + secondValueOrTextInstanceAlpha * interpolationValue );
            }

            if(firstToPointsSpriteAlphaStateInterpolation && secondToPointsSpriteAlphaStateInterpolation)
            {
                PointsSprite.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(firstValuePointsSpriteAlpha * (1 - interpolationValue) + secondValuePointsSpriteAlpha * interpolationValue );
            }

            if(firstToUpgrade1TextAlphaStateInterpolation && secondToUpgrade1TextAlphaStateInterpolation)
            {
                Upgrade1Text.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueUpgrade1TextAlpha * (1 - interpolationValue) + secondValueUpgrade1TextAlpha * interpolationValue );
            }

            if(firstToUpgrade1TypeAnimateOutAlphaStateInterpolation && secondToUpgrade1TypeAnimateOutAlphaStateInterpolation)
            {
                // For the icons the alpha goes to IconAlpha, not to the element's own Alpha. The
                // pairs named AnimateOut supply these values.
                Upgrade1Type.IconAlpha = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueUpgrade1TypeAnimateOutAlpha * (1 - interpolationValue) + secondValueUpgrade1TypeAnimateOutAlpha * interpolationValue );
            }

            if(firstToUpgrade2TextAlphaStateInterpolation && secondToUpgrade2TextAlphaStateInterpolation)
            {
                Upgrade2Text.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueUpgrade2TextAlpha * (1 - interpolationValue) + secondValueUpgrade2TextAlpha * interpolationValue );
            }

            if(firstToUpgrade2TypeAnimateOutAlphaStateInterpolation && secondToUpgrade2TypeAnimateOutAlphaStateInterpolation)
            {
                Upgrade2Type.IconAlpha = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueUpgrade2TypeAnimateOutAlpha * (1 - interpolationValue) + secondValueUpgrade2TypeAnimateOutAlpha * interpolationValue );
            }

            if(firstToUpgradeTextAlphaStateInterpolation && secondToUpgradeTextAlphaStateInterpolation)
            {
                UpgradeText.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(firstValueUpgradeTextAlpha * (1 - interpolationValue) + secondValueUpgradeTextAlpha * interpolationValue );
            }

            if(firstToWhiteFrameInstanceStateInterpolation && secondToWhiteFrameInstanceStateInterpolation)
            {
                // The frame takes no number here. Its Green and Red colour states are handed to
                // WhiteFrameInstance, which blends them with the same value.
                WhiteFrameInstance.InterpolateBetween(firstValueWhiteFrameInstance, secondValueWhiteFrameInstance, interpolationValue);
            }

            // This stores the affordability state, switching to the second state once
            // interpolationValue reaches 1.
            if(interpolationValue < 1)
            {
                this.mCurrentAffordabilityState = firstState;
            }
            else
            {
                this.mCurrentAffordabilityState = secondState;
            }
		}

        /// <summary>
        /// Returns the Tweener being used for this interpolation - this can be used to determine if the interpolation
        /// has finished (Tweener.Ended), or used to stop the interpolation.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, 
			InterpolationType interpolationType, Easing easing, object owner = null)
		{
			// The tweener runs from 0 to 1 over secondsToTake. The double is cast to float, and
			// its position becomes the interpolationValue passed to InterpolateBetween.
			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			// With no owner given, the tweener is owned by this element. A caller can pass its own
			// owner so the tweener is tied to that object.
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// The lambda captures both states, so each position change re-blends from the same
			// pair. This overload adds no Ended handler and so does not set CurrentVariableState
			// when the run finishes.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			// The tweener is started first and then added to the shared TweenerManager. The
			// manager is what moves its position forward over time.
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

        /// <summary>
        /// Returns the Tweener being used for this interpolation - this can be used to determine if the interpolation
        /// has finished (Tweener.Ended), or used to stop the interpolation.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VariableState toState, double secondsToTake, 
            InterpolationType interpolationType, Easing easing, object owner = null)
        {
            // The start point is the StateSave that GetCurrentValuesOnState returns for the target
            // state. It is taken once, when this method is called, so the blend starts from the
            // values in place at that moment.
            StateSave current = GetCurrentValuesOnState(toState);
			// The target is looked up by matching the enum name against the element's
			// uncategorised states. First throws InvalidOperationException when no state has that
			// name.
			StateSave toAsStateSave = ElementSave.States.First(item => item.Name == toState.ToString());

			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // The StateSave overload of InterpolateBetween blends from the captured current values
            // to the stored target on each position change.
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // When the tweener ends, the target is assigned through the CurrentVariableState
            // property, so the element finishes in the named state and not only in blended values.
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(VariableState toState, double secondsToTake,
            InterpolationType interpolationType, Easing easing, object owner = null)
        {
            // The relative form starts from the same current-value snapshot as the absolute form.
            var current = GetCurrentValuesOnState(toState);
            // Its target comes from AddToCurrentValuesWithState, not from the element's stored
            // state. That is what makes this form relative to where the element is now.
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // As in the absolute form, the named state is assigned through its property once the
            // tween ends.
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Returns the Tweener being used for this interpolation - this can be used to determine if the interpolation
        /// has finished (Tweener.Ended), or used to stop the interpolation.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (OptionsAvailability fromState, OptionsAvailability toState, double secondsToTake, 
			InterpolationType interpolationType, Easing easing, object owner = null)
		{
			// The tweener setup matches the VariableState version: it runs 0 to 1 over
			// secondsToTake and is owned by this element unless an owner is passed.
			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// Each position change calls the OptionsAvailability blend above. That blend changes
			// visibility and the stored state at position 1, and this overload adds no Ended
			// handler.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

        /// <summary>
        /// Returns the Tweener being used for this interpolation - this can be used to determine if the interpolation
        /// has finished (Tweener.Ended), or used to stop the interpolation.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(OptionsAvailability toState, double secondsToTake, 
            InterpolationType interpolationType, Easing easing, object owner = null)
        {
            // A snapshot of the current values is the start point, taken once when this method is
            // called.
            StateSave current = GetCurrentValuesOnState(toState);
			// The target is found inside the category named "OptionsAvailability" by the state's
			// enum name. First throws if either the category or the state is missing.
			StateSave toAsStateSave = ElementSave.Categories.First(item => item.Name == "OptionsAvailability").States.First(item => item.Name == toState.ToString());

			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // Once the run ends, the named layout state is assigned through
            // CurrentOptionsAvailabilityState.
            tweener.Ended += () => this.CurrentOptionsAvailabilityState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(OptionsAvailability toState, double secondsToTake,
            InterpolationType interpolationType, Easing easing, object owner = null)
        {
            // The relative target below is built by AddToCurrentValuesWithState from this state,
            // and is not read from the category.
            var current = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // When the tween finishes, CurrentOptionsAvailabilityState is set to the target.
            tweener.Ended += () => this.CurrentOptionsAvailabilityState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Returns the Tweener being used for this interpolation - this can be used to determine if the interpolation
        /// has finished (Tweener.Ended), or used to stop the interpolation.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (OptionOneChoice fromState, OptionOneChoice toState, double secondsToTake, 
			InterpolationType interpolationType, Easing easing, object owner = null)
		{
			// Same tweener setup as the other from/to overloads, here for the first option's
			// attribute.
			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// Each position change calls the OptionOneChoice blend, which swaps the label and
			// stored state at 1 and passes the icon on to Upgrade1Type.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

        /// <summary>
        /// Returns the Tweener being used for this interpolation - this can be used to determine if the interpolation
        /// has finished (Tweener.Ended), or used to stop the interpolation.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(OptionOneChoice toState, double secondsToTake, 
            InterpolationType interpolationType, Easing easing, object owner = null)
        {
            // The current values are captured once as the start of the tween.
            StateSave current = GetCurrentValuesOnState(toState);
			// The target is found in the "OptionOneChoice" category by enum name, and First throws
			// if it is not there.
			StateSave toAsStateSave = ElementSave.Categories.First(item => item.Name == "OptionOneChoice").States.First(item => item.Name == toState.ToString());

			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // When the tween ends, CurrentOptionOneChoiceState is set to the target.
            tweener.Ended += () => this.CurrentOptionOneChoiceState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(OptionOneChoice toState, double secondsToTake,
            InterpolationType interpolationType, Easing easing, object owner = null)
        {
            // The relative form captures the current values and builds its target from them and
            // the requested state.
            var current = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // As with the other relative forms, the named state is assigned only through Ended.
            tweener.Ended += () => this.CurrentOptionOneChoiceState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Returns the Tweener being used for this interpolation - this can be used to determine if the interpolation
        /// has finished (Tweener.Ended), or used to stop the interpolation.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (OptionTwoChoice fromState, OptionTwoChoice toState, double secondsToTake, 
			InterpolationType interpolationType, Easing easing, object owner = null)
		{
			// Same tweener setup as the other from/to overloads, here for the second option's
			// attribute.
			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// Each position change calls the OptionTwoChoice blend, which acts on Upgrade2Text and
			// Upgrade2Type.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

        /// <summary>
        /// Returns the Tweener being used for this interpolation - this can be used to determine if the interpolation
        /// has finished (Tweener.Ended), or used to stop the interpolation.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(OptionTwoChoice toState, double secondsToTake, 
            InterpolationType interpolationType, Easing easing, object owner = null)
        {
            StateSave current = GetCurrentValuesOnState(toState);
			// The target comes from the "OptionTwoChoice" category by enum name, and First throws
			// if it is not there.
			StateSave toAsStateSave = ElementSave.Categories.First(item => item.Name == "OptionTwoChoice").States.First(item => item.Name == toState.ToString());

			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // When the tween ends, CurrentOptionTwoChoiceState is set to the target.
            tweener.Ended += () => this.CurrentOptionTwoChoiceState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(OptionTwoChoice toState, double secondsToTake,
            InterpolationType interpolationType, Easing easing, object owner = null)
        {
            // The relative form captures the current values and builds its target from them and
            // the requested state.
            var current = GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // Completion assigns CurrentOptionTwoChoiceState. Ended is the only place this happens
            // here, apart from the blend's own threshold.
            tweener.Ended += () => this.CurrentOptionTwoChoiceState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Returns the Tweener being used for this interpolation - this can be used to determine if the interpolation
        /// has finished (Tweener.Ended), or used to stop the interpolation.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (Affordability fromState, Affordability toState, double secondsToTake, 
			InterpolationType interpolationType, Easing easing, object owner = null)
		{
			// Affordability tweens take this explicit from/to form, with the same 0 to 1 tweener
			// and owner default.
			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// Each position change runs the affordability blend, which fades colours and alphas
			// and records the state once the position reaches 1.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
    }
}
