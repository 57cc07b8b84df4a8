// A plain stand-in for the CalmScript visual scripting runtime, which no registry serves:
// only the members the Versioning nodes call, and what a host calls to run one.
namespace CalmScript
{
    public abstract class ScriptAction
    {
        public bool IsDone { get; private set; }

        public void Execute()
        {
            OnExecuted();
        }

        protected abstract void OnExecuted();

        protected void SetAsDone()
        {
            IsDone = true;
        }
    }

    public abstract class BranchScriptAction : ScriptAction
    {
        public bool TookTrueExit { get; private set; }

        protected void ExecuteOnTrue()
        {
            TookTrueExit = true;
            SetAsDone();
        }

        protected void ExecuteOnFalse()
        {
            TookTrueExit = false;
            SetAsDone();
        }
    }

    public sealed class OutputPort<T>
    {
        public T Value { get; set; }
    }
}
