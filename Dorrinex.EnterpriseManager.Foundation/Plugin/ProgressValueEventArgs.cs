using System;

namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    /// <summary>
    /// Progress for the host's status bar. A value or maximum of -1 shows a running bar without steps.
    /// </summary>
    public class ProgressValueEventArgs : EventArgs
    {
        /// <summary>
        /// What is being worked on.
        /// </summary>
        public class ProgressInfo
        {
            public enum ProgressType
            {
                Name,
                Database,
                Server,
                Plugin
            }

            public ProgressInfo(ProgressType type, string name)
            {
                Type = type;
                Name = name;
            }

            public ProgressType Type { get; }

            public string Name { get; }
        }

        public ProgressValueEventArgs(int value, string zusatzinfo) : this(value, null, 100, zusatzinfo)
        {
        }

        public ProgressValueEventArgs(int value, ProgressInfo info, int maxValue, string zusatzinfo)
        {
            Value = value;
            Info = info;
            MaxValue = maxValue;
            Zusatzinfo = zusatzinfo;
        }

        public int Value { get; }

        public int MaxValue { get; set; }

        public int Step { get; set; }

        public ProgressInfo Info { get; }

        public string Zusatzinfo { get; }

        /// <summary>
        /// False hides the progress bar and its text.
        /// </summary>
        public bool ShowBar { get; set; } = true;
    }
}
