/*
 * Carries a start and end DateTime with an event, set either through the two-argument constructor
 * or through the settable properties.
 */
using System;

namespace SylaLor.Controls
{
    public class DateSelectedEventArgs : EventArgs
    {
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }

        public DateSelectedEventArgs()
        {
        }

        public DateSelectedEventArgs(DateTime startDt, DateTime endDt)
        {
            this.StartDateTime = startDt;
            this.EndDateTime = endDt;
        }
    }
}
