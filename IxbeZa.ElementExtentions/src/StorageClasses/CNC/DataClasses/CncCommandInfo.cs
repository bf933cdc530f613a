/*
 * A bindable record of one machining command: five backing fields hold its values, and each
 * property setter stores the new value and then raises PropertyChanged with that property's own
 * name, so any listener can reread just the field that changed.
 */
using System.ComponentModel;

namespace IxbeZa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Holds one machining command's settings. Every value can be set at creation or replaced later
    /// through its property, which tells bound views of the change.
    /// </summary>
    public class CncCommandInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Starting as an empty string rather than null means a default-constructed instance
        /// returns a usable code before anything is set.
        /// </summary>
        private string commandCode = "";
        private CncCommand command;
        private double dimensionFromStartEnd;
        private double commandLength;
        private double commandTolerance;

        /// <summary>
        /// Leaves the code empty and all three numbers at zero; later values arrive only through
        /// the setters, each of which raises an event.
        /// </summary>
        public CncCommandInfo()
        {

        }

        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            // Fields are assigned directly, not through the properties, so no PropertyChanged
            // event fires during construction.
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get
            {
                return command;
            }
            set
            {
                // No comparison with the old value is made, so assigning the same value still
                // raises the event.
                command = value;
                OnPropertyChanged(nameof(Command));
            }
        }

        public string CommandCode
        {
            get
            {
                return commandCode;
            }
            set
            {
                commandCode = value;
                OnPropertyChanged(nameof(CommandCode));
            }
        }

        public double DimensionFromStartEnd
        {
            get
            {
                return dimensionFromStartEnd;
            }
            set
            {
                dimensionFromStartEnd = value;
                OnPropertyChanged(nameof(DimensionFromStartEnd));
            }
        }

        public double CommandTolerance
        {
            get
            {
                return commandTolerance;
            }
            set
            {
                commandTolerance = value;
                OnPropertyChanged(nameof(CommandTolerance));
            }
        }

        public double CommandLength
        {
            get
            {
                return commandLength;
            }
            set
            {
                commandLength = value;
                OnPropertyChanged(nameof(CommandLength));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The null-conditional call skips raising when no handler is attached and reads the
            // delegate only once.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
