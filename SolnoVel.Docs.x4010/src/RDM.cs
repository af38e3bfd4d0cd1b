/*
 * Maps the RDM segment to and from a positional list of values. Write adds the "RDM" tag and then
 * five fields in a fixed order, and WriteToBuffer consumes that list. Load reads a parsed segment
 * by element position. Its positions are one lower than Write's indexes, because the loaded
 * elements do not include the tag. The two ReferenceIdentifier composites are rendered with the
 * composite terminator and filled in place on load.
 */
namespace SolnoVel.Docs.x4010
{
    public class RDM : DocumentSegment
    {
        /// <summary>
        /// The composites are created here because Write calls GetString on them and Load calls
        /// Init on them. Setting either one to null through its setter makes both methods throw.
        /// </summary>
        public RDM() { Name = "RDM"; ReferenceIdentifier = new ReferenceIdentifier(); ReferenceIdentifier1 = new ReferenceIdentifier(); }

        //////////////////////////////////////////////////
        /// Report Transmission Code
        /// Definition: Code indicating the method by which a report is transmitted.
        //////////////////////////////////////////////////
        public string ReportTransmissionCode { get; set; }

        //////////////////////////////////////////////////
        /// Name
        /// Definition: Free-form name.
        //////////////////////////////////////////////////
        public string Name1 { get; set; }

        //////////////////////////////////////////////////
        /// Communication Number
        /// Definition: Complete communications number including country or area code when applicable
        //////////////////////////////////////////////////
        public string CommunicationNumber { get; set; }

        //////////////////////////////////////////////////
        /// Reference Identifier
        /// Definition: To specify identifying information
        //////////////////////////////////////////////////
        public ReferenceIdentifier ReferenceIdentifier { get; set; }

        //////////////////////////////////////////////////
        /// Reference Identifier
        /// Definition: To specify identifying information
        //////////////////////////////////////////////////
        public ReferenceIdentifier ReferenceIdentifier1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            //index 0
            w.Values.Add("RDM");

            //index 1
            w.Values.Add(ReportTransmissionCode);

            //index 2
            w.Values.Add(Name1);

            //index 3
            w.Values.Add(CommunicationNumber);

            //index 4
            w.Values.Add(ReferenceIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 5
            w.Values.Add(ReferenceIdentifier1.GetString(w.Delimiters.CompositeTerminatorCharacter));

            // Runs only after all six values are added, so the order of the Adds fixes each
            // field's position in the output.
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only the elements present are read. With fewer than five, the remaining properties
            // keep their current values. Any elements past the fifth are ignored.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    case 0:
                        ReportTransmissionCode = GetValue(e);
                        break;
                    case 1:
                        Name1 = GetValue(e);
                        break;
                    case 2:
                        CommunicationNumber = GetValue(e);
                        break;
                    case 3:
                        // Element 3 is the fourth element and matches Write's index 4. For
                        // example, ReferenceIdentifier goes out at index 4 and comes back at j =
                        // 3.
                        ReferenceIdentifier.Init(e, this);
                        break;
                    case 4:
                        ReferenceIdentifier1.Init(e, this);
                        break;
                }
            }
        }
    }
}
