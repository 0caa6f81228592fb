/*
 * Abstract command base; each subclass supplies its own parameterless Execute.
 */
namespace Telemetry
{
    public abstract class ACommand
    {
        public abstract void Execute();
    }
}
