/*
 * Builds a looping flicker animation for a GlowingBoxRuntime as a lazily produced sequence of
 * timed FlatRedBall instructions. Each of the first fifteen instructions, when it fires, takes the
 * difference between two neighbouring FlickerState waypoints and tweens the box from its present
 * values by that difference over about a tenth of a second. Because of this, the motion is
 * relative to wherever the box already is rather than a jump to absolute state values. The
 * waypoints are walked forward from Flicker1 to Flicker9 and then back down to Flicker2, one step
 * every 0.1 seconds, with each tween handed to the shared TweenerManager. The sixteenth
 * instruction, at 1.5 seconds, enumerates the method again and appends the new batch to the
 * InstructionManager, so the cycle repeats with no end condition in this code.
 */
using Gum.DataTypes;
using Microsoft.Xna.Framework;
using RenderingLibrary;
using System.Collections.Generic;
using System.Linq;
using Gum.DataTypes.Behaviors;
using Gum.Wireframe;
namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class GlowingBoxRuntime : ContainerRuntime
	{
        /// <summary>
        /// Iterator method: no instruction object, and no TimeToExecute value, exists until the
        /// caller enumerates the sequence. Each TimeToExecute reads TimeManager.CurrentTime at the
        /// moment its yield is reached. Enumerating the whole sequence in one go, as AddRange does
        /// in the last instruction, gives every step the same base time, so the offsets below form
        /// one fixed 1.5 second schedule. target is stored on every instruction and passed
        /// unchanged into the repeat call.
        /// </summary>
        System.Collections.Generic.IEnumerable<FlatRedBall.Instructions.Instruction> Flicker2AnimationRelativeInstructions(object target)
        {
            // Step 1 of 15, due at offset 0.0, which is immediately: tween by the change from
            // Flicker1 to Flicker2. The delegate body runs only when the instruction fires, so
            // states and present values are read then, not when the sequence is built.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                // Looks up each waypoint by its category-qualified name in the element's saved
                // states and clones it, so the subtraction below leaves the element's stored
                // states untouched. FirstOrDefault yields null when no state has the name, so the
                // element must define every FlickerState/Flicker1 to Flicker9 state that this
                // method names.
                var waypointState1 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker1").Clone();
                var waypointState2 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker2").Clone();
                // Reduces the cloned Flicker2 to Flicker2 minus Flicker1 for each variable; this
                // delta is what the step applies. For example, if Flicker1 sets Alpha to 100 and
                // Flicker2 sets it to 180, relativeState carries Alpha 80.
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState2, waypointState1);
                var relativeState = waypointState2;
                // Reads the box's present values for the variables that the Flicker2 state covers.
                // These are the tween's start point, so any offset left by earlier steps or
                // earlier cycles carries into this one.
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker2);
                // destination starts as a copy of the present values so that current stays
                // unchanged as the tween's start. With the example above and a present Alpha of
                // 50, adding the delta makes destination Alpha 130.
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                // The tweener runs a value from 0 to 1 over 0.1 seconds. That matches the 0.1
                // second gap before the next step, so each tween ends about when the next one is
                // due.
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                // Each position update blends between this step's captured start and end states;
                // halfway, at 0.5, the example Alpha is 90. The lambda captures its own current
                // and destination locals, so later steps building new ones do not change it.
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                // The tweener is started and then registered with TweenerManager.Self, which
                // updates the tweeners registered with it; after this the delegate keeps no
                // reference to it.
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.0, Target = target };
            // Step 2 at +0.1 s: delta Flicker3 minus Flicker2. current is re-read when this fires,
            // so it includes whatever step 1 reached. The deltas therefore chain: after steps 1
            // and 2 the box has moved by Flicker3 minus Flicker1.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState2 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker2").Clone();
                var waypointState3 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker3").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState3, waypointState2);
                var relativeState = waypointState3;
                // Present values are taken for the variables of Flicker3, the waypoint this step
                // heads toward.
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker3);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.100000001490116, Target = target };
            // Step 3 at +0.2 s: delta Flicker4 minus Flicker3, applied from the present values of
            // Flicker4's variables.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState3 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker3").Clone();
                var waypointState4 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker4").Clone();
                // With Alpha 150 in Flicker3 and 120 in Flicker4, the delta is -30, so this step
                // lowers Alpha by 30 from wherever it stands.
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState4, waypointState3);
                var relativeState = waypointState4;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker4);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.200000002980232, Target = target };
            // Step 4 at +0.3 s: delta Flicker5 minus Flicker4.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState4 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker4").Clone();
                var waypointState5 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker5").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState5, waypointState4);
                var relativeState = waypointState5;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker5);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                // This tween lasts 0.09999999 s, just under the 0.1 s gap, so it still finishes
                // before step 5 is due.
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.09999999f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.300000011920929, Target = target };
            // Step 5 at +0.4 s: delta Flicker6 minus Flicker5, again with a duration just under
            // 0.1 s.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState5 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker5").Clone();
                var waypointState6 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker6").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState6, waypointState5);
                var relativeState = waypointState6;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker6);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.09999999f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.400000005960464, Target = target };
            // Step 6 at +0.5 s: delta Flicker7 minus Flicker6.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState6 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker6").Clone();
                var waypointState7 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker7").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState7, waypointState6);
                var relativeState = waypointState7;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker7);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.5, Target = target };
            // Step 7 at +0.6 s: delta Flicker8 minus Flicker7.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState7 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker7").Clone();
                var waypointState8 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker8").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState8, waypointState7);
                var relativeState = waypointState8;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker8);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                // Duration 0.09999996 s, slightly shorter than the gap to step 8.
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.09999996f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.600000023841858, Target = target };
            // Step 8 at +0.7 s: delta Flicker9 minus Flicker8, the last forward step. Taken
            // together, the eight forward steps move the box by Flicker9 minus Flicker1.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState8 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker8").Clone();
                var waypointState9 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker9").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState9, waypointState8);
                var relativeState = waypointState9;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker9);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.699999988079071, Target = target };
            // Step 9 at +0.8 s: first backward step, from Flicker9 toward Flicker8. The pattern is
            // the same as the forward steps, but the waypoints are fetched in reverse order.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState9 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker9").Clone();
                var waypointState8 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker8").Clone();
                // Here the earlier-numbered state is the one reduced, so the delta is Flicker8
                // minus Flicker9, the negative of step 8's. With Alpha 200 in Flicker9 and 160 in
                // Flicker8, this step lowers Alpha by 40.
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState8, waypointState9);
                var relativeState = waypointState8;
                // Present values are read for Flicker8's variables, the waypoint this step heads
                // back toward.
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker8);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.09999996f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.800000011920929, Target = target };
            // Step 10 at +0.9 s: delta Flicker7 minus Flicker8, undoing step 7's change.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState8 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker8").Clone();
                var waypointState7 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker7").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState7, waypointState8);
                var relativeState = waypointState7;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker7);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0.899999976158142, Target = target };
            // Step 11 at +1.0 s: delta Flicker6 minus Flicker7.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState7 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker7").Clone();
                var waypointState6 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker6").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState6, waypointState7);
                var relativeState = waypointState6;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker6);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1.0, Target = target };
            // Step 12 at +1.1 s: delta Flicker5 minus Flicker6.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState6 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker6").Clone();
                var waypointState5 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker5").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState5, waypointState6);
                var relativeState = waypointState5;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker5);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1.10000002384186, Target = target };
            // Step 13 at +1.2 s: delta Flicker4 minus Flicker5.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState5 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker5").Clone();
                var waypointState4 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker4").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState4, waypointState5);
                var relativeState = waypointState4;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker4);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                // Duration 0.0999999 s, just under the gap to step 14.
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.0999999f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1.20000004768372, Target = target };
            // Step 14 at +1.3 s: delta Flicker3 minus Flicker4.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState4 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker4").Clone();
                var waypointState3 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker3").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState3, waypointState4);
                var relativeState = waypointState3;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker3);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1.29999995231628, Target = target };
            // Step 15 at +1.4 s: delta Flicker2 minus Flicker3, the last tween of the cycle. The
            // backward run stops at Flicker2; the next cycle opens with the Flicker1 to Flicker2
            // step.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                var waypointState3 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker3").Clone();
                var waypointState2 = base.ElementSave.AllStates.FirstOrDefault(item => item.Name == "FlickerState/Flicker2").Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.SubtractFromThis(waypointState2, waypointState3);
                var relativeState = waypointState2;
                var current = this.GetCurrentValuesOnState(GlowingBoxRuntime.FlickerState.Flicker2);
                var destination = current.Clone();
                Gum.DataTypes.Variables.StateSaveExtensionMethods.AddIntoThis(destination, relativeState);
                var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0f, 1f, 0.1f, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out);
                tweener.Owner = this;
                tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, destination, newPosition);
                tweener.Start();
                StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1.39999997615814, Target = target };
            // Last instruction, at +1.5 s, after step 15's 0.1 s tween has had its time. It
            // schedules the next cycle instead of tweening.
            yield return new FlatRedBall.Instructions.DelegateInstruction(delegate
            {
                // Calls this method again with the same target. AddRange enumerates the new
                // sequence at once, so all sixteen new instructions take their TimeToExecute from
                // the CurrentTime at this moment: the first tween is due immediately and the next
                // restart 1.5 s later. The new instructions are appended to the
                // InstructionManager's shared list, so the cycle repeats every 1.5 s for as long
                // as that manager keeps running them.
                FlatRedBall.Instructions.InstructionManager.Instructions.AddRange(this.Flicker2AnimationRelativeInstructions(target));
            }) { TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1.5, Target = target };
        }
	}
}
