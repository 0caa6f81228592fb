/*
 * Describes one limit on a measurement: its threshold value, active level and comparison
 * criterion, plus its names, units, ordinal numbers and a visibility flag.
 */
using System;
using System.ComponentModel;
using GarvoTo.Properties;
using static GarvoTo.PARAM;

namespace Entity
{
    public class SetPoint : INotifyPropertyChanged
    {
        private float _limitValue;

        public ActiveLevel ActiveLevel { get; set; }

        public float LimitValue
        {
            get
            {
                return _limitValue;
            }
            set
            {
                // The value is stored before the zero test, so assigning 0 throws an
                // ApplicationException yet leaves LimitValue at 0; any nonzero value, even 0.0001,
                // is accepted.
                _limitValue = value;

                if (_limitValue == 0)
                    throw new ApplicationException("Customer name is mandatory.");
            }
        }

        public string ForSetPoint { get; set; }

        public int ForMeasurement { get; set; }

        public string MeasurementUnit { get; set; }

        public string Name { get; set; }

        public string Mark { get; set; }

        public byte MeasurementType { get; set; }

        public int MeasurementConsecutiveNo { get; set; }

        public byte SetPointConsecutiveNo { get; set; }

        public Criterium Criterium { get; set; }

        public bool Visibility { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
