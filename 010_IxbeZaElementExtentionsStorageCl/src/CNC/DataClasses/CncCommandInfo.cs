using System.ComponentModel;

namespace IxbeZa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Holds one machining command's settings. Every value can be set at creation or replaced later
    /// through its property.
    /// </summary>
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private string commandCode = "";
        private CncCommand command;
        private double dimensionFromStartEnd;
        private double commandLength;
        private double commandTolerance;

        /// <summary>
        /// Leaves the code as an empty string rather than null, and every other field at its type's
        /// default.
        /// </summary>
        public CncCommandInfo()
        {

        }

        /// <summary>
        /// Stores each value exactly as passed, with no range or null checks.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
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
                command = value;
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
            }
        }

        /// <summary>
        /// A single distance, so which end it is measured from is not held here.
        /// </summary>
        public double DimensionFromStartEnd
        {
            get
            {
                return dimensionFromStartEnd;
            }
            set
            {
                dimensionFromStartEnd = value;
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
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
