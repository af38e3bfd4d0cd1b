/*
 * Holds the nine data elements of an F02 segment as strings and copies them by position in both
 * directions. Load reads from a LightWeightSegment, and Write emits them after the "F02" tag in
 * the same order. Two reference pairs repeat, and the second carries a "1" suffix.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class F02 : DocumentSegment
    {
        public F02()
        {
            this.Name = "F02";
        }

        public string Date { get; set; }
        /// <summary>
        /// EquipmentInitial and EquipmentNumber are elements 1 and 2, stored as separate strings.
        /// </summary>
        public string EquipmentInitial { get; set; }
        public string EquipmentNumber { get; set; }
        /// <summary>
        /// The reference pairs are elements 3/4 and 5/6, each with its qualifier immediately before
        /// the value.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        public string ReferenceIdentificationQualifier1 { get; set; }
        public string ReferenceIdentification1 { get; set; }
        /// <summary>
        /// Vessel code and name close the segment at elements 7 and 8.
        /// </summary>
        public string VesselCode { get; set; }
        public string VesselName { get; set; }

        /// <summary>
        /// Always nine values after the tag. Reordering them without matching Load would swap
        /// fields on a write after load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("F02");
            w.Values.Add(this.Date);
            w.Values.Add(this.EquipmentInitial);
            w.Values.Add(this.EquipmentNumber);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReferenceIdentificationQualifier1);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.VesselCode);
            w.Values.Add(this.VesselName);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// Element 5 goes to ReferenceIdentificationQualifier1, the start of the second pair.
  	    /// Elements past index 8 are dropped, and properties without a supplied element are not
  	    /// reset.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                Date = this.GetValue(element);
	               break;
	              case 1:
	                EquipmentInitial = this.GetValue(element);
	               break;
	              case 2:
	                EquipmentNumber = this.GetValue(element);
	               break;
	              case 3:
	                ReferenceIdentificationQualifier = this.GetValue(element);
	               break;
	              case 4:
	                ReferenceIdentification = this.GetValue(element);
	               break;
	              case 5:
	                ReferenceIdentificationQualifier1 = this.GetValue(element);
	               break;
	              case 6:
	                ReferenceIdentification1 = this.GetValue(element);
	               break;
	              case 7:
	                VesselCode = this.GetValue(element);
	               break;
	              case 8:
	                VesselName = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
