
/*
 * Converts a TSP segment between four string properties and positional values. The order in Write,
 * after the tag, matches the case numbers in Load, so the qualifier is element 0 and the unit of
 * time is element 3. Any elements past index 3 are ignored.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TSP : DocumentSegment
	{
		public TSP()
		{
			this.Name = "TSP";
		}

		public string TestPeriodOrIntervalQualifier { get; set; }

		public string AssignedIdentification { get; set; }

		public string TestPeriodOrIntervalValue { get; set; }

		public string UnitOfTimePeriodOrInterval { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TSP");
			w.Values.Add(this.TestPeriodOrIntervalQualifier);
			w.Values.Add(this.AssignedIdentification);
			w.Values.Add(this.TestPeriodOrIntervalValue);
			w.Values.Add(this.UnitOfTimePeriodOrInterval);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// Load does not clear properties first, so reusing an instance for a shorter segment keeps
		/// earlier values in the positions it does not read.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.TestPeriodOrIntervalQualifier = this.GetValue(element);
						break;
					case 1:
						this.AssignedIdentification = this.GetValue(element);
						break;
					case 2:
						this.TestPeriodOrIntervalValue = this.GetValue(element);
						break;
					case 3:
						this.UnitOfTimePeriodOrInterval = this.GetValue(element);
						break;
				}
			}
		}
	}
}
