/*
 * Command that, when executed, passes its errorMessage value to the stored receiver's sell method.
 */
namespace Telemetry
{
    public class GetActualValuesCommand:ACommand
    {
        Receiver getActualValuesCommand;
        string cc;
        public string errorMessage
        {
            get { return cc; }
            set { cc = value; }
        }

        public GetActualValuesCommand(Receiver getActualValuesCommand)
        {
            this.getActualValuesCommand=getActualValuesCommand;
        }

        public override void Execute()
        {
            // errorMessage is null unless it is set before Execute runs.
            getActualValuesCommand.sell(errorMessage);
        }

    }
}
