/*
 * Holds the CD2 segment: a code category, a product/service qualifier and six medical code values,
 * all as strings. Write adds the code and these eight properties in element order for the base
 * class to buffer, and Load sets them by index from a parsed segment.
 */
using System;
using System.ComponentModel;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CD2" - Code Descriptors
    /// </summary>
    public class CD2 : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Name: Code Descriptors
        //Code: CD2

        public CD2()
        {
            // Name is the same code that Write places first.
            this.Name = "CD2";
        }
        //Name: Code Category
        public System.String CodeCategory { get; set; }
        //Name: Product Service ID Qualifier
        public System.String ProductServiceIDQualifier { get; set; }
        //Name: Medical Code Value
        public System.String MedicalCodeValue { get; set; }
        //Name: Medical Code Value
        public System.String MedicalCodeValue1 { get; set; }
        //Name: Medical Code Value
        public System.String MedicalCodeValue2 { get; set; }
        //Name: Medical Code Value
        public System.String MedicalCodeValue3 { get; set; }
        //Name: Medical Code Value
        public System.String MedicalCodeValue4 { get; set; }
        //Name: Medical Code Value
        public System.String MedicalCodeValue5 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CD2");
            w.Values.Add(this.CodeCategory);
            w.Values.Add(this.ProductServiceIDQualifier);
            // The six medical code values are elements 2 to 7, written as MedicalCodeValue and
            // then suffixes 1 to 5.
            w.Values.Add(this.MedicalCodeValue);
            w.Values.Add(this.MedicalCodeValue1);
            w.Values.Add(this.MedicalCodeValue2);
            w.Values.Add(this.MedicalCodeValue3);
            w.Values.Add(this.MedicalCodeValue4);
            w.Values.Add(this.MedicalCodeValue5);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // A segment with fewer than eight elements leaves the later code values unchanged.
            // Three elements set only CodeCategory, the qualifier and MedicalCodeValue.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0: this.CodeCategory = GetValue(el); break;
                    case 1: this.ProductServiceIDQualifier = GetValue(el); break;
                    // Index n from 2 to 7 goes to the value with suffix n−2, the first having no
                    // suffix; index 5 fills MedicalCodeValue3.
                    case 2: this.MedicalCodeValue = GetValue(el); break;
                    case 3: this.MedicalCodeValue1 = GetValue(el); break;
                    case 4: this.MedicalCodeValue2 = GetValue(el); break;
                    case 5: this.MedicalCodeValue3 = GetValue(el); break;
                    case 6: this.MedicalCodeValue4 = GetValue(el); break;
                    case 7: this.MedicalCodeValue5 = GetValue(el); break;
                    // Elements beyond index 7 are ignored.
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
