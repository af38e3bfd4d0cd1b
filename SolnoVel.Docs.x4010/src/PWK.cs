/*
 * Converts a PWK segment to and from eight string properties and an ActionsIndicated composite at
 * element position 7. The constructor creates the composite. Write adds the tag and the values in
 * order, rendering the composite with the composite terminator. Load maps elements by index,
 * calling Init for position 7 and GetValue elsewhere.
 */
using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class PWK : DocumentSegment
    {
        public PWK() : base()
        {
            this.Name = "PWK";
// The composite is created here because Write calls GetString on it without a null check, and Load
// calls Init on it once an eighth element exists.
this.ActionsIndicated = new ActionsIndicated();
        }
		
		public string ReportTypeCode { get; set; }
		public string ReportTransmissionCode { get; set; }
		/// <summary>
		/// ReportCopiesNeeded is a string. No count is parsed or enforced here.
		/// </summary>
		public string ReportCopiesNeeded { get; set; }
		public string EntityIdentifierCode { get; set; }
		public string IdentificationCodeQualifier { get; set; }
		public string IdentificationCode { get; set; }
		public string Description { get; set; }
		public ActionsIndicated ActionsIndicated { get; set; }
		public string RequestCategoryCode { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PWK");			
			w.Values.Add(ReportTypeCode);			
			w.Values.Add(ReportTransmissionCode);			
			w.Values.Add(ReportCopiesNeeded);			
			w.Values.Add(EntityIdentifierCode);			
			w.Values.Add(IdentificationCodeQualifier);			
			w.Values.Add(IdentificationCode);			
			w.Values.Add(Description);			
			// ActionsIndicated is added as one value, at w.Values index 8, built by GetString with
			// the composite terminator from w.Delimiters.
			w.Values.Add(this.ActionsIndicated.GetString(w.Delimiters.CompositeTerminatorCharacter));			
			w.Values.Add(RequestCategoryCode);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 8 are mapped. With seven elements, ActionsIndicated and
            // RequestCategoryCode are left as they were, and elements past index 8 are dropped.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.ReportTypeCode = GetValue(element);
				}
				if(t==1)
				{
					this.ReportTransmissionCode = GetValue(element);
				}
				if(t==2)
				{
					this.ReportCopiesNeeded = GetValue(element);
				}
				if(t==3)
				{
					this.EntityIdentifierCode = GetValue(element);
				}
				if(t==4)
				{
					this.IdentificationCodeQualifier = GetValue(element);
				}
				if(t==5)
				{
					this.IdentificationCode = GetValue(element);
				}
				if(t==6)
				{
					this.Description = GetValue(element);
				}
				if(t==7)
				{
					// Element 7 is passed whole to Init with this segment instead of being read
					// with GetValue, because it is a composite.
					this.ActionsIndicated.Init(element, this);
				}
				if(t==8)
				{
					this.RequestCategoryCode = GetValue(element);
				}
            }
        }
    }
}
