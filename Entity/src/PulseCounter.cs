using System;
using System.Collections.Generic;
using GarvoTo;
using static GarvoTo.PARAM;
using GarvoTo.Properties;
using Core.Common;

namespace Entity
{
    /// <summary>
    /// Represents a PulseCounter.
    /// </summary>
    public class PulseCounter
    {
        #region Constructor

        /// <summary>
        /// Set only by the first constructor; the parameterless one leaves it null.
        /// </summary>
        private CITACDATA _citacData;

        /// <summary>
        /// Initializes a new instance of the <see cref="PulseCounter"/> class.
        /// </summary>
        /// <param name="citacData">CITACDATA</param>
        public PulseCounter(CITACDATA citacData)
        {
            _citacData = citacData;
        }

        public PulseCounter()
        {
        }

        #endregion Constructor

        #region Public Properties

        /// <summary>
        /// Gas meter serial number.
        /// </summary>
        public string GasMeter_SN { get; set; }

        /// <summary>
        /// GasMeter output Counter Type.
        /// </summary>
        public GasMeterOutput GasMeterOutputType { get; set; }

        /// <summary>
        /// Unit of pulse counter.
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Name of pulse counter.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Mark of pulse counter.
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// UmiBytPlynomer for IC2X/ICX4 model
        /// </summary>
        public bool UmiBytPlynomer { get; set; }

        /// <summary>
        /// IsVFVstup for encoder interface
        /// </summary>
        public bool IsVFVstup { get; set; }

        /// <summary>
        /// IsEncoder for GasMeter encoder interface
        /// </summary>
        public bool IsEncoder { get; set; }

        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit.
        /// </summary>
        public byte MeasurementPeriod { get; set; }

        public TYPENKODERU EncoderType { get; set; }

        public double ZakladniDigit { get; set; }

        /// <summary>
        /// Text of the reciprocal, e.g. ZakladniDigit 0.01 gives "100". Zero gives the infinity
        /// text rather than an exception, and the number is formatted with the current culture.
        /// </summary>
        public string ZakladniDigitUnitImpuls
        {
            get
            {
                return (1 / ZakladniDigit).ToString();
            }
        }

        public List<PulseCounterState> PulseCounterStates { get; set; }

        #endregion Public Properties

        /// <summary>
        /// The numeric values are explicit; keep them if they are stored or sent as numbers.
        /// </summary>
        public enum GasMeterOutput
        {
            [LocalizedDescription("LF", typeof(Resources))]
            LF = 0, //Impulsni vystup nizke frekvence
            [LocalizedDescription("HF", typeof(Resources))]
            HF = 1, //Impulsni vystup vysoke frekvence
            [LocalizedDescription("SMoodyCitaceGWF", typeof(Resources))]
            Encoder = 2 // Moody_rozhrani_plynomeru
        }
    }

    public class Flow
    {
        #region

        public bool IsVFVstup { get; set; }

        public TYPENKODERU EncoderType { get; set; }

        /// <summary>
        /// Float here but double in PulseCounter, so copying between them can lose precision.
        /// </summary>
        public float ZakladniDigit { get; set; }

        #endregion
    }
}
