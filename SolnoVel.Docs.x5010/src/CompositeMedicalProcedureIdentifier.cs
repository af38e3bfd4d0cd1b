/*
 * Holds an eight-part medical procedure composite that can be both written and read. GetString
 * hands the parts to base.Write in a fixed order with the given separator. Init fills the same
 * parts from a parsed composite element, using the supplied segment's GetValue. The positions in
 * Init match the order in GetString, so the two must change together.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class CompositeMedicalProcedureIdentifier : DocumentCompositeElement
    {
        public string ProductServiceIDQualifier { get; set; }
        public string ProductServiceID1 { get; set; }
        public string ProcedureModifier1 { get; set; }
        public string ProcedureModifier2 { get; set; }
        public string ProcedureModifier3 { get; set; }
        public string ProcedureModifier4 { get; set; }
        public string Description { get; set; }
        public string ProductServiceID2 { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.ProductServiceIDQualifier);
            items.Add(this.ProductServiceID1);
            items.Add(this.ProcedureModifier1);
            items.Add(this.ProcedureModifier2);
            items.Add(this.ProcedureModifier3);
            items.Add(this.ProcedureModifier4);
            items.Add(this.Description);
            items.Add(this.ProductServiceID2);

            return base.Write(compElemSep, items);
        }
        /// <summary>
        /// Takes a segment only to call its GetValue on each sub-element.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
            // A non-composite element, or one with no sub-elements, leaves every property
            // unchanged rather than clearing it.
            if (element.Composite && element.Elements != null)
            {
                int ino = 0;
                foreach (var elem in element.Elements)
                {
                    // ino runs from 0 to 7 for the eight parts. A two-part element, for example,
                    // sets only the qualifier and the first ID, and any sub-element past position
                    // 7 is skipped.
                    switch (ino)
                    {
                        case 0:
                            this.ProductServiceIDQualifier = ds.GetValue(elem);
                            break;
                        case 1:
                            this.ProductServiceID1 = ds.GetValue(elem);
                            break;
                        case 2:
                            this.ProcedureModifier1 = ds.GetValue(elem);
                            break;
                        case 3:
                            this.ProcedureModifier2 = ds.GetValue(elem);
                            break;
                        case 4:
                            this.ProcedureModifier3 = ds.GetValue(elem);
                            break;
                        case 5:
                            this.ProcedureModifier4 = ds.GetValue(elem);
                            break;
                        case 6:
                            this.Description = ds.GetValue(elem);
                            break;
                        case 7:
                            this.ProductServiceID2 = ds.GetValue(elem);
                            break;

                    }

                    ino++;
                }
            }



        }
    }


}
