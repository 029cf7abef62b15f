/*
 * Builds a looping flicker animation for a GlowingBoxRuntime as a lazily produced sequence of
 * timed DelegateInstructions. The first step snaps the box to Flicker1. The next fifteen steps
 * tween it from Flicker2 up to Flicker9 and back down to Flicker2, one every 0.1 seconds. The last
 * step hands a fresh copy of the same sequence to InstructionManager. Each copy is timed from the
 * moment it is enumerated, so the cycle repeats every 1.5 seconds.
 */
using System.Collections.Generic;

using GumRuntime;
using FlatRedBall;
using FlatRedBall.Gum.Animation;
using System.Collections;
using FlatRedBall.Instructions;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class GlowingBoxRuntime : ContainerRuntime
	{
		#region Animation
        /// <summary>
        /// As an iterator, this does nothing when called. Each TimeToExecute is computed from
        /// TimeManager.CurrentTime only when the caller enumerates that instruction. For example,
        /// AddRange at time T yields times T, T+0.0, T+0.1 and so on up to T+1.5. The target
        /// argument is copied onto every instruction and passed unchanged to the next cycle, so all
        /// 17 instructions of every cycle carry the same target.
        /// </summary>
        private IEnumerable<Instruction> Flicker2AnimationInstructions(object target)
        {
            // Sets the state directly instead of interpolating, so every cycle starts from
            // Flicker1 whatever state the previous tween left. At the loop boundary the box jumps
            // from Flicker2, where the last tween ends, back to Flicker1, and then the tween below
            // scheduled for the same time moves it to Flicker2 again.
            yield return new DelegateInstruction(() =>
            {
                CurrentFlickerStateState = FlickerState.Flicker1;
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime
            };

            yield return new DelegateInstruction( () =>
            {
                // Each tween lasts 0.1 seconds, which is exactly the gap between consecutive
                // TimeToExecute values. One tween therefore ends as the next begins. Lengthening a
                // duration without widening the gaps would start the next tween before this one
                // finishes.
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker2, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.0
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker3, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.1
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker4, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.2
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker5, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.3
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker6, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.4
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker7, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.5
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker8, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.6
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker9, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.7
            };

            // From here the states run back down in reverse order, from Flicker8 at +0.8 to
            // Flicker2 at +1.4, mirroring the climb from Flicker2 to Flicker9.
            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker8, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.8
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker7, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +0.9
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker6, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +1.0
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker5, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +1.1
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker4, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +1.2
            };

            yield return new DelegateInstruction( () =>
            {
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker3, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +1.3
            };

            yield return new DelegateInstruction( () =>
            {
                // Starts at T+1.4 and finishes at T+1.5, the same moment the rescheduling
                // instruction below fires.
                InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker2, .1, FlatRedBall.Glue.StateInterpolation.InterpolationType.Linear, FlatRedBall.Glue.StateInterpolation.Easing.Out, Flicker2Animation);
            })
            {
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +1.4
            };

            // Calling the iterator again at execution time, rather than reusing the earlier
            // instructions, shifts the new cycle's times forward. If this fires at T+1.5, the new
            // copy spans T+1.5 to T+3.0. Each pass adds another 17 instructions, the last of which
            // schedules the pass after it.
            yield return new DelegateInstruction( () =>
            {
                InstructionManager.Instructions.AddRange(Flicker2AnimationInstructions(target));
            })
            {
                // The offset of 1.5 equals the last tween's start (+1.4) plus its 0.1 duration. If
                // the number of steps or their spacing changes, this offset must change with them
                // to keep the loop seamless.
                Target = target,
                TimeToExecute = TimeManager.CurrentTime +1.5
            };
        }
		#endregion
	}
}
