
/*
 * Defines fourteen segment types, each a flat record of string elements that can be filled from a
 * parsed LightWeightSegment and turned back into output. Load walks the parsed elements by
 * position and passes each through GetValue into the property whose case number matches that
 * index. Write calls the base Write first, then adds the segment tag, then every property in the
 * same positional order, and finally calls WriteToBuffer. Load and Write share nothing but the
 * properties, so the order of the Values.Add calls must match the case numbers in Load, shifted by
 * one for the tag. If it does not, a loaded segment is written back with its elements moved. No
 * value is parsed or checked: numbers, dates, weights and codes all stay as the text they were
 * loaded or set with.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Twelve elements at positions 0 to 11. Number is the last one, so Load sets it only when the
	/// parsed segment carries all twelve.
	/// </summary>
	public class G46 : DocumentSegment
	{
		/// <summary>
		/// Name is assigned here, but Write never reads it and adds its own literal tag instead.
		/// Renaming the segment means changing both places.
		/// </summary>
		public G46()
		{
			Name = "G46";
		}

		public string AllowanceOrChargeCode { get; set; }

		public string AllowanceOrChargeMethodOfHandlingCode { get; set; }

		public string AllowanceOrChargeRate { get; set; }

		public string UnitOrBasisForMeasurementCode { get; set; }

		public string Amount { get; set; }

		public string AllowanceChargePercentQualifier { get; set; }

		public string Percent { get; set; }

		public string ExceptionNumber { get; set; }

		public string OptionNumber { get; set; }

		public string Description { get; set; }

		public string PriceIdentifierCode { get; set; }

		public string Number { get; set; }

		/// <summary>
		/// base.Write runs before anything is added to w.Values. The tag comes next, then the
		/// twelve properties in Load's index order. WriteToBuffer is called last so that it sees
		/// the complete list. There is one Add per property whether or not that property was ever
		/// set.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G46");
			w.Values.Add(AllowanceOrChargeCode);
			w.Values.Add(AllowanceOrChargeMethodOfHandlingCode);
			w.Values.Add(AllowanceOrChargeRate);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(Amount);
			w.Values.Add(AllowanceChargePercentQualifier);
			w.Values.Add(Percent);
			w.Values.Add(ExceptionNumber);
			w.Values.Add(OptionNumber);
			w.Values.Add(Description);
			w.Values.Add(PriceIdentifierCode);
			w.Values.Add(Number);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Properties are not cleared before loading. Example: a segment with three elements sets
		/// AllowanceOrChargeCode, AllowanceOrChargeMethodOfHandlingCode and AllowanceOrChargeRate,
		/// while Amount through Number keep whatever they held before. Elements past index 11 match
		/// no case and are skipped without error.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Index 0 feeds AllowanceOrChargeCode, which Write places directly after the tag.
				// The case number is therefore one less than the property's position in Write's
				// list.
				switch (i)
				{
					case 0:
						AllowanceOrChargeCode = GetValue(element);
						break;
					case 1:
						AllowanceOrChargeMethodOfHandlingCode = GetValue(element);
						break;
					case 2:
						AllowanceOrChargeRate = GetValue(element);
						break;
					case 3:
						UnitOrBasisForMeasurementCode = GetValue(element);
						break;
					case 4:
						Amount = GetValue(element);
						break;
					case 5:
						AllowanceChargePercentQualifier = GetValue(element);
						break;
					case 6:
						Percent = GetValue(element);
						break;
					case 7:
						ExceptionNumber = GetValue(element);
						break;
					case 8:
						OptionNumber = GetValue(element);
						break;
					case 9:
						Description = GetValue(element);
						break;
					case 10:
						PriceIdentifierCode = GetValue(element);
						break;
					case 11:
						Number = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Two elements: Date at position 0 and StatementNumber at position 1.
	/// </summary>
	public class G47 : DocumentSegment
	{
		public G47()
		{
			Name = "G47";
		}

		public string Date { get; set; }

		public string StatementNumber { get; set; }

		/// <summary>
		/// Adds three values: the tag, Date and StatementNumber, in that order.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G47");
			w.Values.Add(Date);
			w.Values.Add(StatementNumber);
			WriteToBuffer(w);
		}

		/// <summary>
		/// A one-element segment sets only Date, and StatementNumber keeps its earlier value. Any
		/// element from index 2 on is ignored.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						Date = GetValue(element);
						break;
					case 1:
						StatementNumber = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Nine elements holding three separate dates. Date, Date1 and Date2 are told apart only by
	/// their positions, 1, 3 and 8, so a maintainer must not reorder them.
	/// </summary>
	public class G48 : DocumentSegment
	{
		public G48()
		{
			Name = "G48";
		}

		public string InvoiceNumber { get; set; }

		public string Date { get; set; }

		public string StoreNumber { get; set; }

		public string Date1 { get; set; }

		public string PurchaseOrderNumber { get; set; }

		public string VendorOrderNumber { get; set; }

		public string ReferenceIdentificationQualifier { get; set; }

		public string ReferenceIdentification { get; set; }

		public string Date2 { get; set; }

		/// <summary>
		/// The nine Adds after the tag must stay in the same order as cases 0 to 8 in Load. For
		/// example, Date2 is added last and is read from index 8.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G48");
			w.Values.Add(InvoiceNumber);
			w.Values.Add(Date);
			w.Values.Add(StoreNumber);
			w.Values.Add(Date1);
			w.Values.Add(PurchaseOrderNumber);
			w.Values.Add(VendorOrderNumber);
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(Date2);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Reloading an instance with a shorter segment leaves the trailing properties unchanged.
		/// Example: six elements fill InvoiceNumber through VendorOrderNumber, and the two
		/// reference properties and Date2 keep their old values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						InvoiceNumber = GetValue(element);
						break;
					case 1:
						Date = GetValue(element);
						break;
					case 2:
						StoreNumber = GetValue(element);
						break;
					case 3:
						Date1 = GetValue(element);
						break;
					case 4:
						PurchaseOrderNumber = GetValue(element);
						break;
					case 5:
						VendorOrderNumber = GetValue(element);
						break;
					case 6:
						ReferenceIdentificationQualifier = GetValue(element);
						break;
					case 7:
						ReferenceIdentification = GetValue(element);
						break;
					case 8:
						Date2 = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Three amount elements that differ only by position: Amount at 0, Amount1 at 1 and Amount2 at
	/// 2.
	/// </summary>
	public class G49 : DocumentSegment
	{
		public G49()
		{
			Name = "G49";
		}

		public string Amount { get; set; }

		public string Amount1 { get; set; }

		public string Amount2 { get; set; }

		/// <summary>
		/// Writes the tag and then Amount, Amount1 and Amount2. Swapping any two Adds would swap
		/// those values on a round trip.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G49");
			w.Values.Add(Amount);
			w.Values.Add(Amount1);
			w.Values.Add(Amount2);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Indices 0 to 2 are mapped. A segment with more elements drops the extras, and one with
		/// fewer leaves the later amounts as they were.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						Amount = GetValue(element);
						break;
					case 1:
						Amount1 = GetValue(element);
						break;
					case 2:
						Amount2 = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Seventeen elements at positions 0 to 16. Each qualifier or code property sits right after
	/// the value property it is written next to, for example Weight at 4 and WeightQualifier at 5.
	/// Date at 3 and Date1 at 16 are separate elements.
	/// </summary>
	public class G5 : DocumentSegment
	{
		public G5()
		{
			Name = "G5";
		}

		public string EquipmentInitial { get; set; }

		public string EquipmentNumber { get; set; }

		public string WaybillNumber { get; set; }

		public string Date { get; set; }

		public string Weight { get; set; }

		public string WeightQualifier { get; set; }

		public string TareWeight { get; set; }

		public string TareQualifierCode { get; set; }

		public string WeightAllowance { get; set; }

		public string WeightAllowanceTypeCode { get; set; }

		public string FreightRate { get; set; }

		public string RateValueQualifier { get; set; }

		public string InterchangeTrainIdentification { get; set; }

		public string CommodityCode { get; set; }

		public string ReferenceIdentificationQualifier { get; set; }

		public string ReferenceIdentification { get; set; }

		public string Date1 { get; set; }

		/// <summary>
		/// Seventeen Adds follow the tag, in the same order as Load's cases. Inserting a new
		/// property anywhere except the end shifts every later element and breaks reloading of
		/// earlier output.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G5");
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			w.Values.Add(WaybillNumber);
			w.Values.Add(Date);
			w.Values.Add(Weight);
			w.Values.Add(WeightQualifier);
			w.Values.Add(TareWeight);
			w.Values.Add(TareQualifierCode);
			w.Values.Add(WeightAllowance);
			w.Values.Add(WeightAllowanceTypeCode);
			w.Values.Add(FreightRate);
			w.Values.Add(RateValueQualifier);
			w.Values.Add(InterchangeTrainIdentification);
			w.Values.Add(CommodityCode);
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(Date1);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Example: a five-element segment sets EquipmentInitial, EquipmentNumber, WaybillNumber,
		/// Date and Weight. The twelve properties from WeightQualifier to Date1 are left untouched.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						EquipmentInitial = GetValue(element);
						break;
					case 1:
						EquipmentNumber = GetValue(element);
						break;
					case 2:
						WaybillNumber = GetValue(element);
						break;
					case 3:
						Date = GetValue(element);
						break;
					case 4:
						Weight = GetValue(element);
						break;
					case 5:
						WeightQualifier = GetValue(element);
						break;
					case 6:
						TareWeight = GetValue(element);
						break;
					case 7:
						TareQualifierCode = GetValue(element);
						break;
					case 8:
						WeightAllowance = GetValue(element);
						break;
					case 9:
						WeightAllowanceTypeCode = GetValue(element);
						break;
					case 10:
						FreightRate = GetValue(element);
						break;
					case 11:
						RateValueQualifier = GetValue(element);
						break;
					case 12:
						InterchangeTrainIdentification = GetValue(element);
						break;
					case 13:
						CommodityCode = GetValue(element);
						break;
					case 14:
						ReferenceIdentificationQualifier = GetValue(element);
						break;
					case 15:
						ReferenceIdentification = GetValue(element);
						break;
					case 16:
						Date1 = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Seven elements, with Date at position 1 and PurchaseOrderNumber at position 2.
	/// </summary>
	public class G50 : DocumentSegment
	{
		public G50()
		{
			Name = "G50";
		}

		public string OrderStatusCode { get; set; }

		public string Date { get; set; }

		public string PurchaseOrderNumber { get; set; }

		public string TaxExemptCode { get; set; }

		public string MasterReferenceLinkNumber { get; set; }

		public string LinkSequenceNumber { get; set; }

		public string PurchaseOrderTypeCode { get; set; }

		/// <summary>
		/// The tag goes first, then the seven properties in the order of Load's cases 0 to 6.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G50");
			w.Values.Add(OrderStatusCode);
			w.Values.Add(Date);
			w.Values.Add(PurchaseOrderNumber);
			w.Values.Add(TaxExemptCode);
			w.Values.Add(MasterReferenceLinkNumber);
			w.Values.Add(LinkSequenceNumber);
			w.Values.Add(PurchaseOrderTypeCode);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Elements beyond index 6 have no case and are discarded. Missing trailing elements leave
		/// their properties unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						OrderStatusCode = GetValue(element);
						break;
					case 1:
						Date = GetValue(element);
						break;
					case 2:
						PurchaseOrderNumber = GetValue(element);
						break;
					case 3:
						TaxExemptCode = GetValue(element);
						break;
					case 4:
						MasterReferenceLinkNumber = GetValue(element);
						break;
					case 5:
						LinkSequenceNumber = GetValue(element);
						break;
					case 6:
						PurchaseOrderTypeCode = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Eight elements. There are two quantity and unit pairs: QuantityFree with
	/// UnitOrBasisForMeasurementCode at positions 0 and 1, and QuantityMustPurchase with
	/// UnitOrBasisForMeasurementCode1 at positions 2 and 3.
	/// </summary>
	public class G51 : DocumentSegment
	{
		public G51()
		{
			Name = "G51";
		}

		public string QuantityFree { get; set; }

		public string UnitOrBasisForMeasurementCode { get; set; }

		public string QuantityMustPurchase { get; set; }

		public string UnitOrBasisForMeasurementCode1 { get; set; }

		public string UPCCaseCode { get; set; }

		public string UPCEANConsumerPackageCode { get; set; }

		public string ProductServiceIDQualifier { get; set; }

		public string ProductServiceID { get; set; }

		/// <summary>
		/// The two unit codes are separated only by order. UnitOrBasisForMeasurementCode is added
		/// second and UnitOrBasisForMeasurementCode1 fourth, matching Load's cases 1 and 3.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G51");
			w.Values.Add(QuantityFree);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(QuantityMustPurchase);
			w.Values.Add(UnitOrBasisForMeasurementCode1);
			w.Values.Add(UPCCaseCode);
			w.Values.Add(UPCEANConsumerPackageCode);
			w.Values.Add(ProductServiceIDQualifier);
			w.Values.Add(ProductServiceID);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Each index from 0 to 7 fills one property. Later indices are ignored, and earlier values
		/// survive when the segment is short.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						QuantityFree = GetValue(element);
						break;
					case 1:
						UnitOrBasisForMeasurementCode = GetValue(element);
						break;
					case 2:
						QuantityMustPurchase = GetValue(element);
						break;
					case 3:
						UnitOrBasisForMeasurementCode1 = GetValue(element);
						break;
					case 4:
						UPCCaseCode = GetValue(element);
						break;
					case 5:
						UPCEANConsumerPackageCode = GetValue(element);
						break;
					case 6:
						ProductServiceIDQualifier = GetValue(element);
						break;
					case 7:
						ProductServiceID = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// A single element, MaintenanceTypeCode, at position 0.
	/// </summary>
	public class G53 : DocumentSegment
	{
		public G53()
		{
			Name = "G53";
		}

		public string MaintenanceTypeCode { get; set; }

		/// <summary>
		/// Writes just two values: the tag and MaintenanceTypeCode.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G53");
			w.Values.Add(MaintenanceTypeCode);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Only index 0 has a case, so every element after the first is read past and dropped. An
		/// empty segment leaves MaintenanceTypeCode unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						MaintenanceTypeCode = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Six elements, from Quantity at position 0 to FreeformDescription at position 5.
	/// </summary>
	public class G54 : DocumentSegment
	{
		public G54()
		{
			Name = "G54";
		}

		public string Quantity { get; set; }

		public string UnitOrBasisForMeasurementCode { get; set; }

		public string UPCCaseCode { get; set; }

		public string ProductServiceIDQualifier { get; set; }

		public string ProductServiceID { get; set; }

		public string FreeformDescription { get; set; }

		/// <summary>
		/// The tag comes first, then the six properties in Load's order.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G54");
			w.Values.Add(Quantity);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(UPCCaseCode);
			w.Values.Add(ProductServiceIDQualifier);
			w.Values.Add(ProductServiceID);
			w.Values.Add(FreeformDescription);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Example: a two-element segment sets Quantity and UnitOrBasisForMeasurementCode only.
		/// UPCCaseCode through FreeformDescription keep their previous values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						Quantity = GetValue(element);
						break;
					case 1:
						UnitOrBasisForMeasurementCode = GetValue(element);
						break;
					case 2:
						UPCCaseCode = GetValue(element);
						break;
					case 3:
						ProductServiceIDQualifier = GetValue(element);
						break;
					case 4:
						ProductServiceID = GetValue(element);
						break;
					case 5:
						FreeformDescription = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Thirty-three elements at positions 0 to 32, the most of any segment here. The five unit
	/// codes, numbered from UnitOrBasisForMeasurementCode to UnitOrBasisForMeasurementCode4, each
	/// follow the measurement they are written after: Height, Width, Length, Volume and Size.
	/// </summary>
	public class G55 : DocumentSegment
	{
		public G55()
		{
			Name = "G55";
		}

		public string ProductServiceIDQualifier { get; set; }

		public string ProductServiceID { get; set; }

		public string ProductServiceIDQualifier1 { get; set; }

		public string ProductServiceID1 { get; set; }

		public string Height { get; set; }

		public string UnitOrBasisForMeasurementCode { get; set; }

		public string Width { get; set; }

		public string UnitOrBasisForMeasurementCode1 { get; set; }

		public string Length { get; set; }

		public string UnitOrBasisForMeasurementCode2 { get; set; }

		public string Volume { get; set; }

		public string UnitOrBasisForMeasurementCode3 { get; set; }

		public string Pack { get; set; }

		public string Size { get; set; }

		public string UnitOrBasisForMeasurementCode4 { get; set; }

		public string CashRegisterItemDescription { get; set; }

		public string CashRegisterItemDescription1 { get; set; }

		public string CouponFamilyCode { get; set; }

		public string DatedProductNumberOfDays { get; set; }

		public string DepositValue { get; set; }

		public string YesNoConditionOrResponseCode { get; set; }

		public string Color { get; set; }

		public string UnitWeight { get; set; }

		public string WeightQualifier { get; set; }

		public string WeightUnitCode { get; set; }

		public string UnitWeight1 { get; set; }

		public string WeightQualifier1 { get; set; }

		public string WeightUnitCode1 { get; set; }

		public string ProductServiceIDQualifier2 { get; set; }

		public string ProductServiceID2 { get; set; }

		public string FreeformDescription { get; set; }

		public string InnerPack { get; set; }

		public string PackagingCode { get; set; }

		/// <summary>
		/// Thirty-three Adds follow the tag. Because the numbered duplicates, such as UnitWeight
		/// and UnitWeight1 or ProductServiceID and ProductServiceID2, differ only by order, this
		/// list and Load's cases must be edited together.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G55");
			w.Values.Add(ProductServiceIDQualifier);
			w.Values.Add(ProductServiceID);
			w.Values.Add(ProductServiceIDQualifier1);
			w.Values.Add(ProductServiceID1);
			w.Values.Add(Height);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(Width);
			w.Values.Add(UnitOrBasisForMeasurementCode1);
			w.Values.Add(Length);
			w.Values.Add(UnitOrBasisForMeasurementCode2);
			w.Values.Add(Volume);
			w.Values.Add(UnitOrBasisForMeasurementCode3);
			w.Values.Add(Pack);
			w.Values.Add(Size);
			w.Values.Add(UnitOrBasisForMeasurementCode4);
			w.Values.Add(CashRegisterItemDescription);
			w.Values.Add(CashRegisterItemDescription1);
			w.Values.Add(CouponFamilyCode);
			w.Values.Add(DatedProductNumberOfDays);
			w.Values.Add(DepositValue);
			w.Values.Add(YesNoConditionOrResponseCode);
			w.Values.Add(Color);
			w.Values.Add(UnitWeight);
			w.Values.Add(WeightQualifier);
			w.Values.Add(WeightUnitCode);
			w.Values.Add(UnitWeight1);
			w.Values.Add(WeightQualifier1);
			w.Values.Add(WeightUnitCode1);
			w.Values.Add(ProductServiceIDQualifier2);
			w.Values.Add(ProductServiceID2);
			w.Values.Add(FreeformDescription);
			w.Values.Add(InnerPack);
			w.Values.Add(PackagingCode);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Example: a twenty-element segment fills ProductServiceIDQualifier through DepositValue,
		/// indices 0 to 19. YesNoConditionOrResponseCode through PackagingCode keep whatever they
		/// held. Anything past index 32 is ignored.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						ProductServiceIDQualifier = GetValue(element);
						break;
					case 1:
						ProductServiceID = GetValue(element);
						break;
					case 2:
						ProductServiceIDQualifier1 = GetValue(element);
						break;
					case 3:
						ProductServiceID1 = GetValue(element);
						break;
					case 4:
						Height = GetValue(element);
						break;
					case 5:
						UnitOrBasisForMeasurementCode = GetValue(element);
						break;
					case 6:
						Width = GetValue(element);
						break;
					case 7:
						UnitOrBasisForMeasurementCode1 = GetValue(element);
						break;
					case 8:
						Length = GetValue(element);
						break;
					case 9:
						UnitOrBasisForMeasurementCode2 = GetValue(element);
						break;
					case 10:
						Volume = GetValue(element);
						break;
					case 11:
						UnitOrBasisForMeasurementCode3 = GetValue(element);
						break;
					case 12:
						Pack = GetValue(element);
						break;
					case 13:
						Size = GetValue(element);
						break;
					case 14:
						UnitOrBasisForMeasurementCode4 = GetValue(element);
						break;
					case 15:
						CashRegisterItemDescription = GetValue(element);
						break;
					case 16:
						CashRegisterItemDescription1 = GetValue(element);
						break;
					case 17:
						CouponFamilyCode = GetValue(element);
						break;
					case 18:
						DatedProductNumberOfDays = GetValue(element);
						break;
					case 19:
						DepositValue = GetValue(element);
						break;
					case 20:
						YesNoConditionOrResponseCode = GetValue(element);
						break;
					case 21:
						Color = GetValue(element);
						break;
					case 22:
						UnitWeight = GetValue(element);
						break;
					case 23:
						WeightQualifier = GetValue(element);
						break;
					case 24:
						WeightUnitCode = GetValue(element);
						break;
					case 25:
						UnitWeight1 = GetValue(element);
						break;
					case 26:
						WeightQualifier1 = GetValue(element);
						break;
					case 27:
						WeightUnitCode1 = GetValue(element);
						break;
					case 28:
						ProductServiceIDQualifier2 = GetValue(element);
						break;
					case 29:
						ProductServiceID2 = GetValue(element);
						break;
					case 30:
						FreeformDescription = GetValue(element);
						break;
					case 31:
						InnerPack = GetValue(element);
						break;
					case 32:
						PackagingCode = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Five elements. The contact name element is held in Name1 because Name already carries the
	/// segment tag set in the constructor.
	/// </summary>
	public class G61 : DocumentSegment
	{
		public G61()
		{
			Name = "G61";
		}

		public string ContactFunctionCode { get; set; }

		public string Name1 { get; set; }

		public string CommunicationNumberQualifier { get; set; }

		public string CommunicationNumber { get; set; }

		public string ContactInquiryReference { get; set; }

		/// <summary>
		/// Name1 is added second, directly after ContactFunctionCode. Name itself is not written
		/// here, and the literal tag is used instead.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G61");
			w.Values.Add(ContactFunctionCode);
			w.Values.Add(Name1);
			w.Values.Add(CommunicationNumberQualifier);
			w.Values.Add(CommunicationNumber);
			w.Values.Add(ContactInquiryReference);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Index 1 goes to Name1, never to Name, so loading does not change the segment tag.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						ContactFunctionCode = GetValue(element);
						break;
					case 1:
						Name1 = GetValue(element);
						break;
					case 2:
						CommunicationNumberQualifier = GetValue(element);
						break;
					case 3:
						CommunicationNumber = GetValue(element);
						break;
					case 4:
						ContactInquiryReference = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Five elements: a date qualifier and date at positions 0 and 1, a time qualifier and time at
	/// 2 and 3, and TimeCode at 4.
	/// </summary>
	public class G62 : DocumentSegment
	{
		public G62()
		{
			Name = "G62";
		}

		public string DateQualifier { get; set; }

		public string Date { get; set; }

		public string TimeQualifier { get; set; }

		public string Time { get; set; }

		public string TimeCode { get; set; }

		/// <summary>
		/// Writes the tag and the five properties in the order Load reads them.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G62");
			w.Values.Add(DateQualifier);
			w.Values.Add(Date);
			w.Values.Add(TimeQualifier);
			w.Values.Add(Time);
			w.Values.Add(TimeCode);
			WriteToBuffer(w);
		}

		/// <summary>
		/// A two-element segment sets only DateQualifier and Date. The time properties stay as they
		/// were.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						DateQualifier = GetValue(element);
						break;
					case 1:
						Date = GetValue(element);
						break;
					case 2:
						TimeQualifier = GetValue(element);
						break;
					case 3:
						Time = GetValue(element);
						break;
					case 4:
						TimeCode = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Four elements, from TimePeriodQualifier at position 0 to Description at position 3.
	/// NumberOfPeriods is kept as text and is not converted to a number.
	/// </summary>
	public class G63 : DocumentSegment
	{
		public G63()
		{
			Name = "G63";
		}

		public string TimePeriodQualifier { get; set; }

		public string NumberOfPeriods { get; set; }

		public string TariffApplicationCode { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// The tag comes first, then the four properties in Load's order.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G63");
			w.Values.Add(TimePeriodQualifier);
			w.Values.Add(NumberOfPeriods);
			w.Values.Add(TariffApplicationCode);
			w.Values.Add(Description);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Indices 0 to 3 are mapped. Extra elements are dropped, and missing ones leave earlier
		/// values in place.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						TimePeriodQualifier = GetValue(element);
						break;
					case 1:
						NumberOfPeriods = GetValue(element);
						break;
					case 2:
						TariffApplicationCode = GetValue(element);
						break;
					case 3:
						Description = GetValue(element);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Seven elements, from ShipmentMethodOfPayment at position 0 to FOBPoint at position 6.
	/// FOBPointCode comes directly before FOBPoint.
	/// </summary>
	public class G66 : DocumentSegment
	{
		public G66()
		{
			Name = "G66";
		}

		public string ShipmentMethodOfPayment { get; set; }

		public string TransportationMethodTypeCode { get; set; }

		public string PalletExchangeCode { get; set; }

		public string UnitLoadOptionCode { get; set; }

		public string Routing { get; set; }

		public string FOBPointCode { get; set; }

		public string FOBPoint { get; set; }

		/// <summary>
		/// Seven Adds follow the tag. FOBPoint goes last, matching case 6 in Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("G66");
			w.Values.Add(ShipmentMethodOfPayment);
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(PalletExchangeCode);
			w.Values.Add(UnitLoadOptionCode);
			w.Values.Add(Routing);
			w.Values.Add(FOBPointCode);
			w.Values.Add(FOBPoint);
			WriteToBuffer(w);
		}

		/// <summary>
		/// Example: a four-element segment sets ShipmentMethodOfPayment through UnitLoadOptionCode.
		/// Routing, FOBPointCode and FOBPoint keep their prior values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						ShipmentMethodOfPayment = GetValue(element);
						break;
					case 1:
						TransportationMethodTypeCode = GetValue(element);
						break;
					case 2:
						PalletExchangeCode = GetValue(element);
						break;
					case 3:
						UnitLoadOptionCode = GetValue(element);
						break;
					case 4:
						Routing = GetValue(element);
						break;
					case 5:
						FOBPointCode = GetValue(element);
						break;
					case 6:
						FOBPoint = GetValue(element);
						break;
				}
			}
		}
	}
}
