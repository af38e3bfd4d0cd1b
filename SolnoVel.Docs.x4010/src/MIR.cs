using System;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MIR holds mortgage insurance data as text fields. Write emits them in a fixed order,
    /// and Load reads them back by position. Both methods must keep the same field order.
    /// </summary>
    public class MIR : DocumentSegment
    {
        public MIR()
        {
            this.Name = "MIR";
            // Created here so that Write can call GetString and Load can call Init without a null
            // check. Replacing it with null would make Write throw.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        /// <summary>
        /// 9999 Mortgage Insurance Application Type Code 
        /// Code that identifies the major classification of an application based on the organization requesting the mortgage insurance.
        /// </summary>
        public string MortgageInsuranceApplicationType { get; set; }

        /// <summary>
        /// 9999 Underwriting Decision Code 
        /// Code indicating the acceptance or rejection of a request for mortgage insurance.
        /// </summary>
        public string UnderwritingDecisionCode { get; set; }

        /// <summary>
        /// 9999 Mortgage Insurance Certificate Type Code 
        /// Code specifying type of mortgate insurance coverage under a Lenders Master policy.
        /// </summary>
        public string MortgageInsuranceCertificateTypeCode { get; set; }

        /// <summary>
        /// 127 Reference Identification
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Qualifier. April, 2000 004010
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// 669 Percent
        /// Percentage expressed as a whole number. The actual percent sign is not used. Example: 23 (0.23 or 23%)
        /// </summary>
        public string Percent { get; set; }

        /// <summary>
        /// 782 Monetary Amount
        /// Monetary amount
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 355 Unit or Basis for Measurement Code - see CompositeUnitOfMeasure
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        /// <summary>
        /// 380 Quantity
        /// Numeric value of quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 669 Percent
        /// Percentage expressed as a whole number. The actual percent sign is not used. Example: 23 (0.23 or 23%)
        /// </summary>
        public string Percent1 { get; set; }

        /// <summary>
        /// 669 Percent
        /// Percentage expressed as a whole number. The actual percent sign is not used. Example: 23 (0.23 or 23%)
        /// </summary>
        public string Percent2 { get; set; }

        /// <summary>
        /// 9999 Mortgage Insurance Renewal Option Code 
        /// Code indicating the Mortgage Insurance Renewal Option
        /// </summary>
        public string MortgageInsuranceRenewalOptionCode { get; set; }

        /// <summary>
        /// 373 Date
        /// Date expressed as YYYYMMDD
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Emits the segment id and then twelve elements in element order. A null property still
        /// takes its slot, so the elements after it keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base class prepares the arguments before the values are added. WriteToBuffer
            // then sends everything added after this call as one segment.
            base.Write(w);
            w.Values.Add("MIR");
            w.Values.Add(MortgageInsuranceApplicationType);
            w.Values.Add(UnderwritingDecisionCode);
            w.Values.Add(MortgageInsuranceCertificateTypeCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Percent);
            w.Values.Add(Amount);
            // The composite is flattened into one element, joined by the composite terminator from
            // the active delimiters rather than a fixed character.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(Quantity);
            w.Values.Add(Percent1);
            w.Values.Add(Percent2);
            w.Values.Add(MortgageInsuranceRenewalOptionCode);
            w.Values.Add(Date);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Position 0 is the first data element after the segment id. Positions past 11 are
        /// ignored. If the segment has fewer elements, the later properties keep whatever they held
        /// before Load.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.MortgageInsuranceApplicationType = GetValue(element);
                        break;
                    case 1:
                        this.UnderwritingDecisionCode = GetValue(element);
                        break;
                    case 2:
                        this.MortgageInsuranceCertificateTypeCode = GetValue(element);
                        break;
                    case 3:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 4:
                        this.Percent = GetValue(element);
                        break;
                    case 5:
                        this.Amount = GetValue(element);
                        break;
                    case 6:
                        // Position 6 is a composite, so it is loaded into the existing object
                        // instead of being read as plain text. This segment is passed to Init as
                        // its owner.
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 7:
                        this.Quantity = GetValue(element);
                        break;
                    case 8:
                        this.Percent1 = GetValue(element);
                        break;
                    case 9:
                        this.Percent2 = GetValue(element);
                        break;
                    case 10:
                        this.MortgageInsuranceRenewalOptionCode = GetValue(element);
                        break;
                    case 11:
                        this.Date = GetValue(element);
                        break;
                }
            }
        }
    }
}
