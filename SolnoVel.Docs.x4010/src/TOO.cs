/*
 * Models a TOO segment with two plain elements and one composite element. The constructor creates
 * the ToothSurface composite, so Write can format it and Load can fill it in place without
 * creating one. Load hands index 2 to the composite's Init. Write asks the composite for its
 * string, built with the composite separator from the write arguments.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class TOO : DocumentSegment
    {
        public TOO()
        {
            base.Name = "TOO";
			//Composite
			this.ToothSurface = new ToothSurface();
        }
		//CodeListQualifierCode
        public string CodeListQualifierCode { get; set; }
		//ToothCode
        public string ToothCode { get; set; }
		//ToothSurface
        public ToothSurface ToothSurface { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TOO");
            w.Values.Add(this.CodeListQualifierCode);
            w.Values.Add(this.ToothCode);
            // ToothSurface must be non-null here, since GetString is called on it without a check.
            w.Values.Add(this.ToothSurface.GetString(w.Delimiters.CompositeTerminatorCharacter));
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.CodeListQualifierCode = this.GetValue(element);
                        break;
                    case 1:
						this.ToothCode = this.GetValue(element);
                        break;
                    case 2:
						// The composite element is passed whole to ToothSurface, together with
						// this segment, rather than read as a single value.
						this.ToothSurface.Init(element, this);
                        break;
                }
            }
        }
    }
}
