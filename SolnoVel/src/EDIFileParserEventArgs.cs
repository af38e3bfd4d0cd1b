/*
 * Carries the results of file operations to event handlers. FileLoadingEventArgs reports a segment
 * count and elapsed milliseconds. FileOperationCompletedEventArgs reports a status with an
 * optional exception, a caller-supplied state object and lists of split strings or files.
 */
using System;

namespace SolnoVel
{
	/// <summary>
	/// Does not derive from EventArgs. Its values are fixed at construction; the parameterless form
	/// leaves both at zero.
	/// </summary>
	public class FileLoadingEventArgs
	{
		private readonly double milliseconds;
		private readonly long numberOfSegmentsLoaded;

		internal FileLoadingEventArgs()
		{
		}
		internal FileLoadingEventArgs(long numberOfSegmentsLoaded, double milliseconds)
		{
			this.numberOfSegmentsLoaded = numberOfSegmentsLoaded;
			this.milliseconds = milliseconds;
		}

		public long NumberOfSegmentsLoaded
		{
			get { return numberOfSegmentsLoaded; }
		}

		public double Milliseconds
		{
			get { return milliseconds; }
		}

	}
	public class FileOperationCompletedEventArgs : EventArgs
	{
		private FileOperationStatus status;
		internal FileOperationCompletedEventArgs()
		{
		}
		internal FileOperationCompletedEventArgs(FileOperationStatus status, object state = null)
		{
			this.Status = status;
			this.State = state;
		}
		internal FileOperationCompletedEventArgs(FileOperationStatus status, Exception ex, object state = null)
		{
			this.Status = status;
			this.Exception = ex;
			this.State = state;
		}
		public Exception Exception { get; set; }
		public FileOperationStatus Status
		{
			get { return status; }
			set { status = value; }
		}

		public System.Collections.Generic.List<string> SplitStrings { get; set; }
		/// <summary>
		/// Only code inside the assembly can set SplitFiles, while SplitStrings is publicly
		/// settable.
		/// </summary>
		public System.Collections.Generic.List<string> SplitFiles { get; internal set; }
		public object State { get; set; }
	}
}
