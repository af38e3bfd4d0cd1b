namespace SolnoVel.Docs.x4010;

// Element positions (0-based, in write order) that the Load switches of PLB, PLC, PLD, PLI, PM,
// PO1, PO3, PO4, POC, POD and PPA index by: one member per element property.

/// <summary>Element positions of the PLB segment.</summary>
public enum EPLB
{
	ReferenceIdentification,
	Date,
	AdjustmentIdentifier,
	MonetaryAmount,
	AdjustmentIdentifier1,
	MonetaryAmount1,
	AdjustmentIdentifier2,
	MonetaryAmount2,
	AdjustmentIdentifier3,
	MonetaryAmount3,
	AdjustmentIdentifier4,
	MonetaryAmount4,
	AdjustmentIdentifier5,
	MonetaryAmount5
}

/// <summary>Element positions of the PLC segment.</summary>
public enum EPLC
{
	Number,
	ReferenceIdentification
}

/// <summary>Element positions of the PLD segment.</summary>
public enum EPLD
{
	QuantityOfPalletsShipped,
	PalletExchangeCode,
	WeightUnitCode,
	Weight
}

/// <summary>Element positions of the PLI segment.</summary>
public enum EPLI
{
	LoanTypeCode,
	MonetaryAmount,
	InterestRate,
	LevelOfIndividualTestOrCourseCode,
	DateTimePeriodFormatQualifier,
	DateTimePeriod,
	MonetaryAmount1,
	Quantity,
	LoanRateTypeCode
}

/// <summary>Element positions of the PM segment.</summary>
public enum EPM
{
	DFIIdentificationNumber,
	AccountNumber,
	YesNoConditionOrResponseCode,
	YesNoConditionOrResponseCode1,
	AccountNumberQualifier,
	DFIIDNumberQualifier
}

/// <summary>Element positions of the PO1 segment.</summary>
public enum EPO1
{
	AssignedIdentification,
	QuantityOrdered,
	UnitOrBasisForMeasurementCode,
	UnitPrice,
	BasisOfUnitPriceCode,
	ProductServiceIDQualifier,
	ProductServiceID,
	ProductServiceIDQualifier1,
	ProductServiceID1,
	ProductServiceIDQualifier2,
	ProductServiceID2,
	ProductServiceIDQualifier3,
	ProductServiceID3,
	ProductServiceIDQualifier4,
	ProductServiceID4,
	ProductServiceIDQualifier5,
	ProductServiceID5,
	ProductServiceIDQualifier6,
	ProductServiceID6,
	ProductServiceIDQualifier7,
	ProductServiceID7,
	ProductServiceIDQualifier8,
	ProductServiceID8,
	ProductServiceIDQualifier9,
	ProductServiceID9
}

/// <summary>Element positions of the PO3 segment.</summary>
public enum EPO3
{
	ChangeReasonCode,
	Date,
	PriceIdentifierCode,
	UnitPrice,
	BasisOfUnitPriceCode,
	Quantity,
	UnitOrBasisForMeasurementCode,
	Description
}

/// <summary>Element positions of the PO4 segment.</summary>
public enum EPO4
{
	Pack,
	Size,
	UnitOrBasisForMeasurementCode,
	PackagingCode,
	WeightQualifier,
	GrossWeightPerPack,
	UnitOrBasisForMeasurementCode1,
	GrossVolumePerPack,
	UnitOrBasisForMeasurementCode2,
	Length,
	Width,
	Height,
	UnitOrBasisForMeasurementCode3,
	InnerPack,
	SurfaceLayerPositionCode,
	AssignedIdentification,
	AssignedIdentification1,
	Number
}

/// <summary>Element positions of the POC segment.</summary>
public enum EPOC
{
	AssignedIdentification,
	ChangeOrResponseTypeCode,
	QuantityOrdered,
	QuantityLeftToReceive,
	CompositeUnitOfMeasure,
	UnitPrice,
	BasisOfUnitPriceCode,
	ProductServiceIDQualifier,
	ProductServiceID,
	ProductServiceIDQualifier1,
	ProductServiceID1,
	ProductServiceIDQualifier2,
	ProductServiceID2,
	ProductServiceIDQualifier3,
	ProductServiceID3,
	ProductServiceIDQualifier4,
	ProductServiceID4,
	ProductServiceIDQualifier5,
	ProductServiceID5,
	ProductServiceIDQualifier6,
	ProductServiceID6,
	ProductServiceIDQualifier7,
	ProductServiceID7,
	ProductServiceIDQualifier8,
	ProductServiceID8,
	ProductServiceIDQualifier9,
	ProductServiceID9
}

/// <summary>Element positions of the POD segment.</summary>
public enum EPOD
{
	Date,
	Time,
	Name1
}

/// <summary>Element positions of the PPA segment.</summary>
public enum EPPA
{
	LocationQualifier,
	LocationIdentifier,
	LongitudeCode,
	DirectionIdentifierCode,
	LatitudeCode,
	DirectionIdentifierCode1
}
