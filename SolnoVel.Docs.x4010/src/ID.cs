
/*
 * Maps the three-field ID segment by position. Write emits the tag and the fields in order, and
 * Load assigns elements 0 to 2 to them.
 */
namespace SolnoVel.Docs.x4010
{
	public class ID : DocumentSegment
	{
		#region Constructors...
		public ID()
		{
			base.Name = @"ID";
		}
		#endregion

		#region Declarations...
		public string DamageAreaCode {get;set;}

		public string DamageTypeCode {get;set;}

		public string DamageSeverityCode {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// The order here must match the Load cases; base.Write comes before the tag and
		/// WriteToBuffer after the last value.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("ID");
			w.Values.Add(this.DamageAreaCode);
			w.Values.Add(this.DamageTypeCode);
			w.Values.Add(this.DamageSeverityCode);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Elements after index 2 fall through the switch and are discarded.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.DamageAreaCode = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.DamageTypeCode = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.DamageSeverityCode = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
