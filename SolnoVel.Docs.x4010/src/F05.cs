using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 248  Allowance or Charge Total
    /// </summary>
    public class F05 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public F05()
        {
            Name = "F05";
        }

        /// <summary>D 3/04/ ID 1/1
        /// EN 249 ALLOWANCE OR CHARGE QUALIFIER
        /// Code indicating the type of allowance or charge for service, promotion, allowance, or charge
        /// </summary>
        public String ChargeAllowanceQualifier { get; set; }

        /// <summary>D 3/16/ AN 2/16
        /// EN 250 ALLOWANCE/CHARGE PROMOTION, ALLOWANCE OR CHARGE TOTAL AMOUNT
        /// Charge to be paid by the customer or credited to the customer as a result of total transportation services
        /// </summary>
        public String Amount { get; set; }

        /// <summary>D 3/01/ ID 1/1
        /// EN 478 CREDIT/DEBIT FLAG CODE
        /// Code which indicates whether an amount is a credit or a debit
        /// </summary>
        public String CreditDebitFlagCode { get; set; }

        /// <summary>
        /// Emits the tag and three elements: qualifier, amount, credit/debit flag. This order is
        /// what Load relies on.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F05");

            w.Values.Add(ChargeAllowanceQualifier);
            // Amount is stored and written as text, so no numeric formatting or rounding happens
            // here.
            w.Values.Add(Amount);
            w.Values.Add(CreditDebitFlagCode);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// A segment with fewer than three elements leaves the trailing properties unchanged.
        /// Positions beyond 2 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        ChargeAllowanceQualifier = GetValue(element);
                        break;
                    case 1:
                        Amount = GetValue(element);
                        break;
                    case 2:
                        CreditDebitFlagCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
