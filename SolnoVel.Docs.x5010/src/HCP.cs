namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// &lt;b>Transaction Set:&lt;/b> 278 Health Care Services Review Information
    /// &lt;br />&lt;b>Functional Group:&lt;/b> HS Health Care Services Review (Request For Review And Response)
    /// &lt;br />&lt;b>Section:&lt;/b> Detail
    /// &lt;br />&lt;b>Position:&lt;/b> 110
    /// &lt;br />&lt;b>Loop:&lt;/b> N/A 
    /// &lt;br />&lt;b>Max Use:&lt;/b> 1 
    /// &lt;br />&lt;b>Purpose:&lt;/b> To specify pricing information and if applicable, reject reason or policy compliance codes
    /// &lt;br />&lt;b>Syntax Notes:&lt;/b> 
    ///&lt;br />&lt;br />
    /// &lt;b>Notes:&lt;/b> 
    /// </summary>
    /// <remarks>Transaction Sets, Functional Groups, and Data Segments are cataloged using Accredited Standards Committee document: X214.  This represents a customer extendable option available to entities within the transaction process.</remarks>
    public class HCP : DocumentSegment
    {
        /// <summary>
        /// Initializes a new instance of the HCP class.
        /// </summary>
        public HCP() 
        {
   			// The segment ID is also written as the literal "HCP" in Write. Name is not read
   			// there, so the two must be kept equal by hand.
   			this.Name = "HCP";
   
        }
          /// <summary>
          ///DE143 Data Element Name: Pricing Methodology
          ///Type: Identifier
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 0
          ///Max Length: 1
          ///</summary> 
		  public string PricingMethodology
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE144 Data Element Name: Monetary Amount
          ///Type: Numeric
          ///Usage: Conditional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 18
          ///</summary> 
		  public string MonetaryAmount1
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE144 Data Element Name: Monetary Amount
          ///Type: Numeric
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 18
          ///</summary> 
		  public string MonetaryAmount2
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE128 Data Element Name: Reference Identification
          ///Type: AlphaNumeric
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 50
          ///</summary> 
		  public string ReferenceIdentification1
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE782 Data Element Name: Rate
          ///Type: Decimal
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 9
          ///</summary> 
		  public string Rate
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE128 Data Element Name: Reference Identification
          ///Type: AlphaNumeric
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 50
          ///</summary> 
		  public string ReferenceIdentification2
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE782 Data Element Name: Monetary Amount
          ///Type: Numeric
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 18
          ///</summary> 
		  public string MonetaryAmount3
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE234 Data Element Name: Product/Service ID
          ///Type: AlphaNumeric
          ///Usage: Conditional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 48
          ///</summary> 
		  public string ProductServiceID1
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE235 Data Element Name: Product/Service ID Qualifier
          ///Type: Identifier
          ///Usage: Conditional
          ///Notes:  
          ///Min Length: 2
          ///Max Length: 2
          ///</summary> 
		  public string ProductServiceIDQualifier
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE234 Data Element Name: Product/Service ID
          ///Type: AlphaNumeric
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 48
          ///</summary> 
		  public string ProductServiceID2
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
          ///DE657 Data Element Name: Quantity
          ///Type: Decimal
          ///Usage: Conditional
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
          ///DE1322 Data Element Name: Reject Reason Code
          ///Type: Identifier
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 2
          ///Max Length: 2
          ///</summary> 
		  public string RejectReasonCode
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE1323 Data Element Name: Policy Compliance Code
          ///Type: Identifier
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 1
          ///</summary> 
		  public string PolicyComplianceCode
		  {
		  		get;
		  		set;
		  } 
          /// <summary>
          ///DE1529 Data Element Name: Exception Code
          ///Type: Identifier
          ///Usage: Optional
          ///Notes:  
          ///Min Length: 1
          ///Max Length: 1
          ///</summary> 
		  public string ExceptionCode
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
			// The order is base call, tag, fifteen elements, then WriteToBuffer. Moving or
			// dropping one Add shifts every later element by one position.
			base.Write(w);

			// No property is set in the constructor. Any element never set or loaded is therefore
			// added as null.
			w.Values.Add("HCP");
            // The Adds follow element order HCP01 through HCP15 and must line up with the cases in
            // Load. For example, Rate is the fifth value after the tag and case 4 when loading.
            w.Values.Add(PricingMethodology);
            // Amounts, rate and quantity are strings and are written exactly as held. No numeric
            // formatting is applied, so "125.5" stays "125.5".
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(Rate);
            w.Values.Add(ReferenceIdentification2);
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID2);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Quantity);
            w.Values.Add(RejectReasonCode);
            w.Values.Add(PolicyComplianceCode);
            w.Values.Add(ExceptionCode);
				
			// This runs only after all fifteen elements are in w.Values.
			base.WriteToBuffer(w);
        }

        /// <summary>
        /// Loads the values of the light weight segment into the data segment.
        /// </summary>
        /// <param name="segment">The light weight segment containing the value to load.</param>
        public override void Load (LightWeightSegment segment) 
        {
            // The index i is the element position, 0 for HCP01. A segment with fewer than fifteen
            // elements leaves the later properties as they were, and elements past index 14 reach
            // no case and are dropped. Nothing is reset first, so reloading an instance keeps old
            // values wherever the new segment is shorter.
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                LightWeightElement LightWeightElement = segment.Elements[i];

                switch (i) 
                {
                    // Each element goes straight to GetValue without the Composite check used in
                    // HI. Whatever GetValue returns for a composite at one of these positions is
                    // stored as it is.
                    case 0:
						this.PricingMethodology = GetValue(LightWeightElement);
                        break;
                    case 1:
						this.MonetaryAmount1 = GetValue(LightWeightElement);
                        break;
                    case 2:
						this.MonetaryAmount2 = GetValue(LightWeightElement);
                        break;
                    case 3:
						this.ReferenceIdentification1 = GetValue(LightWeightElement);
                        break;
                    case 4:
						this.Rate = GetValue(LightWeightElement);
                        break;
                    case 5:
						this.ReferenceIdentification2 = GetValue(LightWeightElement);
                        break;
                    case 6:
						this.MonetaryAmount3 = GetValue(LightWeightElement);
                        break;
                    case 7:
						// The qualifier sits between the two Product/Service ID elements:
						// ProductServiceID1 is index 7, the qualifier is index 8 and
						// ProductServiceID2 is index 9. Write uses the same order.
						this.ProductServiceID1 = GetValue(LightWeightElement);
                        break;
                    case 8:
						this.ProductServiceIDQualifier = GetValue(LightWeightElement);
                        break;
                    case 9:
						this.ProductServiceID2 = GetValue(LightWeightElement);
                        break;
                    case 10:
						this.UnitOrBasisForMeasurementCode = GetValue(LightWeightElement);
                        break;
                    case 11:
						this.Quantity = GetValue(LightWeightElement);
                        break;
                    case 12:
						this.RejectReasonCode = GetValue(LightWeightElement);
                        break;
                    case 13:
						this.PolicyComplianceCode = GetValue(LightWeightElement);
                        break;
                    case 14:
						this.ExceptionCode = GetValue(LightWeightElement);
                        break;
                }
            }
        }
    }
}
