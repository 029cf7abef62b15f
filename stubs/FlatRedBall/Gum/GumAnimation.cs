// Stand-in for the FlatRedBall engine's Gum support: GumAnimation, an animation made of timed instructions and tweens.
using System;
using System.Collections.Generic;
using FlatRedBall.Instructions;

namespace FlatRedBall.Gum.Animation
{
    public class GumAnimation
    {
        readonly Func<object, IEnumerable<Instruction>> mGetInstructions;

        public GumAnimation(float length, Func<object, IEnumerable<Instruction>> getInstructions)
        {
            mGetInstructions = getInstructions;
        }

        /// <summary>Queues the animation's instructions; each carries this animation as its target.</summary>
        public void Play()
        {
            InstructionManager.Instructions.AddRange(mGetInstructions(this));
        }

        /// <summary>Removes the instructions still queued for this animation and stops the tweens it owns.</summary>
        public void Stop()
        {
            InstructionManager.Instructions.RemoveAll(item => item.Target == this);
            StateInterpolationPlugin.TweenerManager.Self.StopAllTweenersOwnedBy(this);
        }
    }
}
