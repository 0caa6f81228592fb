namespace Telemetry.Classes
{
    /// <summary>
    /// Edition of the program; each edition gives its type code.
    /// </summary>
    abstract class ProgramVersion
    {
        public abstract int GetTyp();
    }
}
