/*
 * Holds a serial port's speed, protocol number, modem ID and Modem settings object.
 */
namespace Entity
{
    public class SerialPort
    {
        #region Public Properties
        public int Speed { get; set; }

        public int Protocol { get; set; }

        public int MODEM_ID { get; set; }

        public Modem Modem { get; set; }

        #endregion Public Properties
    }
}
