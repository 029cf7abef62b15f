/*
 * Animates this element between neighbouring Flicker states, stepping up from Flicker2 to Flicker9
 * and back down again, with each move applied relative to wherever the element currently is. Each
 * private method takes the difference between two saved states and adds it to the values
 * GetCurrentValuesOnState returns for the destination state. It then hands a tweener that blends
 * those two snapshots to the shared TweenerManager, which drives the blend over roughly a tenth of
 * a second. The methods share no fields, work on clones of the stored states, and can be called in
 * any order.
 */
using System.Linq;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using Gum.Managers;
using Gum.Wireframe;
using RenderingLibrary.Graphics;

namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class GlowingBoxRuntime : ContainerRuntime
    {
        /// <summary>
        /// Shifts the element by the amount Flicker3 differs from Flicker2, starting from the
        /// values reported for Flicker3, instead of snapping to Flicker3's absolute values. Every
        /// other method in this class repeats these exact steps with a different pair of states
        /// and, in a few cases, a duration a hair under 0.1.
        /// </summary>
        private void TweenFlicker2ToFlicker3Relative()
        {
            // Both lookups expect the named state to exist in AllStates, and FirstOrDefault yields
            // null when no name matches. Clones are taken because SubtractFromThis below rewrites
            // its first argument in place, and working on copies keeps the element's saved states
            // out of the arithmetic.
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker2").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker3").Clone();

            // Turns toAsStateSave into Flicker3 minus Flicker2, variable by variable, and
            // difference is that same object rather than a copy. For example, if Flicker2 sets X
            // to 10 and Flicker3 sets X to 25, difference holds X = 15.
            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            // The start of the tween is the snapshot for the destination state. second is cloned
            // from it so that adding the difference leaves first untouched. With X at 40 in first,
            // second gets 55, so the element moves by the same 15 wherever it starts.
            var first = GetCurrentValuesOnState(FlickerState.Flicker3);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            // Position runs from 0 to 1, with the third argument as the duration in seconds.
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            // Each update passes the tweener position as the blend factor: 0 gives first, 1 gives
            // second, and 0.5 lands halfway (X = 47.5 in the example). The lambda captures this
            // call's own first and second, so overlapping calls each keep their own snapshots.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            // The tweener is started before it is handed to the manager, which holds it and
            // advances it.
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker4 minus Flicker3 to the values reported for Flicker4, over 0.1 seconds.
        /// </summary>
        private void TweenFlicker3ToFlicker4Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker3").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker4").Clone();

            // Again the clone of the destination state becomes the difference; the stored Flicker4
            // state is not the object being changed.
            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker4);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker5 minus Flicker4 to the values reported for Flicker5.
        /// </summary>
        private void TweenFlicker4ToFlicker5Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker4").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker5").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker5);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            // The duration is 0.09999999f rather than 0.1f, a gap of about a hundred-millionth of
            // a second, so this step times the same as its neighbours in practice.
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.09999999f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker6 minus Flicker5 to the values reported for Flicker6, with the same
        /// 0.09999999f duration as the step before it.
        /// </summary>
        private void TweenFlicker5ToFlicker6Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker5").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker6").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker6);
            var second = first.Clone();
            // second ends up as the Flicker6 snapshot plus the delta, and first stays as the
            // starting point the blend begins from.
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.09999999f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker7 minus Flicker6 to the values reported for Flicker7, over 0.1 seconds.
        /// </summary>
        private void TweenFlicker6ToFlicker7Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker6").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker7").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker7);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker8 minus Flicker7 to the values reported for Flicker8.
        /// </summary>
        private void TweenFlicker7ToFlicker8Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker7").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker8").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker8);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            // 0.09999996f is the same duration that TweenFlicker9ToFlicker8Relative uses.
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.09999996f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Last of the ascending steps: applies Flicker9 minus Flicker8 to the values reported for
        /// Flicker9. No method here goes past Flicker9.
        /// </summary>
        private void TweenFlicker8ToFlicker9Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker8").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker9").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker9);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// First of the descending steps. Here difference is Flicker8 minus Flicker9, the negation
        /// of the delta that TweenFlicker8ToFlicker9Relative applies, and the start snapshot comes
        /// from Flicker8 rather than Flicker9.
        /// </summary>
        private void TweenFlicker9ToFlicker8Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker9").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker8").Clone();

            // Subtraction order matters: the destination clone minus the source clone. Swapping
            // the arguments would move the element the wrong way, for example by +15 where -15 is
            // meant.
            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker8);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.09999996f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker7 minus Flicker8 to the values reported for Flicker7, mirroring
        /// TweenFlicker7ToFlicker8Relative.
        /// </summary>
        private void TweenFlicker8ToFlicker7Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker8").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker7").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker7);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker6 minus Flicker7 to the values reported for Flicker6, over 0.1 seconds.
        /// </summary>
        private void TweenFlicker7ToFlicker6Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker7").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker6").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker6);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker5 minus Flicker6 to the values reported for Flicker5. Unlike the
        /// ascending Flicker5-to-Flicker6 step, it uses a full 0.1f duration.
        /// </summary>
        private void TweenFlicker6ToFlicker5Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker6").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker5").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker5);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker4 minus Flicker5 to the values reported for Flicker4.
        /// </summary>
        private void TweenFlicker5ToFlicker4Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker5").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker4").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker4);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            // 0.0999999f falls short of 0.1 by about a ten-millionth of a second, which leaves the
            // timing effectively unchanged.
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.0999999f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Applies Flicker3 minus Flicker4 to the values reported for Flicker3.
        /// </summary>
        private void TweenFlicker4ToFlicker3Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker4").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker3").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker3);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }

        /// <summary>
        /// Last of the descending steps: applies Flicker2 minus Flicker3 to the values reported for
        /// Flicker2, undoing the delta of TweenFlicker2ToFlicker3Relative. No method here goes
        /// below Flicker2.
        /// </summary>
        private void TweenFlicker3ToFlicker2Relative()
        {
            var current = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker3").Clone();
            var toAsStateSave = ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker2").Clone();

            StateSaveExtensionMethods.SubtractFromThis(toAsStateSave, current);
            var difference = toAsStateSave;
            var first = GetCurrentValuesOnState(FlickerState.Flicker2);
            var second = first.Clone();
            StateSaveExtensionMethods.AddIntoThis(second, difference);

            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
            tweener.Owner = this;
            // As in every method here, the blend is driven only through InterpolateBetween on this
            // element, and the manager keeps the tweener running after this method returns.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(first, second, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
        }
    }
}
