/*
 * Defines two row types for a timer list. Timer carries an enabled icon, a text describing when it
 * occurs and a daylight-saving icon, and raises PropertyChanged when any of them changes.
 * OccursValues is a plain name and number pair without notification.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Telemetry
{
    public class Timer : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropretyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Assigns the fields directly, so construction raises no change events.
        /// </summary>
        public Timer(Image enabled, string occurs, Image daylight_saving_time)
        {
            this.enabled = enabled;
            this.occurs = occurs;
            this.daylight_saving_time = daylight_saving_time;
        }

        public Timer()
        {
        }

        private Image enabled;
        private string occurs;
        private Image daylight_saving_time;

        public Image Enabled
        {
            set {
                // Image does not overload the equality operator, so this compares references: a
                // different Image object holding the same picture still counts as a change.
                if (enabled != value)
                {
                    enabled = value;
                    OnPropretyChanged("Enabled");
                }
            }
            get { return enabled; } 
        }
        public String Occurs
        {
            set
            {
                // Strings compare by value here, so setting the same text again raises nothing.
                if (occurs != value)
                {
                    occurs = value;
                    OnPropretyChanged("Occurs");
                }
            }
            get { return occurs; }
        }
        public Image DaylightSavingTime
        {
            set
            {
                if (daylight_saving_time != value)
                {
                    daylight_saving_time = value;
                    OnPropretyChanged("DaylightSavingTime");
                }
            }
            get { return daylight_saving_time; }
        }
    }

    public class OccursValues
    {
        /// <summary>
        /// The enabled argument becomes the name, and occurs becomes the numeric value.
        /// </summary>
        public OccursValues(string enabled, int occurs)
        {
            whenOccursName = enabled;
            whenOccursValue = occurs;
        }

        public OccursValues()
        {
        }

        private string whenOccursName;
        private int whenOccursValue;

        /// <summary>
        /// Unlike Timer, these setters raise no notification, so bound controls are not told of
        /// updates.
        /// </summary>
        public string WhenOccursName
        {
            set
            {
                if (whenOccursName != value)
                {
                    whenOccursName = value;
                }
            }
            get { return whenOccursName; }
        }
        public int WhenOccursValue
        {
            set
            {
                if (whenOccursValue != value)
                {
                    whenOccursValue = value;
                }
            }
            get { return whenOccursValue; }
        }
    }
}
