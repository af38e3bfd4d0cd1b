/*
 * Keeps one process-wide list of messages that internal code appends to and any caller can read or
 * clear.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolnoVel
{
    internal static class Log
    {
        private static readonly List<string> logEntries = new List<string>();

        /// <summary>
        /// The read-only view wraps the live list, so later adds appear in it.
        /// </summary>
        public static ReadOnlyCollection<string> Entries => logEntries.AsReadOnly();

        internal static void Add(string message) => logEntries.Add(message);

        public static void Clear() => logEntries.Clear();
    }
}
