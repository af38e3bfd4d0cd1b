
/*
 * Transfers the ID2 segment's seven string fields by position. Write emits the tag and values
 * between base.Write and WriteToBuffer, and Load sets properties from elements 0 to 6.
 */
namespace SolnoVel.Docs.x4010
{
	public class ID2 : DocumentSegment
	{
		#region Constructors...
		public ID2()
		{
			// Name set here is the inherited segment tag. It is separate from the data properties
			// Name1 and Name2 declared below.
			base.Name = @"ID2";
		}
		#endregion

		#region Declarations...
		public string CashRegisterItemDescription {get;set;}

		public string SpaceManagementReferenceCode {get;set;}

		public string ReferenceIdentification {get;set;}

		/// <summary>
		/// Data element 3, with Name2 at element 4. Neither is related to the inherited Name that
		/// holds the tag.
		/// </summary>
		public string Name1 {get;set;}

		public string Name2 {get;set;}

		public string SpaceManagementReferenceCode1 {get;set;}

		public string ReferenceIdentification1 {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// SpaceManagementReferenceCode and ReferenceIdentification appear twice, at elements 1 and
		/// 2 and again at 5 and 6. The suffixed copies must stay in the second pair of slots on
		/// both sides.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("ID2");
			w.Values.Add(this.CashRegisterItemDescription);
			w.Values.Add(this.SpaceManagementReferenceCode);
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.Name1);
			w.Values.Add(this.Name2);
			w.Values.Add(this.SpaceManagementReferenceCode1);
			w.Values.Add(this.ReferenceIdentification1);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Indexes past 6 are ignored, and missing elements keep the previous values.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.CashRegisterItemDescription = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.SpaceManagementReferenceCode = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.ReferenceIdentification = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.Name1 = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.Name2 = base.GetValue(element);
						break;
					}
					
					case 5:
					{
						this.SpaceManagementReferenceCode1 = base.GetValue(element);
						break;
					}
					
					case 6:
					{
						this.ReferenceIdentification1 = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
