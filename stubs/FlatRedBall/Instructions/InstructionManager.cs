// Stand-in for the FlatRedBall engine: InstructionManager, which runs queued instructions once their time comes.
using System.Collections.Generic;
using System.Linq;

namespace FlatRedBall.Instructions
{
    public static class InstructionManager
    {
        public static List<Instruction> Instructions { get; } = new List<Instruction>();

        /// <summary>Objects that keep moving while the game is paused.</summary>
        public static List<PositionedObject> ObjectsIgnoringPausing { get; } = new List<PositionedObject>();

        public static void IgnorePausingFor(PositionedObject positionedObject)
        {
            if (!ObjectsIgnoringPausing.Contains(positionedObject))
            {
                ObjectsIgnoringPausing.Add(positionedObject);
            }
        }

        /// <summary>Runs, in time order, every instruction whose time has come; an instruction may queue more.</summary>
        public static void Update()
        {
            var due = Instructions.Where(item => item.TimeToExecute <= TimeManager.CurrentTime)
                .OrderBy(item => item.TimeToExecute).ToList();
            foreach (var instruction in due)
            {
                // One that an earlier instruction removed this frame (an animation stopped) no longer runs.
                if (Instructions.Remove(instruction))
                {
                    instruction.Execute();
                }
            }
        }
    }
}
