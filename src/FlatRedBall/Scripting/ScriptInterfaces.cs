/*
 * Declares the contracts for a script system, where decisions test conditions, decision lists
 * group decisions under a parent, and actions report execution and completion.
 */
namespace FlatRedBall.Scripting
{
    public interface IScriptDecision
    {
        bool ConditionsAreMet();
    }

    /// <summary>
    /// Extends IScriptDecision, so one list can be added to another as a decision.
    /// </summary>
    public interface IDecisionList : IScriptDecision
    {
        void AddDecision(IScriptDecision decision);
        IDecisionList Parent { get; set; }
        bool Contains(IScriptDecision decision);
    }

    public interface IDoScriptEngine
    {
        void Begin();
        void End();
    }

    public interface IIfScriptEngine
    {
        void AndGroup();
        void OrGroup();
        void EndGroup();
    }

    public interface IScriptAction
    {
        bool IsComplete();
        bool Execute();
    }
}
