/*
 * Event arguments that carry an optional exception, which can only be supplied through the
 * constructor.
 */
using System;

namespace SolnoVel
{
	public class GeneralEventArgs : EventArgs
	{
	 	private readonly Exception exception;
		public GeneralEventArgs()
		{
		}

		public GeneralEventArgs(Exception exception)
		{
			this.exception = exception;
		}

		public Exception Exception
		{
			get
			{
				return exception;
			}
		}

	}
}
