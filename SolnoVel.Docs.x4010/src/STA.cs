using System.Text;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged STA with eight elements; the third is a composite unit of measure.
    /// </summary>
    public class STA : DocumentSegment
    {
        public STA() 
        {
            this.Name = "STA";
			// Created here so Write and Load can call the composite without a null check;
			// assigning null to the property later would make both throw.
			this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        /// <summary>
        /// Code specifying the measure being reported on (Example: "PRF" - Performance Factor; "OBC" - Ontime Carrier's Fault; "MTM" - Ontime Mutual Fault; "OBL" - Ontime Log Damage; "OBM" - Ontime Message Damage; "OBO" - Ontime Other Fault; "OBR" - Ontime Requestor's Fault; "OBS" - Ontime Non-Railroad Fault) 
        /// </summary>	
        public string StatisticCode
        {
            get;set;
        }
        /// <summary>
        /// Numeric value of measured value
        /// </summary>	
        public string MeasurementValue
        {
            get;set;
        }
		public CompositeUnitOfMeasure CompositeUnitOfMeasure
		{
			get; set;
		}
        /// <summary>
        /// Code qualifying the measurement value 
        /// </summary>	
        public string MeasurementQualifier
        {
            get;set;
        }
        /// <summary>
        /// Code specifying a measurement value by its position in a series of values 
        /// </summary>	
        public string MeasurementReferenceIDCode
        {
            get;set;
        }
        /// <summary>
        /// Value of the minimum of a range
        /// </summary>	
        public string RangeMinimum
        {
            get;set;
        }
        /// <summary>
        /// Value of the maximum of a range
        /// </summary>	
        public string RangeMaximum
        {
            get;set;
        }
        /// <summary>
        /// Code indicating the significance of the value based on an entity's workload and production standards 
        /// </summary>	
        public string MeasurementSignificanceCode
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then eight values; the composite is flattened into one value at position
		/// 2.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("STA");
            w.Values.Add(this.StatisticCode);
            w.Values.Add(this.MeasurementValue);
            // The composite's parts are joined with the composite separator from the delimiters,
            // not the element separator.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.MeasurementQualifier);
            w.Values.Add(this.MeasurementReferenceIDCode);
            w.Values.Add(this.RangeMinimum);
            w.Values.Add(this.RangeMaximum);
            w.Values.Add(this.MeasurementSignificanceCode);


            // Runs after MeasurementSignificanceCode, the last element.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Position 2 is handed to the composite's Init; the others are read with GetValue.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				switch(i)
				{
					case 0:
                        this.StatisticCode = base.GetValue(element);
						break;
					case 1:
                        this.MeasurementValue = base.GetValue(element);
						break;
					case 2:
						// Passes this segment along with the element.
						this.CompositeUnitOfMeasure.Init(element, this);
						break;
					case 3:
                        this.MeasurementQualifier = base.GetValue(element);
						break;
					case 4:
                        this.MeasurementReferenceIDCode = base.GetValue(element);
						break;
					case 5:
                        this.RangeMinimum = base.GetValue(element);
						break;
					case 6:
                        this.RangeMaximum = base.GetValue(element);
						break;
					case 7:
                        this.MeasurementSignificanceCode = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
