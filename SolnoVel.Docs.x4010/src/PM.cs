namespace SolnoVel.Docs.x4010;

/// <summary>
/// One PM segment of payment routing details: the institution number, the account, two yes or no
/// codes and two qualifiers.
/// </summary>
public class PM : DocumentSegment
{
	public PM() : base()
    {
        Name = "PM";
    }

	/// <summary>
	/// 1005   DFI Identification Number
	///    Code identifying the Depository Financial Institution to which the payment information is to be
	///    sent.
	/// </summary>
	public string DFIIdentificationNumber { get; set; }  // id

	/// <summary>
	/// 1006   Account Number
	///    Bank account number or loan account number to which the payment information is to be sent.
	/// </summary>
	public string AccountNumber { get; set; }

	/// <summary>
	/// 1049   Yes/No Condition or Response Code
	///    Code indicating a Yes or No condition or response
	/// </summary>
	public string YesNoConditionOrResponseCode { get; set; }  // id

	/// <summary>
	/// 1049   Yes/No Condition or Response Code
	///    Code indicating a Yes or No condition or response
	/// </summary>
	public string YesNoConditionOrResponseCode1 { get; set; }  // id

	/// <summary>
	/// 1046   Account Number Qualifier
	///    Code specifying the meaning of the Bank Account Number element
	/// </summary>
	public string AccountNumberQualifier { get; set; }  // id

	/// <summary>
	/// 1047   DFI ID Number Qualifier
	///    Code identifying the type of DFI identification number
	/// </summary>
	public string DFIIDNumberQualifier { get; set; }  // id

	/// <summary>
	/// The two yes or no codes are told apart only by their order, so swapping these lines would
	/// swap their meaning in the output.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	w.Values.Add("PM");
		w.Values.Add(DFIIdentificationNumber);
		w.Values.Add(AccountNumber);
		w.Values.Add(YesNoConditionOrResponseCode);
		w.Values.Add(YesNoConditionOrResponseCode1);
		w.Values.Add(AccountNumberQualifier);
		w.Values.Add(DFIIDNumberQualifier);

        WriteToBuffer(w);
    }

	/// <summary>
	/// Reads each present element into the property for its position. A property whose element is
	/// absent keeps its earlier value, which may be null.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPM.DFIIdentificationNumber:
					DFIIdentificationNumber = GetValue(element);
					break;
				case (int)EPM.AccountNumber:
					AccountNumber = GetValue(element);
					break;
				case (int)EPM.YesNoConditionOrResponseCode:
					YesNoConditionOrResponseCode = GetValue(element);
					break;
				case (int)EPM.YesNoConditionOrResponseCode1:
					YesNoConditionOrResponseCode1 = GetValue(element);
					break;
				case (int)EPM.AccountNumberQualifier:
					AccountNumberQualifier = GetValue(element);
					break;
				case (int)EPM.DFIIDNumberQualifier:
					DFIIDNumberQualifier = GetValue(element);
					break;
				default:
					break;
			}
		}
    }
}
