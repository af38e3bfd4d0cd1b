

/*
 * Maps one P5 segment between its three string elements and the write and load pipeline. Write
 * emits the tag and then the elements in a fixed order, and Load fills the same properties back by
 * element position.
 */
namespace SolnoVel.Docs.x4010
{
    public class P5 : DocumentSegment
    {
        public P5()
        {
            // Name must match the tag that Write emits, so change both together.
            base.Name = "P5";
        }
        public string PortOrTerminalFunctionCode { get; set; }
        public string LocationQualifier { get; set; }
        public string LocationIdentifier { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("P5");
            w.Values.Add(this.PortOrTerminalFunctionCode);
            w.Values.Add(this.LocationQualifier);
            w.Values.Add(this.LocationIdentifier);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Element index 0 is the first value Write adds after the tag. Extra elements are ignored,
        /// and missing ones leave their properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PortOrTerminalFunctionCode = GetValue(element);
                        break;
                    case 1:
                        this.LocationQualifier = GetValue(element);
                        break;
                    case 2:
                        this.LocationIdentifier = GetValue(element);
                        break;
                }
            }
        }

    }
}
