/*
 * Subclass of ProgramVersion whose GetTyp override always returns 0.
 */
namespace Telemetry.Classes
{
    class FullVersion : ProgramVersion
    {
        public override int GetTyp()
        {
            return 0;
        }
    }
}
