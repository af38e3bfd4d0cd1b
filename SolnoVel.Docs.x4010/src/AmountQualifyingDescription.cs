/*
 * Holds an eight-part composite value and converts it between a parsed element and text. Init
 * copies the parts by position from a LightWeightElement into the properties, converting each one
 * through the owning segment's GetValue. GetString lists the properties in the same order and
 * passes them, with the component separator, to the inherited Write. A value that Init loads and
 * GetString writes therefore keeps its part order.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class AmountQualifyingDescription : DocumentCompositeElement
    {
        /// <summary>
        /// AmountQualifierCode and AmountQualifierCode1 are separate positions, first and second.
        /// MeasurementSignificanceCode (fourth) and MeasurementSignificanceCode1 (seventh) are
        /// separate in the same way.
        /// </summary>
        public string AmountQualifierCode { get; set; }
        public string AmountQualifierCode1 { get; set; }
        public string ValueDetailCode { get; set; }
        public string MeasurementSignificanceCode { get; set; }
        public string UnitOfTimePeriodOrInterval { get; set; }
        public string NetGrossCode { get; set; }
        public string MeasurementSignificanceCode1 { get; set; }
        public string Description { get; set; }
        
        public override string GetString(char compElemSep)
        {
			List<string> eles = new List<string>();
			eles.Add(AmountQualifierCode);
			eles.Add(AmountQualifierCode1);
			eles.Add(ValueDetailCode);
			eles.Add(MeasurementSignificanceCode);
			eles.Add(UnitOfTimePeriodOrInterval);
			eles.Add(NetGrossCode);
			eles.Add(MeasurementSignificanceCode1);
			eles.Add(Description);
            return Write(compElemSep, eles);
        }
        /// <summary>
        /// ds supplies the value conversion, so a composite reads its parts the same way its
        /// segment reads plain elements.
        /// </summary>
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
			if (element.Composite && element.Elements != null)
            {
				for (int i = 0;i<element.Elements.Count;i++)
                {
                    LightWeightElement lwe = element.Elements[i];
                    // Parts from the ninth on hit no case and are skipped. With only three parts,
                    // for example, ValueDetailCode is the last property set, and the other five
                    // keep their earlier values.
                    switch (i)
                    {
                        case 0:
                            this.AmountQualifierCode = ds.GetValue(lwe);
                            break;
                        case 1:
                            this.AmountQualifierCode1 = ds.GetValue(lwe);
                            break;
                        case 2:
                            this.ValueDetailCode = ds.GetValue(lwe);
                            break;
                        case 3:
                            this.MeasurementSignificanceCode = ds.GetValue(lwe);
                            break;
                        case 4:
                            this.UnitOfTimePeriodOrInterval = ds.GetValue(lwe);
                            break;
                        case 5:
                            this.NetGrossCode = ds.GetValue(lwe);
                            break;
                        case 6:
                            this.MeasurementSignificanceCode1 = ds.GetValue(lwe);
                            break;
                        case 7:
                            this.Description = ds.GetValue(lwe);
                            break;
                    }
                }
            }
        }
    }
}
