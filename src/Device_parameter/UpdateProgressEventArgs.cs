/*
 * Carries an integer progress percentage from an event sender to its handlers through a delegate
 * and EventArgs subclass.
 */
using System;

namespace Device_parameter
{
    public delegate void UpdateProgressEventHandler(object sender, UpdateProgressEventArgs e);

    public class UpdateProgressEventArgs : EventArgs
    {
        public int Percentage;

        public UpdateProgressEventArgs(int Percentage)
        {
            // Stored exactly as given, so values outside 0 to 100 pass through unchanged.
            this.Percentage = Percentage;
        }
    }
}
