/*
 * Holds one channel-to-contact pair and tells bound listeners through PropertyChanged whenever
 * either value really changes, so a UI list can stay in step with it.
 */
using System;
using System.ComponentModel;

namespace Telemetry
{
    public class CallMap : INotifyPropertyChanged
    {
        private String channel;
        private String contact;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropretyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// Writes the fields directly, so building an object this way raises no change events.
        /// </summary>
        public CallMap(string channel, string contact)
        {
            this.channel = channel;
            this.contact = contact;
        }

        /// <summary>
        /// Leaves both values null until they are set.
        /// </summary>
        public CallMap()
        {
        }




        public String Channel
        {
            set {
                // String comparison is by value, so assigning equal text raises no event.
                if (channel != value)
                {
                    channel = value;
                    OnPropretyChanged("Channel");
                }
            }
            get { return channel; } 
        }
        public String Contact
        {
            set
            {
                if (contact!= value)
                {
                    contact = value;
                    OnPropretyChanged("Contact");
                }
            }
            get { return contact; } 
        }
    }
}
