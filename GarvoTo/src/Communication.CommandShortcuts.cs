/*
 * Two private shortcuts hand a command and subcommand pair to SelectServiceny and return its bool
 * result.
 */
using System;

namespace GarvoTo
{
    public partial class Communication : IDisposable
    {
        /// <summary>
        /// Reads the instance's current Command and SubCommand, so set both before calling.
        /// </summary>
        private bool SendCurrentCommand()
        {
            bool sent = SelectServiceny(Command, SubCommand);
            return sent;
        }

        /// <summary>
        /// Passes SUB_COMMAND.NONE as the subcommand and ignores the current SubCommand value.
        /// </summary>
        private bool SendCommand(Communication.COMMAND command)
        {
            bool sent = SelectServiceny(command, Communication.SUB_COMMAND.NONE);
            return sent;
        }
    }
}
