using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Shipment Rating Level Code
	/// </summary>
	public class SL1 : DocumentSegment
	{
		/// <summary>
		/// The constructor only sets the tag. The nine element properties start as null.
		/// </summary>
		public SL1()
		{
			base.Name = "SL1";
		}

		/// <summary>
		/// Service Level Code
		/// Code indicating the service level for rating purposes.
		/// </summary>
		public string ServiceLevelCode{get;set;}
		/// <summary>
		/// Tariff or Exception Number
		/// Number of the tariff or exception involved in determining the rate.
		/// </summary>
		public string TariffNumber{get;set;}
		/// <summary>
		/// Railroad Standard Classification Code (RSC)
		/// Code identifying the commodity class for rating purposes.
		/// </summary>
		public string CommodityCode{get;set;}
		/// <summary>
		/// Scale
		/// Railroad Standard Code acknowledging who is responsible for scale of shipment.
		/// </summary>
		public string Scale{get;set;}
		/// <summary>
		/// Date
		/// Date: YYMMDD
		/// date of issue; minimum year accepted will begin with 19, not 18; null values ('00') allowed.
		/// </summary>
		public string Date{get;set;}
		/// <summary>
		/// Service Level Code
		/// Code indicating the service level for rating purposes.
		/// </summary>
		public string ServiceLevelCode1{get;set;}
		/// <summary>
		/// Shipment Method of Payment
		/// Code specifying the method or conditions of payment for the freight charges represented by a bill of lading
		/// </summary>
		public string ShipmentMethodOfPayment{get;set;}
		/// <summary>
		/// Data Source Code
		/// Code indicating sender of the arrival information
		/// </summary>
		public string DataSourceCode{get;set;}
		/// <summary>
		/// Agreement (394 AS CHAR).  Free-form field be submitted in UPPER-CASE.
		/// Data Element 190
		/// </summary>
		public string InternationalDomesticCode{get;set;}

		/// <summary>
		/// Writes the tag and then nine elements in a fixed order. The property names are not the
		/// element meanings the order follows. For example, InternationalDomesticCode is documented
		/// as an agreement element, so the position decides what is sent, not the name.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SL1");
w.Values.Add(ServiceLevelCode);
w.Values.Add(TariffNumber);
w.Values.Add(CommodityCode);
w.Values.Add(Scale);
// Date is written as stored. No YYMMDD or century check happens here.
w.Values.Add(Date);
w.Values.Add(ServiceLevelCode1);
w.Values.Add(ShipmentMethodOfPayment);
w.Values.Add(DataSourceCode);
// The ninth element is written as is. Nothing here applies the upper-case rule from its
// description.
w.Values.Add(InternationalDomesticCode);

			// Emits the buffered values after all nine have been added.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position, from 0 to 8 after the tag. Short segments leave the trailing
		/// properties unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         ServiceLevelCode = base.GetValue(element);
                         break;
                     case 1:
                         TariffNumber = base.GetValue(element);
                         break;
                     case 2:
                         CommodityCode = base.GetValue(element);
                         break;
                     case 3:
                         Scale = base.GetValue(element);
                         break;
                     case 4:
                         Date = base.GetValue(element);
                         break;
                     case 5:
                         ServiceLevelCode1 = base.GetValue(element);
                         break;
                     case 6:
                         ShipmentMethodOfPayment = base.GetValue(element);
                         break;
                     case 7:
                         DataSourceCode = base.GetValue(element);
                         break;
                     case 8:
                         // Index 8 fills InternationalDomesticCode, whatever that element carries.
                         InternationalDomesticCode = base.GetValue(element);
                         break;
                     // Extra elements are dropped without error.
                     default:
                         break;
                 }
             }
		}
	}
}
