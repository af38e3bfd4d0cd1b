/*
 * Writes and reads the IEA segment, a functional-group count plus an interchange control number.
 * Write may take the count from the write arguments instead of the property.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class IEA : DocumentSegment
    {
        public IEA()
        {
            Name = "IEA";
        }
        public string NumberOfIncludedFunctionalGroups { get; set; }
        public string InterchangeControlNumber { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("IEA");

            // When AutoPlaceNumOfFunctionalGroups is set, the property is ignored. With
            // NumberFunctionalGroupsCreated at 3, the segment gets "3" even if the property holds
            // "5".
            if (w.AutoPlaceNumOfFunctionalGroups)
                w.Values.Add(w.NumberFunctionalGroupsCreated.ToString());
            else
                w.Values.Add(NumberOfIncludedFunctionalGroups);

            w.Values.Add(InterchangeControlNumber);

            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        NumberOfIncludedFunctionalGroups = GetValue(element);
                        break;
                    case 1:
                        InterchangeControlNumber = GetValue(element);
                        break;
                }
            }
        }
    }
}
