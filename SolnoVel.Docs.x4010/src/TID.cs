/*
 * Maps a nine-element TID segment between the parsed element list and the writer's value list. The
 * constructor sets the segment name. Load fills the properties from element positions 0 to 8.
 * Write emits the same properties in the same order after the literal tag, so a loaded segment
 * writes its elements back in the order they were read.
 */
namespace SolnoVel.Docs.x4010
{
    public class TID : DocumentSegment
    {
        public TID()
        {
            base.Name = "TID";
        }
		//TaskIDQualifier
        public string TaskIDQualifier { get; set; }
		//TaskIdentifier
        public string TaskIdentifier { get; set; }
		//RelationshipTaskIdentifier
        public string RelationshipTaskIdentifier { get; set; }
		//Description
        public string Description { get; set; }
		//WorkStatusCode
        public string WorkStatusCode { get; set; }
		//ActionCode
        public string ActionCode { get; set; }
		//ReferenceIdentification
        public string ReferenceIdentification { get; set; }
		//ReferenceIdentification
        public string ReferenceIdentification1 { get; set; }
		//Level
        public string Level { get; set; }

        public override void Write(WriteArguments w)
        {
            // Runs the base step first; the tag and the fields are added only after it returns.
            base.Write(w);
            w.Values.Add("TID");
            // Each property is passed to Values as it is, null included, so there are always nine
            // Add calls after the tag, whichever fields are set.
            w.Values.Add(this.TaskIDQualifier);
            w.Values.Add(this.TaskIdentifier);
            w.Values.Add(this.RelationshipTaskIdentifier);
            w.Values.Add(this.Description);
            w.Values.Add(this.WorkStatusCode);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.ReferenceIdentification);
            // ReferenceIdentification1 is the second reference field and goes out eighth, right
            // after ReferenceIdentification, matching case 7 in Load.
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.Level);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Only as many properties are set as there are elements. A segment with 3 elements
            // sets TaskIDQualifier, TaskIdentifier and RelationshipTaskIdentifier and leaves the
            // other six as they were. Elements past index 8 match no case and are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.TaskIDQualifier = this.GetValue(element);
                        break;
                    case 1:
						this.TaskIdentifier = this.GetValue(element);
                        break;
                    case 2:
						this.RelationshipTaskIdentifier = this.GetValue(element);
                        break;
                    case 3:
						this.Description = this.GetValue(element);
                        break;
                    case 4:
						this.WorkStatusCode = this.GetValue(element);
                        break;
                    case 5:
						this.ActionCode = this.GetValue(element);
                        break;
                    case 6:
						this.ReferenceIdentification = this.GetValue(element);
                        break;
                    case 7:
						this.ReferenceIdentification1 = this.GetValue(element);
                        break;
                    case 8:
						this.Level = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
