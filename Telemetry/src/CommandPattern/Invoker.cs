/*
 * Holds one ACommand and runs it on request; Command must be set before ExecuteCommand, or it
 * throws NullReferenceException.
 */
namespace Telemetry.CommandPattern
{
    public  class Invoker
    {
        private ACommand go;
        public ACommand Command
        {
            get
            {
                return go;
            }
            set
            {
                go = value;
            }
        }

        public void ExecuteCommand()
        {
            Command.Execute();
        }
    }
}
