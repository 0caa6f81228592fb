namespace Telemetry
{
    /// <summary>
    /// Receiver of GetActualValuesCommand (command pattern: Invoker - ACommand - Receiver). It keeps
    /// the error message the command hands over. Nothing in the program creates the command.
    /// </summary>
    public class Receiver
    {
        /// <summary>The message of the last executed command; null before any.</summary>
        public string ErrorMessage { get; private set; }

        public void sell(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }
    }
}
