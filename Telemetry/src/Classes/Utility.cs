/*
 * Holds small static helpers: a fixed configuration string, integer negation, a factory for
 * Utility objects and a static double adder.
 */
namespace Telemetry.Classes
{
    public partial class Utility
    {
        public static string Config1
        {
            get { return "Fourty Two"; }
        }

        /// <summary>
        /// In an unchecked context, negating int.MinValue wraps back to int.MinValue.
        /// </summary>
        public static int Negate(int x)
        {
            return -x;
        }

        Archive arch = new Archive();
        /// <summary>
        /// This constructor is private, and GetUtility calls it on behalf of outside code.
        /// </summary>
        Utility()
        {

        }
        public static Utility GetUtility()
        {
            return new Utility();
        }

    }

    public class test
    {
        public Utility u = Utility.GetUtility();
        Calculator c = new Calculator();
        public void Testmethod()
        {

        }
    }
     


    public class Calculator
    {
        public int number;
        public static double Sum(double x, double y)
        {
            return x + y;
        }

        static Calculator()
        {

        }

    }

    
    
}
