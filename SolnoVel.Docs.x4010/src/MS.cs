namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MS holds a special service with two charges, a rate qualifier and an assigned
    /// number. Write and Load must keep the same six-field order.
    /// </summary>
    public class MS : DocumentSegment
    {
        public MS()
        {
            this.Name = "MS";
        }

        /// <summary>
        /// 9999 Agency Qualifier Code 
        /// Code identifying the agency assigning the code values.
        /// </summary>
        public string AgencyQualifierCode { get; set; }

        /// <summary>
        /// 492 Special Services Code
        /// Code indicating the special service.
        /// </summary>
        public string SpecialServicesCode { get; set; }

        /// <summary>
        /// 440 Charge
        /// The charge for this service.
        /// </summary>
        public string Charge { get; set; }

        /// <summary>
        /// 334 Rate Value Qualifier
        /// Code identifying the type of Rate
        /// </summary>
        public string RateValueQualifier { get; set; }

        /// <summary>
        /// 440 Charge
        /// The charge for this service.
        /// </summary>
        public string Charge1 { get; set; }

        /// <summary>
        /// 301 Assigned Number
        /// Number assigned for differentiation within a transaction set
        /// </summary>
        public string AssignedNumber { get; set; }

        /// <summary>
        /// Emits the id "MS" and then six elements. Charge and Charge1 sit on either side of the
        /// rate qualifier.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MS");
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(SpecialServicesCode);
            w.Values.Add(Charge);
            w.Values.Add(RateValueQualifier);
            w.Values.Add(Charge1);
            w.Values.Add(AssignedNumber);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 5. Extra elements are ignored, and absent trailing elements leave
        /// their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.AgencyQualifierCode = GetValue(element);
                        break;
                    case 1:
                        this.SpecialServicesCode = GetValue(element);
                        break;
                    case 2:
                        this.Charge = GetValue(element);
                        break;
                    case 3:
                        this.RateValueQualifier = GetValue(element);
                        break;
                    case 4:
                        this.Charge1 = GetValue(element);
                        break;
                    case 5:
                        this.AssignedNumber = GetValue(element);
                        break;
                }
            }
        }
    }
}
