using System;
using System.Text;

namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Real Estate Loan Identification
  /// </summary>
  public class RLT : DocumentSegment
  {

    /// <summary>
    /// Real Estate Loan Identification
    /// </summary>
    public RLT()
    {
      Name = "RLT"; 
      // Created here because Write calls GetString on it with no null check.
      this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
    }

    /// <summary>
    /// Reference Identification Qualifier
    /// </summary>
    public string ReferenceIdentificationQualifier { get; set; }

    /// <summary>
    /// Reference Identification
    /// </summary>
    public string ReferenceIdentification { get; set; }

    /// <summary>
    /// Reference Identification Qualifier
    /// </summary>
    public string ReferenceIdentificationQualifier1 { get; set; }

    /// <summary>
    /// Reference Identification
    /// </summary>
    public string ReferenceIdentification1 { get; set; }

    /// <summary>
    /// Real Estate Loan Type Code
    /// </summary>
    public string RealEstateLoanTypeCode { get; set; }

    /// <summary>
    /// Loan Payment Type Code
    /// </summary>
    public string LoanPaymentTypeCode { get; set; }

    /// <summary>
    /// Quantity Qualifier
    /// </summary>
    public string QuantityQualifier { get; set; }

    /// <summary>
    /// Quantity
    /// </summary>
    public string Quantity { get; set; }

    /// <summary>
    /// Unit of Measure
    /// </summary>
    public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

    /// <summary>
    /// Reference Identification Qualifier
    /// </summary>
    public string ReferenceIdentificationQualifier2 { get; set; }

    /// <summary>
    /// Reference Identification
    /// </summary>
    public string ReferenceIdentification2 { get; set; }

    /// <summary>
    /// Program Type Code
    /// </summary>
    public string ProgramTypeCode { get; set; }

    /// <summary>
    /// "RLT"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output comes before the tag.
      base.Write(w);
      w.Values.Add("RLT");
      // The three reference qualifier and ID pairs are at indexes 0 and 1, 2 and 3, and 9 and 10;
      // the third pair comes after the composite.
      w.Values.Add(this.ReferenceIdentificationQualifier);
      w.Values.Add(this.ReferenceIdentification);
      w.Values.Add(this.ReferenceIdentificationQualifier1);
      w.Values.Add(this.ReferenceIdentification1);
      w.Values.Add(this.RealEstateLoanTypeCode);
      w.Values.Add(this.LoanPaymentTypeCode);
      w.Values.Add(this.QuantityQualifier);
      w.Values.Add(this.Quantity);
      // The composite is written as one element at position 8, joined by the composite terminator.
      w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
      w.Values.Add(this.ReferenceIdentificationQualifier2);
      w.Values.Add(this.ReferenceIdentification2);
      w.Values.Add(this.ProgramTypeCode);
      // Everything must already be in Values.
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Real Estate Loan Identification
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // Trailing properties keep their earlier values when the segment is short.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Indexes above 11 are ignored.
        switch (i)
        {
        case 0:
            ReferenceIdentificationQualifier =  GetValue(element);
            break;
        case 1:
            ReferenceIdentification =  GetValue(element);
            break;
        case 2:
            ReferenceIdentificationQualifier1 =  GetValue(element);
            break;
        case 3:
            ReferenceIdentification1 =  GetValue(element);
            break;
        case 4:
            RealEstateLoanTypeCode =  GetValue(element);
            break;
        case 5:
            LoanPaymentTypeCode =  GetValue(element);
            break;
        case 6:
            QuantityQualifier =  GetValue(element);
            break;
        case 7:
            Quantity =  GetValue(element);
            break;
        case 8:
            // Init fills the existing composite from the single element at index 8.
            this.CompositeUnitOfMeasure.Init(element, this);
            break;
        case 9:
            // The index numbering continues past the composite, so the third reference pair starts
            // at 9.
            ReferenceIdentificationQualifier2 =  GetValue(element);
            break;
        case 10:
            ReferenceIdentification2 =  GetValue(element);
            break;
        case 11:
            ProgramTypeCode =  GetValue(element);
            break;
        }
    }
    }

  }

}
