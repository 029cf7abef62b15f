// Stand-in for the FlatRedBall engine: Instruction and DelegateInstruction, actions queued to run at a game time.
using System;

namespace FlatRedBall.Instructions
{
    public abstract class Instruction
    {
        /// <summary>The TimeManager.CurrentTime at or after which the instruction runs.</summary>
        public double TimeToExecute { get; set; }

        /// <summary>What the instruction belongs to; used to find and remove it again.</summary>
        public object Target { get; set; }

        public abstract void Execute();
    }

    public class DelegateInstruction : Instruction
    {
        readonly Action mAction;

        public DelegateInstruction(Action action)
        {
            mAction = action;
        }

        public override void Execute()
        {
            mAction();
        }
    }
}
