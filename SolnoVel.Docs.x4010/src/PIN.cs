namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PIN Previous Incident (X12 004010).
    /// To identify details of previous insurance losses.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PIN : DocumentSegment
    {
        public PIN()
        {
            base.Name = "PIN";
        }

        /// <summary>Assigned Number (PIN01)</summary>
        public string AssignedNumber { get; set; }
        /// <summary>Yes/No Condition or Response Code (PIN02)</summary>
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>Reference Identification (PIN03)</summary>
        public string ReferenceIdentification { get; set; }
        /// <summary>Name (PIN04)</summary>
        public string Name1 { get; set; }
        /// <summary>Date Time Period Format Qualifier (PIN05)</summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        /// <summary>Date Time Period (PIN06)</summary>
        public string DateTimePeriod { get; set; }
        /// <summary>Industry Code (PIN07)</summary>
        public string IndustryCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PIN");
            w.Values.Add(this.AssignedNumber);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Name1);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.IndustryCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.AssignedNumber = GetValue(element);
                        break;
                    case 1:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 2:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 3:
                        this.Name1 = GetValue(element);
                        break;
                    case 4:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 5:
                        this.DateTimePeriod = GetValue(element);
                        break;
                    case 6:
                        this.IndustryCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
