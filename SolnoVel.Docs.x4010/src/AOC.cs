using System;
using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  To specify offspring count
	/// </summary>
	public class AOC: DocumentSegment
	{

		/// <summary>
		/// Sets the segment ID that the shared segment code reads through Name.
		/// </summary>
		public AOC()
        {
			this.Name = @"AOC";
		}




		/// <summary>
		/// Code for number of offspring accounted for, recorded in AOI loop
		/// </summary>
		public string OffspringCountCode { get; set; }

		/// <summary>
		/// Count
		/// </summary>
		public string Count { get; set; }

		/// <summary>
		/// Date of the event
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// Age/Length of time
		/// </summary>
		public string TestPeriodOrIntervalValue { get; set; }

		/// <summary>
		/// Code specifying the unit of time
		/// </summary>
		public string UnitOfTimePeriodOrInterval { get; set; }

        /// <summary>
        /// Writes the count code, count, date, then the time value and its unit as the adjacent
        /// pair at indexes 3 and 4.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			base.Write(w);
			w.Values.Add(@"AOC");
			w.Values.Add(this.OffspringCountCode);



			w.Values.Add(this.Count);



			w.Values.Add(this.Date);



			w.Values.Add(this.TestPeriodOrIntervalValue);


			w.Values.Add(this.UnitOfTimePeriodOrInterval);

			this.WriteToBuffer(w);
        }

		/// <summary>
		/// Elements past index 4 are ignored. Missing ones leave the earlier value in place.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						{
							this.OffspringCountCode = this.GetValue(element);
							break;
						}
					case 1:
						{
							this.Count = this.GetValue(element);
							break;
						}
					case 2:
						{
							this.Date = this.GetValue(element);
							break;
						}
					case 3:
						{
							this.TestPeriodOrIntervalValue = this.GetValue(element);
							break;
						}
					case 4:
						{
							this.UnitOfTimePeriodOrInterval = this.GetValue(element);
							break;
						}
					default:
						{
							break;
						}

				}
			}
		}
	}
}
