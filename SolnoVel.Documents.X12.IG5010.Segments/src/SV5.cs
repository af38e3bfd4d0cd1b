/*
 * Converts the SV5 segment, whose first element is a composite procedure identifier, between
 * positional values and named properties. Write flattens the identifier into the first value after
 * the tag using the composite separator from w.Delimiters. Load fills its members from the
 * sub-elements at index 0. The six plain properties follow at indexes 1 to 6, in the order Write
 * adds them.
 */
using System.Text;
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class SV5: DocumentSegment
    {
        public SV5():base()
        {
            this.Name = "SV5";
            // Created here because Write calls GetString on it and Load assigns its members
            // without a null check.
            this.CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
        }

        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }
 
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Quantity { get; set; }
        /// <summary>
        /// MonetaryAmount1 and MonetaryAmount2 are indexes 3 and 4, stored as raw text.
        /// </summary>
        public string MonetaryAmount1 { get; set; }
        public string MonetaryAmount2 { get; set; }
        public string FrequencyCode { get; set; }
        public string PrognosisCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SV5");
            // The composite takes one position here, matching index 0 in Load.
            w.Values.Add(this.CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.FrequencyCode);
            w.Values.Add(this.PrognosisCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Elements are read by index only. Indexes above 6 are ignored, and a short segment leaves
        /// the later properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        // A plain value at index 0 is skipped, so the procedure identifier keeps
                        // its earlier members. Sub-elements map in this order: qualifier,
                        // ProductServiceID1, four modifiers, Description, ProductServiceID2; a
                        // ninth or later one is dropped. Example: a composite with 3 sub-elements
                        // sets only the qualifier, ProductServiceID1 and ProcedureModifier1.
                        if(element.Composite==true&&element.Elements!=null)
                        {
                            for(int j=0;j<element.Elements.Count;++j)
                            {
                                LightWeightElement subElement=element.Elements[j];
                                switch(j)
                                {
                                    case 0:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceIDQualifier=this.GetValue(subElement);
                                        break;
                                    case 1:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceID1=this.GetValue(subElement);
                                        break;
                                    case 2:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier1=this.GetValue(subElement);
                                        break;
                                    case 3:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier2=this.GetValue(subElement);
                                        break;
                                    case 4:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier3=this.GetValue(subElement);
                                        break;
                                    case 5:
                                        this.CompositeMedicalProcedureIdentifier.ProcedureModifier4=this.GetValue(subElement);
                                        break;
                                    case 6:
                                        this.CompositeMedicalProcedureIdentifier.Description=this.GetValue(subElement);
                                        break;
                                    case 7:
                                        this.CompositeMedicalProcedureIdentifier.ProductServiceID2=this.GetValue(subElement);
                                        break;
                                }
                            }
                        }
                        break;
                    case 1:
                        this.UnitOrBasisForMeasurementCode=this.GetValue(element);
                        break;
                    case 2:
                        this.Quantity=this.GetValue(element);
                        break;
                    case 3:
                        this.MonetaryAmount1=this.GetValue(element);
                        break;
                    case 4:
                        this.MonetaryAmount2=this.GetValue(element);
                        break;
                    case 5:
                        this.FrequencyCode=this.GetValue(element);
                        break;
                    case 6:
                        this.PrognosisCode=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
