namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// &lt;b>Transaction Set:&lt;/b> 278 Health Care Services Review Information
    /// &lt;br />&lt;b>Functional Group:&lt;/b> HS Health Care Services Review (Request For Review And Response)
    /// &lt;br />&lt;b>Section:&lt;/b> Detail
    /// &lt;br />&lt;b>Position:&lt;/b> 140
    /// &lt;br />&lt;b>Loop:&lt;/b> N/A 
    /// &lt;br />&lt;b>Max Use:&lt;/b> 1 
    /// &lt;br />&lt;b>Purpose:&lt;/b> To designate the limit of services and the length of treatment
    /// &lt;br />&lt;b>Syntax Notes:&lt;/b> 
    ///&lt;br />&lt;br />
    /// &lt;b>Notes:&lt;/b> 
    /// </summary>
    /// <remarks>Transaction Sets, Functional Groups, and Data Segments are cataloged using Accredited Standards Committee document: X214.  This represents a customer extendable option available to entities within the transaction process.</remarks>
    public class HSD : DocumentSegment
    {
        /// <summary>
        /// Initializes a new instance of the HSD class.
        /// </summary>
        public HSD() 
        {
   			// The segment ID is also written as the literal "HSD" in Write. Name is not read
   			// there, so the two must be kept equal by hand.
   			this.Name = "HSD";
   
        }
          /// <summary>
          ///DE673 Data Element Name: Quantity Qualifier
          ///Type: Identifier
          ///Usage: Required
          ///Notes:  
          ///Min Length: 2
          ///Max Length: 2
          ///</summary> 
		  public string QuantityQualifier
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE657 Data Element Name: Quantity
          ///Type: Decimal
          ///Usage: Required
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 15
          ///</summary> 
		  public string Quantity
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE355 Data Element Name: Unit or Basis for Measurement Code
          ///Type: Identifier
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 2
          ///</summary> 
		  public string UnitOrBasisForMeasurementCode
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE567 Data Element Name: Sample Selection Modulus
          ///Type: Numeric
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 9
          ///</summary> 
		  public string SampleSelectionModulus
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE959 Data Element Name: Time Period Qualifier
          ///Type: Identifier
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 2
          ///</summary> 
		  public string TimePeriodQualifier
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE960 Data Element Name: Number of Periods
          ///Type: Numeric
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 9
          ///</summary> 
		  public string NumberOfPeriods
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE1013 Data Element Name: Ship/Delivery or Calendar Pattern Code
          ///Type: Identifier
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 1
          ///</summary> 
		  public string ShipDeliveryOrCalendarPatternCode
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE1014 Data Element Name: Ship/Delivery Pattern Time Code
          ///Type: Identifier
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 1
          ///</summary> 
		  public string ShipDeliveryPatternTimeCode
		  {
		  		get;
		  		set;
		  } 

        /// <summary>
        /// Writes this segment to the values collection of the arguments.
        /// </summary>
        /// <param name="w">An object use for structuring segment writes.</param>
        public override void Write (WriteArguments w) 
        {
			// The order is base call, tag, eight elements, then WriteToBuffer, so w.Values holds
			// the segment in element order.
			base.Write(w);

			// No property is set in the constructor. Each one is added as held, so an element
			// never set or loaded goes out as null.
			w.Values.Add("HSD");
            // QuantityQualifier and Quantity are documented as required, but nothing here checks
            // that they are present before writing.
            w.Values.Add(QuantityQualifier);
            w.Values.Add(Quantity);
            // The order HSD01 through HSD08 here must match the cases in Load.
            // UnitOrBasisForMeasurementCode is the third value after the tag and case 2 when
            // loading.
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(SampleSelectionModulus);
            w.Values.Add(TimePeriodQualifier);
            w.Values.Add(NumberOfPeriods);
            w.Values.Add(ShipDeliveryOrCalendarPatternCode);
            w.Values.Add(ShipDeliveryPatternTimeCode);
				
			// This runs only after all eight elements are in w.Values.
			base.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the values of the light weight segment into the data segment.
        /// </summary>
        /// <param name="segment">The light weight segment containing the value to load.</param>
        public override void Load (LightWeightSegment segment) 
        {
            // The index i is the element position, 0 for HSD01. Missing trailing elements leave
            // their properties unchanged, and elements past index 7 reach no case and are dropped.
            // Nothing is reset before loading.
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                LightWeightElement LightWeightElement = segment.Elements[i];

                switch (i) 
                {
                    // Elements are read without a Composite check, so each position takes whatever
                    // GetValue returns for it.
                    case 0:
						this.QuantityQualifier = GetValue(LightWeightElement);
                        break;
                    case 1:
						this.Quantity = GetValue(LightWeightElement);
                        break;
                    case 2:
						this.UnitOrBasisForMeasurementCode = GetValue(LightWeightElement);
                        break;
                    case 3:
						this.SampleSelectionModulus = GetValue(LightWeightElement);
                        break;
                    case 4:
						this.TimePeriodQualifier = GetValue(LightWeightElement);
                        break;
                    case 5:
						// NumberOfPeriods is stored as text. Nothing here ties it to
						// TimePeriodQualifier or checks that it is numeric.
						this.NumberOfPeriods = GetValue(LightWeightElement);
                        break;
                    case 6:
						this.ShipDeliveryOrCalendarPatternCode = GetValue(LightWeightElement);
                        break;
                    case 7:
						this.ShipDeliveryPatternTimeCode = GetValue(LightWeightElement);
                        break;
                }
            }
        }
    }
}
