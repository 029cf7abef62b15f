/*
 * Declares the frame's color, variable-state and connection enums, and animates the color
 * relatively using stored Gum states. A coroutine schedules a default-color animation followed by
 * that relative green animation.
 */
using System.Collections.Generic;
using System.Linq;

using FlatRedBall.Glue.StateInterpolation;
using FlatRedBall.Instructions;
using Gum.DataTypes.Variables;
using Gum.Wireframe;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class WhiteFrameRuntime : ContainerRuntime
	{
		public enum Color
		{
			Red,
			Green,
			Blue,
			White,
			LightBlue,
		}
		public enum VariableState
		{
			Default,
		}
		public enum Connections
		{
			RightConnect,
			LeftConnect,
		}

		private void AnimateColorToGreenRelative()
		{
			var defaultState = ElementSave
				.AllStates.FirstOrDefault(item => item.Name == "Color/LightBlue").Clone();
			var differenceState = ElementSave
				.AllStates.FirstOrDefault(item => item.Name == "Color/Green").Clone();
			// The difference is Green minus LightBlue, so adding it to the current values shifts
			// them by that delta instead of jumping to absolute Green.
			differenceState.SubtractFromThis(defaultState);
			var current = GetCurrentValuesOnState(Color.Green);
			var toAsStateSave = current.Clone();
			toAsStateSave.AddIntoThis(differenceState);

			// Tweens position from 0 to 1 over one second, and each change interpolates between
			// the captured current and target states.
			var tweener = new Tweener(0, 1, 1, InterpolationType.Instant, Easing.InOut);
			tweener.Owner = this;
			tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
			tweener.Start();
			// Registering with the manager lets it advance the tweener over time.
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
		}

		public IEnumerable<Instruction> ChangeColorToDefaultCoroutine(object target) 
		{
		  yield return new DelegateInstruction(AnimateColorCategoryToDefault) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0, Target = target }; 
		  // Runs one second after the first instruction.
		  yield return new DelegateInstruction(AnimateColorToGreenRelative) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1, Target = target }; 
		}
	}
}
