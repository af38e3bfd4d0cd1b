using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To show from a provider or supplier of a service is eligible to receive a referral, as definitive by guidelines for the service
    /// </summary>
    public class OPS : DocumentSegment
    {
        /// <summary>
        /// The composite is created up front because Write and Load both call methods on it without
        /// any null check.
        /// </summary>
        public OPS()
        {
            this.Name = "OPS";

            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        /// <summary>
        /// Code qualifying the identification code
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }

        /// <summary>
        /// Eligibility/benefit diagnosis or procedure identification code
        /// </summary>
        public string IdentificationCode { get; set; }

        /// <summary>
        /// Code indicating a Yes or No condition or response
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Code specifying the health service institutional setting, or reporting or benefit payment program for which the benefit is covered
        /// </summary>
        public string InstructionalSettingCode { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        /// <summary>
        /// Numeric value of quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// The composite sits at element position 5, between the setting code and the quantity,
        /// which matches Load's indexes 4 and 5.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.InstructionalSettingCode);
            // The composite's parts are joined with the interchange's composite separator into one
            // element.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.IdentificationCodeQualifier = this.GetValue(e);
                        break;
                    case 1:
                        this.IdentificationCode = this.GetValue(e);
                        break;
                    case 2:
                        this.YesNoConditionOrResponseCode = this.GetValue(e);
                        break;
                    case 3:
                        this.InstructionalSettingCode = this.GetValue(e);
                        break;
                    case 4:
                        // The composite is filled from the raw element so its parts stay separate.
                        this.CompositeUnitOfMeasure.Init(e, this);
                        break;
                    case 5:
                        this.Quantity = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
