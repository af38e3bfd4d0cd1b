using System;
using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x5010
{
    #region Segments

    #region PER

    /// <summary>
    /// Administrative Communications Contact
    /// </summary>
    public class PER : DocumentSegment
    {
        public PER()
        {
            base.Name = "PER";
        }

        /// <summary>
        /// Contact Function Code
        /// SI=Software Interchange
        /// TE=Teletype
        /// EM=Electronic Mail
        /// ED=EDI Contact
        /// EX=Expeditor
        /// TN=Technical Assistance
        /// EA=EDI Application Support
        /// TR=Trouble
        /// Element Name--A code identifying the major duty or responsibility of the person or group named.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string ContactFunctionCode { get; set; }

        /// <summary>
        /// Name (CN)
        /// Element Name--Free-form name
        /// Element Req--O
        /// Element Type--AN
        /// Element Min/Max Length--1/60
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// Communication Number Qualifier (1)
        /// TE=Telephone Extension
        /// FX=Facsimile
        /// TL=Telephone
        /// EM=Electronic Mail
        /// Element Name--Code identifying the type of communication number
        /// Element Notes--Code specifying the type of communication number
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string CommunicationNumberQualifier1 { get; set; }

        /// <summary>
        /// Communication Number (1)
        /// Element Name--Complete communications number including country or area code when applicable
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/256
        /// </summary>
        public string CommunicationNumber1 { get; set; }

        /// <summary>
        /// Communication Number Qualifier (2)
        /// TE=Telephone Extension
        /// FX=Facsimile
        /// TL=Telephone
        /// EM=Electronic Mail
        /// Element Name--Code identifying the type of communication number
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string CommunicationNumberQualifier2 { get; set; }

        /// <summary>
        /// Communication Number (2)
        /// Element Name--Complete communications number including country or area code when applicable
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/256
        /// </summary>
        public string CommunicationNumber2 { get; set; }

        /// <summary>
        /// Communication Number Qualifier (3)
        /// TE=Telephone Extension
        /// FX=Facsimile
        /// TL=Telephone
        /// EM=Electronic Mail
        /// Element Name--Code identifying the type of communication number
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string CommunicationNumberQualifier3 { get; set; }

        /// <summary>
        /// Communication Number (3)
        /// Element Name--Complete communications number including country or area code when applicable
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/256
        /// </summary>
        public string CommunicationNumber3 { get; set; }

        /// <summary>
        /// Contact Inquiry Reference
        /// </summary>
        public string ContactInquiryReference { get; set; }

        /// <summary>
        /// Values are added in standard element order, with null properties still taking a slot.
        /// This keeps every later element at its position; dropping a null Add would shift, for
        /// example, CommunicationNumber1 into the qualifier's place.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The segment identifier is added first, so element N of the segment sits at Values
            // index N. Load sees the same elements shifted down by one, because the parsed
            // Elements list starts after the identifier.
            w.Values.Add("PER"); //         PER
            w.Values.Add(this.ContactFunctionCode); //         Contact Function Code
            w.Values.Add(this.ContactName); //         Name (CN)
            w.Values.Add(this.CommunicationNumberQualifier1); //         Communication Number Qualifier (1)
            w.Values.Add(this.CommunicationNumber1); //         Communication Number (1)
            w.Values.Add(this.CommunicationNumberQualifier2); //         Communication Number Qualifier (2)
            w.Values.Add(this.CommunicationNumber2); //         Communication Number (2)
            w.Values.Add(this.CommunicationNumberQualifier3); //         Communication Number Qualifier (3)
            w.Values.Add(this.CommunicationNumber3); //         Communication Number (3)
            w.Values.Add(this.ContactInquiryReference); //         Contact Inquiry Reference
            // The buffer is written only after every element has been queued. Adding a value after
            // this call would not be part of this segment.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Elements are matched by zero-based position, not by name. Position 0 is the first data
        /// element after the segment identifier, so here 0 is the contact function code and 8 the
        /// inquiry reference.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Load only assigns properties for positions present in the parsed segment. A short
            // segment, with trailing elements omitted, leaves the remaining properties at their
            // previous values instead of clearing them.
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                // Positions beyond the last case fall through the switch with no effect. Extra
                // elements are therefore silently ignored rather than rejected.
                switch (pos)
                {
                    case 0:
                        this.ContactFunctionCode = GetValue(element);
                        break;
                    case 1:
                        this.ContactName = GetValue(element);
                        break;
                    case 2:
                        this.CommunicationNumberQualifier1 = GetValue(element);
                        break;
                    case 3:
                        this.CommunicationNumber1 = GetValue(element);
                        break;
                    case 4:
                        this.CommunicationNumberQualifier2 = GetValue(element);
                        break;
                    case 5:
                        this.CommunicationNumber2 = GetValue(element);
                        break;
                    case 6:
                        this.CommunicationNumberQualifier3 = GetValue(element);
                        break;
                    case 7:
                        this.CommunicationNumber3 = GetValue(element);
                        break;
                    case 8:
                        this.ContactInquiryReference = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Ambulance Transport Information
    /// 
    /// </summary>
    public class CR1 : DocumentSegment
    {
        public CR1()
        {
            base.Name = "CR1";
        }

        /// <summary>
        /// Unit or Basis for Measurement Code (1)
        /// MI=Determined by Act
        /// LE=Linear, in terms of length
        /// F2=Square feet
        /// Element Name--Code specifying the unit or basis for measurement
        /// Element Note--Code identifying unit or basis for measurement.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string UnitOrBasisForMeasurementCode1 { get; set; }

        /// <summary>
        /// Weight
        /// Element Name--Numeric value of weight
        /// Element Note--Real number where the explicit sign, if any, precedes the digits.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// Ambulance Transport Code (1)
        /// 1=Transported
        /// 3=Stretcher
        /// 2=Not Transported
        /// Element Name--Code identifying if Ambulance was transported
        /// Element Notes--Code specifying if transported.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string AmbulanceTransportCode1 { get; set; }

        /// <summary>
        /// Ambulance Transport Reason Code
        /// A=PROHIBITIVE WEATHER
        /// B=NO OTHER MODE WOULD DO
        /// C=ROUGH TERRAIN
        /// D=PROHIBITIVE PATIENT SIZE/WEIGHT
        /// E=PATIENT CONDITION RISKS OTHER MODE
        /// Element Name--Code specifying the reason the ambulance transport was necessary
        /// Element Notes--The code indicating the reason the ambulance transport was medically necessary.  Currently used for the PO9 loop.
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string AmbulanceTransportReasonCode { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code (2)
        /// MI=Determined by Act
        /// LE=Linear, in terms of length
        /// F2=Square feet
        /// Element Name--Code specifying the unit or basis for measurement
        /// Element Note--Code identifying unit or basis for measurement.
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string UnitOrBasisForMeasurementCode2 { get; set; }

        /// <summary>
        /// Quantity
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Address Information
        /// Element Name--Free-form name such as department or maintenance unit name, desk or office name, pickup point name, building name, plant name, phonetic address
        /// Element Notes--Free-from address information used to locate transport end points
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/55
        /// </summary>
        public string Address1 { get; set; }

        /// <summary>
        /// Address Information (2)
        /// Element Name--Free-form additional address information
        /// Element Admin--address line2
        /// Element Req--O
        /// Element Type--AN
        /// Element Min/Max Length--1/55
        /// </summary>
        public string Address2 { get; set; }

        /// <summary>
        /// Description
        /// Element Name--A free-form description to clarify the related data elements and their content.
        /// Element Notes--A free-form medical or health source information for describing a product, process or procedure
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/80
        /// </summary>
        public string Description1 { get; set; }

        /// <summary>
        /// Description(2)
        /// Element Name--A free-form description to clarify the related data elements and their content.
        /// Element Notes--A free-form medical or health source information for describing a product, process or procedure
        /// Element Req--O
        /// Element Type--AN
        /// Element Min/Max Length--1/80
        /// </summary>
        public string Description2 { get; set; }

        /// <summary>
        /// The Add order must match the case numbers in Load offset by one. For example, Weight is
        /// the second Add after "CR1", at Values index 2, and is read back at position 1.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The identifier occupies Values index 0, so the ten data elements land at indexes 1
            // to 10.
            w.Values.Add("CR1"); //         CR1
            w.Values.Add(this.UnitOrBasisForMeasurementCode1); //         Unit or Basis for Measurement Code (1)
            w.Values.Add(this.Weight); //         Weight
            w.Values.Add(this.AmbulanceTransportCode1); //         Ambulance Transport Code (1)
            w.Values.Add(this.AmbulanceTransportReasonCode); //         Ambulance Transport Reason Code
            w.Values.Add(this.UnitOrBasisForMeasurementCode2); //         Unit or Basis for Measurement Code (2)
            w.Values.Add(this.Quantity); //         Quantity
            w.Values.Add(this.Address1); //         Address Information
            w.Values.Add(this.Address2); //         Address Information (2)
            w.Values.Add(this.Description1); //         Description
            w.Values.Add(this.Description2); //         Description(2)
            // Queue all ten elements before writing, even empty ones, so that positional meaning
            // is preserved for any reader.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties untouched. A reused instance can
        /// therefore keep values from an earlier load.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;
                    case 1:
                        this.Weight = GetValue(element);
                        break;
                    case 2:
                        this.AmbulanceTransportCode1 = GetValue(element);
                        break;
                    case 3:
                        this.AmbulanceTransportReasonCode = GetValue(element);
                        break;
                    case 4:
                        this.UnitOrBasisForMeasurementCode2 = GetValue(element);
                        break;
                    case 5:
                        this.Quantity = GetValue(element);
                        break;
                    case 6:
                        this.Address1 = GetValue(element);
                        break;
                    case 7:
                        this.Address2 = GetValue(element);
                        break;
                    case 8:
                        this.Description1 = GetValue(element);
                        break;
                    case 9:
                        this.Description2 = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Beginning of Hierarchical Transaction
    /// </summary>
    public class BHT : DocumentSegment
    {
        public BHT()
        {
            base.Name = "BHT";
        }

        /// <summary>
        /// Hierarchical Structure Code
        /// 0010=Identifies Information Source, Subscriber, Patient.
        /// 0019=Information Source, Subscriber, Dependent
        /// Element Name--Code indicating the hierarchical application structure of a transaction set that utilizes the hierarchical tree structure conveyance or processing procedure.
        /// Element Notes--This code identifies the format of the HL (Hierarchical Structure) segment and applies to all HL segments in the transaction
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--4/4
        /// </summary>
        public string HierarchicalStructureCode { get; set; }

        /// <summary>
        /// Transaction Set Purpose Code
        /// 00=Original
        /// Element Name--Code identifying purpose of transaction set.
        /// Element Notes--Code identifying purpose of transaction set
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string TransactionSetPurposeCode { get; set; }

        /// <summary>
        /// Reference Identification
        /// Element Name--Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier.
        /// Element Notes--Original submitter assigned id.
        /// Element Req--M
        /// Element Type--AN
        /// Element Min/Max Length--1/50
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Date
        /// Element Name--Date (CCYYMMDD) when the action reported in a transaction set was created.
        /// Element Notes--Date expressed as CCYYMMDD.
        /// Element Req--M
        /// Element Type--DT
        /// Element Min/Max Length--8/8
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Time (RP99)
        /// Element Name--Time (HHMM) expressed in 24-hour clock time as follows: HH = hours (00-23), MM = minutes (00-59) when the action reported in the transaction set was created.
        /// Element Notes--Time expressed in 24-hour clock format (HHMM)
        /// Element Req--M
        /// Element Type--TM
        /// Element Min/Max Length--4/4
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// Transaction Type Code (RP1315)
        /// Element Name--Code identifying the type of transaction.
        /// Element Notes--Defines the intent of this transaction by the submitter
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string TransactionTypeCode { get; set; }

        /// <summary>
        /// Six data elements follow the identifier in a fixed order. The date is written as held,
        /// with no formatting or validation applied here.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BHT"); //         BHT
            w.Values.Add(this.HierarchicalStructureCode); //         Hierarchical Structure Code
            w.Values.Add(this.TransactionSetPurposeCode); //         Transaction Set Purpose Code
            w.Values.Add(this.ReferenceIdentification); //         Reference Identification
            w.Values.Add(this.Date); //         Date
            w.Values.Add(this.Time); //         Time (RP99)
            w.Values.Add(this.TransactionTypeCode); //         Transaction Type Code (RP1315)
            WriteToBuffer(w);
        }

        /// <summary>
        /// Date and Time are taken as raw strings. Nothing here checks the CCYYMMDD or HHMM shapes
        /// described on the properties.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.HierarchicalStructureCode = GetValue(element);
                        break;
                    case 1:
                        this.TransactionSetPurposeCode = GetValue(element);
                        break;
                    case 2:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 3:
                        this.Date = GetValue(element);
                        break;
                    case 4:
                        this.Time = GetValue(element);
                        break;
                    case 5:
                        this.TransactionTypeCode = GetValue(element);
                        break;
                }
            }
        }

        /// <summary>
        /// This override only forwards to the base implementation, so the text is whatever
        /// DocumentSegment produces.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }
    }
    /// <summary>
    /// Beginning Segment for Health Care Claim Status Notification
    /// </summary>
    public class BGN : DocumentSegment
    {
        public BGN()
        {
            base.Name = "BGN";
        }

        /// <summary>
        /// Transaction Set Purpose Code
        /// 00=Original
        /// Element Name--Code identifying purpose of transaction set.
        /// Element Notes--Code identifying purpose of transaction set
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string TransactionSetPurposeCode { get; set; }

        /// <summary>
        /// Reference Identification (1)
        /// Element Name--Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier.
        /// Element Notes--Original submitter assigned transaction control number (ST02) from the 276 Transaction Set. In conjunction with the submitter’s id and transaction set name, the number uniquely identifies the original submission.
        /// Element Req--M
        /// Element Type--AN
        /// Element Min/Max Length--1/50
        /// </summary>
        public string ReferenceIdentification1 { get; set; }

        /// <summary>
        /// Date
        /// Element Name--Date (CCYYMMDD) when the action reported in a transaction set was created.
        /// Element Notes--Date expressed as CCYYMMDD.
        /// Element Req--M
        /// Element Type--DT
        /// Element Min/Max Length--8/8
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Time (RP99)
        /// Element Name--Time (HHMM) expressed in 24-hour clock time as follows: HH = hours (00-23), MM = minutes (00-59) when the action reported in the transaction set was created.
        /// Element Notes--Time expressed in 24-hour clock format (HHMM)
        /// Element Req--M
        /// Element Type--TM
        /// Element Min/Max Length--4/4
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// Time Code
        /// Element Name--Code identifying the time. The applicable time code is as follows: 1 = Reported Time, 2 = Real Time (Not Adjusted), 3 = Real Time (adjusted for time changes), 4 = Delayed Time (Not Adjusted), 5 = Delayed Time (adjusted for time changes), 6 = Submitter's Daylight Savings Time, 7 = Submitter's Standard Time
        /// Element Notes--Reported time (the time entered on the form)
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string TimeCode { get; set; }

        /// <summary>
        /// Reference Identification (2)
        /// Element Name--Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier.
        /// Element Notes--Submitter assigned id used to identify the transaction at the detail level sent by the submitter.
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/30
        /// </summary>
        public string ReferenceIdentification2 { get; set; }

        /// <summary>
        /// Transaction Type Code (RP1315)
        /// Element Name--Code identifying the type of transaction.
        /// Element Notes--Transaction Length.  The intent of this transaction is status.
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string TransactionTypeCode { get; set; }

        /// <summary>
        /// Action Code (RP1676)
        /// Element Name--A code indicating the type of action to be taken.
        /// Element Notes--Defines how the inquired against party should respond to a message. A2 = Respond with Corrected Information. A5 = Acknowledge – Transaction Processed
        /// Element Req--O
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string ActionCode { get; set; }

        /// <summary>
        /// Security Level Code
        /// Element Name--Code identifying security level
        /// Element Notes--Code to identify the level of security to be applied to this transaction
        /// Element Req--O
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string SecurityLevelCode { get; set; }

        /// <summary>
        /// Nine data elements are written in standard order. ReferenceIdentification1 and
        /// ReferenceIdentification2 are distinct positions (1 and 5 after the identifier) and must
        /// not be swapped.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BGN"); //         BGN
            w.Values.Add(this.TransactionSetPurposeCode); //         Transaction Set Purpose Code
            w.Values.Add(this.ReferenceIdentification1); //         Reference Identification (1)
            w.Values.Add(this.Date); //         Date
            w.Values.Add(this.Time); //         Time (RP99)
            w.Values.Add(this.TimeCode); //         Time Code
            w.Values.Add(this.ReferenceIdentification2); //         Reference Identification (2)
            w.Values.Add(this.TransactionTypeCode); //         Transaction Type Code (RP1315)
            w.Values.Add(this.ActionCode); //         Action Code (RP1676)
            w.Values.Add(this.SecurityLevelCode); //         Security Level Code
            WriteToBuffer(w);
        }

        /// <summary>
        /// Position 4 is the time code and position 5 the second reference. The order follows Write
        /// exactly.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.TransactionSetPurposeCode = GetValue(element);
                        break;
                    case 1:
                        this.ReferenceIdentification1 = GetValue(element);
                        break;
                    case 2:
                        this.Date = GetValue(element);
                        break;
                    case 3:
                        this.Time = GetValue(element);
                        break;
                    case 4:
                        this.TimeCode = GetValue(element);
                        break;
                    case 5:
                        this.ReferenceIdentification2 = GetValue(element);
                        break;
                    case 6:
                        this.TransactionTypeCode = GetValue(element);
                        break;
                    case 7:
                        this.ActionCode = GetValue(element);
                        break;
                    case 8:
                        this.SecurityLevelCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Chiropractic Certification
    /// LENGTH OF CERTIFICATION NOT SPECIFIED:  A completed segment would be:
    ///    CR2**205**ZZ*1*ZZ*7*ZZ**N**PT*IF*
    /// LENGTH OF CERTIFICATION 5 VISITS FOR 90 DAYS:  A completed segment would be:
    ///    CR2**205**FS*5*DA*90*ZZ**N**PT*IF*
    /// LENGTH OF CERTIFICATION 6 MONTHS (182 DAYS):  A completed segment would be:
    ///    CR2**205**MO*6*MO*6*ZZ**N**PT*IF*
    /// LENGTH OF CERTIFICATION PERMANENT CONDITION:   A completed segment would be:
    ///    CR2**199**ZZ*1*ZZ*7*ZZ*15*DA*15*PQ*PERMANENT CONDITION*N**PT*IF*
    /// </summary>
    public class CR2 : DocumentSegment
    {
        public CR2()
        {
            base.Name = "CR2";
        }

        /// <summary>
        /// Count
        /// Element Name--Numeric value identifying the number of condition codes or scenarios in the data structure
        /// Element Notes--ZZ=Initial Certification.
        /// Element Req--M
        /// Element Type--R
        /// Element Min/Max Length--1/2
        /// </summary>
        public string Count { get; set; }

        /// <summary>
        /// Quantity
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity1 { get; set; }

        /// <summary>
        /// Subluxation Level Code 1 
        /// Element Name--Numeric identifying the number of subluxation levels.
        /// Element Req--M
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string SubluxationLevelCode1 { get; set; }

        /// <summary>
        /// Subluxation Level Code 2
        /// Element Name--Numeric identifying the number of subluxation levels.
        /// Element Req--M
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string SubluxationLevelCode2 { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// Element Name--Code specifying the unit or basis for measurement
        /// Element Note--Identifies both start and end of certifiation.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Quantity
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity2 { get; set; }

        /// <summary>
        /// Quantity (2)
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--M
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity3 { get; set; }

        /// <summary>
        /// Nature of Condition Code
        /// Element Name--Code identifying the nature of a condition referenced by the data structure
        /// Element Notes--Nature of Condition is identified as "PT" pertaining to patient and "PQ" with associated Description identifying a permanent condition.
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string NatureOfConditionCode { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code (1)
        /// Element Name--Code indicating a Yes or No condition or response
        /// Element Notes--Verification of ICD.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }

        /// <summary>
        /// Description (1)
        /// Element Name--A free-form description to clarify the related data elements and their content.
        /// Element Notes--A free-form description used in context with the nature of condition to identify nature of a permanent condition.  This descriptor will be "PERMANENT CONDITION" when nature of condition is "PQ" and "IF".
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/80
        /// </summary>
        public string Description1 { get; set; }

        /// <summary>
        /// Description (2)
        /// Element Name--A free-form description to clarify the related data elements and their content.
        /// Element Notes--A free-form description used in context with the nature of condition to quantify a permanent condition.  This descriptor will be "PERMANENT CONDITION" when nature of condition is "PQ" and "IF".
        /// Element Req--O
        /// Element Type--AN
        /// Element Min/Max Length--1/80
        /// </summary>
        public string Description2 { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code (2)
        /// Element Name--Code indicating a Yes or No condition or response
        /// Element Notes--Recommendation for an evaluation or consultation regarding a patient’s condition by another provider.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string YesNoConditionOrResponseCode2 { get; set; }

        /// <summary>
        /// Twelve elements are written. Quantity1, Quantity2 and Quantity3 are separate positions
        /// (2, 6 and 7 after the identifier), so the numeric suffix is not the element index.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CR2"); //         CR2
            // Count is held as a string and written verbatim. No numeric range is enforced here.
            w.Values.Add(this.Count); //         Count
            w.Values.Add(this.Quantity1); //         Quantity
            w.Values.Add(this.SubluxationLevelCode1); //         Subluxation Level Code 1 
            w.Values.Add(this.SubluxationLevelCode2); //         Subluxation Level Code 2
            w.Values.Add(this.UnitOrBasisForMeasurementCode); //         Unit or Basis for Measurement Code
            w.Values.Add(this.Quantity2); //         Quantity
            w.Values.Add(this.Quantity3); //         Quantity (2)
            w.Values.Add(this.NatureOfConditionCode); //         Nature of Condition Code
            w.Values.Add(this.YesNoConditionOrResponseCode1); //         Yes/No Condition or Response Code (1)
            w.Values.Add(this.Description1); //         Description (1)
            w.Values.Add(this.Description2); //         Description (2)
            w.Values.Add(this.YesNoConditionOrResponseCode2); //         Yes/No Condition or Response Code (2)
            WriteToBuffer(w);
        }

        /// <summary>
        /// Case numbers 0 to 11 correspond one-to-one with the twelve Adds after "CR2" in Write.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.Count = GetValue(element);
                        break;
                    case 1:
                        this.Quantity1 = GetValue(element);
                        break;
                    case 2:
                        this.SubluxationLevelCode1 = GetValue(element);
                        break;
                    case 3:
                        this.SubluxationLevelCode2 = GetValue(element);
                        break;
                    case 4:
                        this.UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 5:
                        this.Quantity2 = GetValue(element);
                        break;
                    case 6:
                        this.Quantity3 = GetValue(element);
                        break;
                    case 7:
                        this.NatureOfConditionCode = GetValue(element);
                        break;
                    case 8:
                        this.YesNoConditionOrResponseCode1 = GetValue(element);
                        break;
                    case 9:
                        this.Description1 = GetValue(element);
                        break;
                    case 10:
                        this.Description2 = GetValue(element);
                        break;
                    case 11:
                        this.YesNoConditionOrResponseCode2 = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Claim Payment Information
    /// </summary>
    public class CLP : DocumentSegment
    {
        public CLP()
        {
            base.Name = "CLP";
        }

        /// <summary>
        /// Claim Submitter's Identifier
        /// Element Name--Claim submitter’s identifier (PCN-Patient control number)
        /// Element Notes--This is the claim submitter’s unique identification of the claim. This identification may also identify a specific encounter, i.e. an encounter is defined as a unique Member or Patient ID and Provider Other Id and DOS(s).
        /// Element Req--M
        /// Element Type--AN
        /// Element Min/Max Length--1/38
        /// </summary>
        public string ClaimSubmitterIdentifier { get; set; }

        /// <summary>
        /// Claim Status Code
        /// 4=Denied
        /// Element Name--Claim Status Code
        /// Element Notes--Code indicating the status of an interchange, a functional group or a transaction set.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/2
        /// </summary>
        public string ClaimStatusCode { get; set; }

        /// <summary>
        /// Monetary Amount (1)
        /// Element Name--Monetary amount (Claim total charge amount)
        /// Element Notes--Monetary amount expressed in the currency indicated in the Currency Code
        /// Element Req--M
        /// Element Type--R
        /// Element Min/Max Length--1/18
        /// </summary>
        public string MonetaryAmount1 { get; set; }

        /// <summary>
        /// Monetary Amount (2)
        /// Element Name--Monetary amount (Total Paid)
        /// Element Notes--Monetary amount expressed in the currency indicated in the Currency Code
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/18
        /// </summary>
        public string MonetaryAmount2 { get; set; }

        /// <summary>
        /// Monetary Amount (3)
        /// Element Name--Monetary amount (Patient Responsibility)
        /// Element Notes--Monetary amount expressed in the currency indicated in the Currency Code
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/18
        /// </summary>
        public string MonetaryAmount3 { get; set; }

        /// <summary>
        /// Claim Filing Indicator Code
        /// Element Name--Code identifying the type of reporting the claim as required by the third-party payer.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/2
        /// </summary>
        public string ClaimFilingIndicatorCode { get; set; }

        /// <summary>
        /// Reference Identification
        /// Element Name--Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier
        /// Element Req--M
        /// Element Type--AN
        /// Element Min/Max Length--1/50
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Facility Code Value
        /// Element Name--Code indicating the place of service.
        /// Element Notes--Code used to indicate place of service for facility claims.
        /// Element Req--M
        /// Element Type--AN
        /// Element Min/Max Length--2/2
        /// </summary>
        public string FacilityCodeValue { get; set; }

        /// <summary>
        /// Claim Frequency Type Code
        /// 1=Original
        /// Element Name--Code limiting the claim to replacements or voids of a previously adjudicated claim or to adjustment of a previously adjudicated claim.
        /// Element Notes--Claim can only be one of the following: Original.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// CONDITIONAL
        /// </summary>
        public string ClaimFrequencyTypeCode { get; set; }

        /// <summary>
        /// Patient Status Code
        /// Element Name--Code indicating the patient's status at discharge
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--2/2
        /// </summary>
        public string PatientStatusCode { get; set; }

        /// <summary>
        /// Diagnosis Related Group Code
        /// Element Name--Diagnosis Related Group (DRG) code
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/6
        /// </summary>
        public string DiagnosisRelatedGroupCode { get; set; }

        /// <summary>
        /// Quantity
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Percentage
        /// Element Name--Percentage expressed as an integer
        /// Element Notes--If provided, percentage of amount due for subscriber payment or amount paid for insurer payment. Required only if status code = 23.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Percentage { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code
        /// Element Name--Code indicating a Yes or No condition or response
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Fourteen elements are written. The three monetary amounts stay as strings, so decimal
        /// formatting is exactly what the caller stored.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CLP"); //         CLP
            w.Values.Add(this.ClaimSubmitterIdentifier); //         Claim Submitter's Identifier
            w.Values.Add(this.ClaimStatusCode); //         Claim Status Code
            // MonetaryAmount1, 2 and 3 occupy consecutive positions 2, 3 and 4 in Load. Reordering
            // them changes which amount a reader treats as charged, paid or patient
            // responsibility.
            w.Values.Add(this.MonetaryAmount1); //         Monetary Amount (1)
            w.Values.Add(this.MonetaryAmount2); //         Monetary Amount (2)
            w.Values.Add(this.MonetaryAmount3); //         Monetary Amount (3)
            w.Values.Add(this.ClaimFilingIndicatorCode); //         Claim Filing Indicator Code
            w.Values.Add(this.ReferenceIdentification); //         Reference Identification
            w.Values.Add(this.FacilityCodeValue); //         Facility Code Value
            w.Values.Add(this.ClaimFrequencyTypeCode); //         Claim Frequency Type Code
            w.Values.Add(this.PatientStatusCode); //         Patient Status Code
            w.Values.Add(this.DiagnosisRelatedGroupCode); //         Diagnosis Related Group Code
            w.Values.Add(this.Quantity); //         Quantity
            w.Values.Add(this.Percentage); //         Percentage
            w.Values.Add(this.YesNoConditionOrResponseCode); //         Yes/No Condition or Response Code
            WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 13 map in Write order. An element beyond position 13 is ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.ClaimSubmitterIdentifier = GetValue(element);
                        break;
                    case 1:
                        this.ClaimStatusCode = GetValue(element);
                        break;
                    case 2:
                        this.MonetaryAmount1 = GetValue(element);
                        break;
                    case 3:
                        this.MonetaryAmount2 = GetValue(element);
                        break;
                    case 4:
                        this.MonetaryAmount3 = GetValue(element);
                        break;
                    case 5:
                        this.ClaimFilingIndicatorCode = GetValue(element);
                        break;
                    case 6:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 7:
                        this.FacilityCodeValue = GetValue(element);
                        break;
                    case 8:
                        this.ClaimFrequencyTypeCode = GetValue(element);
                        break;
                    case 9:
                        this.PatientStatusCode = GetValue(element);
                        break;
                    case 10:
                        this.DiagnosisRelatedGroupCode = GetValue(element);
                        break;
                    case 11:
                        this.Quantity = GetValue(element);
                        break;
                    case 12:
                        this.Percentage = GetValue(element);
                        break;
                    case 13:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Note/Special Instruction
    /// </summary>
    public class NTE : DocumentSegment
    {
        public NTE()
        {
            base.Name = "NTE";
        }

        /// <summary>
        /// Note Reference Code
        /// ADD=Additional Information
        /// CER=Certification
        /// DAN=Dan Number Information
        /// DCP=Durable Medical Equipment Certification Text
        /// DGN=Diagnosis Related Notes
        /// DME=DME Note
        /// ECN=Emergency Note
        /// GEN=General Information
        /// HCP=Healthcare Professional Information
        /// INS=Insurance Note
        /// ONC=Ordering/Referring Note
        /// PAL=Plan Assignment and Limitations
        /// PMT=Payment Note
        /// PRC=Provider Comment
        /// PRF=Prescription
        /// PSN=Plan Summary Note
        /// RBR=Rebate Request Text
        /// RED=Reconciliation Desciription
        /// REF=Reference Information
        /// Element Name--Code identifying the functional area or purpose for which the note applies
        /// Element Notes--ADD=Dictates additional information to support Note.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--3/3
        /// </summary>
        public string NoteReferenceCode { get; set; }

        /// <summary>
        /// Description
        /// Element Name--A free-form description to clarify the related data elements and their content.
        /// Element Req--M
        /// Element Type--AN
        /// Element Min/Max Length--1/80
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Only two elements follow the identifier: the note reference code, then the free-form
        /// description.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("NTE"); //         NTE
            w.Values.Add(this.NoteReferenceCode); //         Note Reference Code
            w.Values.Add(this.Description); //         Description
            WriteToBuffer(w);
        }

        /// <summary>
        /// A segment that carries only the code leaves Description unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.NoteReferenceCode = GetValue(element);
                        break;
                    case 1:
                        this.Description = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Claim Adjustment
    /// PR=Patient Responsibility (Co-Pay, Deductable, etc)
    /// CO=Provider Adjustment
    ///    24, 42
    /// OA=Non-Covered (Co-insurance Adjustment)
    ///    2, 3, 4, 5, DG, 10, 97, 100, 204, 206, 23, 119, 13, 154, 26, 125, 59
    /// PI=Not Our Liability Adjustment
    ///    17, 18, 22, 31, 35, 36, 44, 54, 109, 111, 119, 136, 209, 38, 39, 50, 53, 69, 78, 94, 109, 115, 137, 33, 68, 146, 147, 150, 151, 157, 170, 171, 172, 173, 183, 185, 171, 207, 109, 151, 171, 183, 185, 94, 138, 109, 125, 170, 177, 178, 179, 71, 72, 183, 185, 208, 177, 178, 179, 71, 72, 1, 5, 39, 41, 49, 50, 53, 54, 69, 78, 87, 96, 111, 127, 129, 168, 172, 173, 183, 185, 195, 200, 202, 205, 209, 210, 214, 227, 228, 154, 165, 96, 187, 195, 197, 198, 204, 205, 
    /// Element Name--Code identifying the general category of the adjustment.
    /// Element Req--M
    /// Element Type--ID
    /// Element Min/Max Length--2/2
    /// </summary>
    public class CAS : DocumentSegment
    {
        public CAS()
        {
            base.Name = "CAS";
        }

        /// <summary>
        /// Claim Adjustment Group Code
        /// Element Name--Code identifying the general category of the adjustment.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string ClaimAdjustmentGroupCode { get; set; }

        /// <summary>
        /// Claim Adjustment Reason Code (1)
        /// Element Name--Code identifying the reason an account was adjusted
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/5
        /// </summary>
        public string ClaimAdjustmentReasonCode1 { get; set; }

        /// <summary>
        /// Monetary Amount (1)
        /// Element Name--Monetary amount adjusted
        /// Element Req--M
        /// Element Type--R
        /// Element Min/Max Length--1/18
        /// </summary>
        public string MonetaryAmount1 { get; set; }

        /// <summary>
        /// Quantity (1)
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity1 { get; set; }

        /// <summary>
        /// Claim Adjustment Reason Code (2)
        /// Element Name--Code identifying the reason an account was adjusted
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/5
        /// </summary>
        public string ClaimAdjustmentReasonCode2 { get; set; }

        /// <summary>
        /// Monetary Amount (2)
        /// Element Name--Monetary amount adjusted
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/18
        /// </summary>
        public string MonetaryAmount2 { get; set; }

        /// <summary>
        /// Quantity (2)
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity2 { get; set; }

        /// <summary>
        /// Claim Adjustment Reason Code (3)
        /// Element Name--Code identifying the reason an account was adjusted
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/5
        /// </summary>
        public string ClaimAdjustmentReasonCode3 { get; set; }

        /// <summary>
        /// Monetary Amount (3)
        /// Element Name--Monetary amount adjusted
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/18
        /// </summary>
        public string MonetaryAmount3 { get; set; }

        /// <summary>
        /// Quantity (3)
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity3 { get; set; }

        /// <summary>
        /// Claim Adjustment Reason Code (4)
        /// Element Name--Code identifying the reason an account was adjusted
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/5
        /// </summary>
        public string ClaimAdjustmentReasonCode4 { get; set; }

        /// <summary>
        /// Monetary Amount (4)
        /// Element Name--Monetary amount adjusted
        /// Element Req --X
        /// Element Type--R
        /// Element Min/Max Length--1/18
        /// </summary>
        public string MonetaryAmount4 { get; set; }

        /// <summary>
        /// Quantity (4)
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity4 { get; set; }

        /// <summary>
        /// Claim Adjustment Reason Code (5)
        /// Element Name--Code identifying the reason an account was adjusted
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/5
        /// </summary>
        public string ClaimAdjustmentReasonCode5 { get; set; }

        /// <summary>
        /// Monetary Amount (5)
        /// Element Name--Monetary amount adjusted
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/18
        /// </summary>
        public string MonetaryAmount5 { get; set; }

        /// <summary>
        /// Quantity (5)
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity5 { get; set; }

        /// <summary>
        /// Claim Adjustment Reason Code (6)
        /// Element Name--Code identifying the reason an account was adjusted
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/5
        /// </summary>
        public string ClaimAdjustmentReasonCode6 { get; set; }

        /// <summary>
        /// Monetary Amount (6)
        /// Element Name--Monetary amount adjusted
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/18
        /// </summary>
        public string MonetaryAmount6 { get; set; }

        /// <summary>
        /// Quantity (6)
        /// Element Name--Numeric value of quantity
        /// Element Notes--Numeric value of distance, time, volume, weight or an other measure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string Quantity6 { get; set; }

        /// <summary>
        /// The reason, amount and quantity triples repeat six times. Each triple must stay
        /// contiguous, because a reader pairs an amount with the reason just before it.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CAS"); //         CAS
            w.Values.Add(this.ClaimAdjustmentGroupCode); //         Claim Adjustment Group Code
            // Triple k starts at Values index 2 + 3(k-1). For example, triple 3 starts at index 8
            // and is read back at positions 7, 8 and 9.
            w.Values.Add(this.ClaimAdjustmentReasonCode1); //         Claim Adjustment Reason Code (1)
            w.Values.Add(this.MonetaryAmount1); //         Monetary Amount (1)
            w.Values.Add(this.Quantity1); //         Quantity (1)
            w.Values.Add(this.ClaimAdjustmentReasonCode2); //         Claim Adjustment Reason Code (2)
            w.Values.Add(this.MonetaryAmount2); //         Monetary Amount (2)
            w.Values.Add(this.Quantity2); //         Quantity (2)
            w.Values.Add(this.ClaimAdjustmentReasonCode3); //         Claim Adjustment Reason Code (3)
            w.Values.Add(this.MonetaryAmount3); //         Monetary Amount (3)
            w.Values.Add(this.Quantity3); //         Quantity (3)
            w.Values.Add(this.ClaimAdjustmentReasonCode4); //         Claim Adjustment Reason Code (4)
            w.Values.Add(this.MonetaryAmount4); //         Monetary Amount (4)
            w.Values.Add(this.Quantity4); //         Quantity (4)
            w.Values.Add(this.ClaimAdjustmentReasonCode5); //         Claim Adjustment Reason Code (5)
            w.Values.Add(this.MonetaryAmount5); //         Monetary Amount (5)
            w.Values.Add(this.Quantity5); //         Quantity (5)
            w.Values.Add(this.ClaimAdjustmentReasonCode6); //         Claim Adjustment Reason Code (6)
            w.Values.Add(this.MonetaryAmount6); //         Monetary Amount (6)
            w.Values.Add(this.Quantity6); //         Quantity (6)
            WriteToBuffer(w);
        }

        /// <summary>
        /// The Load positions follow the same stride. Reason code k is at position 1 + 3(k-1), its
        /// amount one after it, and its quantity two after it; triple 6 is at positions 16, 17 and
        /// 18.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // When fewer than six triples are present, the later reason, amount and quantity
            // properties keep any earlier values.
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.ClaimAdjustmentGroupCode = GetValue(element);
                        break;
                    case 1:
                        this.ClaimAdjustmentReasonCode1 = GetValue(element);
                        break;
                    case 2:
                        this.MonetaryAmount1 = GetValue(element);
                        break;
                    case 3:
                        this.Quantity1 = GetValue(element);
                        break;
                    case 4:
                        this.ClaimAdjustmentReasonCode2 = GetValue(element);
                        break;
                    case 5:
                        this.MonetaryAmount2 = GetValue(element);
                        break;
                    case 6:
                        this.Quantity2 = GetValue(element);
                        break;
                    case 7:
                        this.ClaimAdjustmentReasonCode3 = GetValue(element);
                        break;
                    case 8:
                        this.MonetaryAmount3 = GetValue(element);
                        break;
                    case 9:
                        this.Quantity3 = GetValue(element);
                        break;
                    case 10:
                        this.ClaimAdjustmentReasonCode4 = GetValue(element);
                        break;
                    case 11:
                        this.MonetaryAmount4 = GetValue(element);
                        break;
                    case 12:
                        this.Quantity4 = GetValue(element);
                        break;
                    case 13:
                        this.ClaimAdjustmentReasonCode5 = GetValue(element);
                        break;
                    case 14:
                        this.MonetaryAmount5 = GetValue(element);
                        break;
                    case 15:
                        this.Quantity5 = GetValue(element);
                        break;
                    case 16:
                        this.ClaimAdjustmentReasonCode6 = GetValue(element);
                        break;
                    case 17:
                        this.MonetaryAmount6 = GetValue(element);
                        break;
                    case 18:
                        this.Quantity6 = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Conditions Indicator
    /// Identifies conditions related to the claim and/or each claim line item related to ambulance service.
    ///    NOTE: It is recommended that the provider send more than five condition codes, however, if more than five condition codes are identified, and the Payer can only process five condition codes, then the Payer shall process the first five condition codes listed in the Conditions Indicator.
    /// </summary>
    public class CRC : DocumentSegment
    {
        public CRC()
        {
            base.Name = "CRC";
        }

        /// <summary>
        /// Code Category
        /// Element Name--Code identifying the category of code that follows
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string CodeCategory { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code
        /// Element Name--Code indicating a Yes or No condition or response
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Condition Indicator (1)
        /// Element Name--Code indicating that a listed condition exists
        /// Element Req--O
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string ConditionIndicator1 { get; set; }

        /// <summary>
        /// Condition Indicator (2)
        /// Element Name--Code indicating that a listed condition exists
        /// Element Req--O
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string ConditionIndicator2 { get; set; }

        /// <summary>
        /// Condition Indicator (3)
        /// Element Name--Code indicating that a listed condition exists
        /// Element Req--O
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string ConditionIndicator3 { get; set; }

        /// <summary>
        /// Condition Indicator (4)
        /// Element Name--Code indicating that a listed condition exists
        /// Element Req--O
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string ConditionIndicator4 { get; set; }

        /// <summary>
        /// Condition Indicator (5)
        /// Element Name--Code indicating that a listed condition exists
        /// Element Req--O
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string ConditionIndicator5 { get; set; }

        /// <summary>
        /// Five condition indicator slots follow the category and the yes/no code. A sixth
        /// condition has no property and cannot be written.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CRC"); //         CRC
            w.Values.Add(this.CodeCategory); //         Code Category
            w.Values.Add(this.YesNoConditionOrResponseCode); //         Yes/No Condition or Response Code
            w.Values.Add(this.ConditionIndicator1); //         Condition Indicator (1)
            w.Values.Add(this.ConditionIndicator2); //         Condition Indicator (2)
            w.Values.Add(this.ConditionIndicator3); //         Condition Indicator (3)
            w.Values.Add(this.ConditionIndicator4); //         Condition Indicator (4)
            w.Values.Add(this.ConditionIndicator5); //         Condition Indicator (5)
            WriteToBuffer(w);
        }

        /// <summary>
        /// Condition indicators are read from positions 2 to 6. Any condition after position 6 in
        /// the parsed segment is dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.CodeCategory = GetValue(element);
                        break;
                    case 1:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 2:
                        this.ConditionIndicator1 = GetValue(element);
                        break;
                    case 3:
                        this.ConditionIndicator2 = GetValue(element);
                        break;
                    case 4:
                        this.ConditionIndicator3 = GetValue(element);
                        break;
                    case 5:
                        this.ConditionIndicator4 = GetValue(element);
                        break;
                    case 6:
                        this.ConditionIndicator5 = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Transaction Context
    /// </summary>
    public class CTX : DocumentSegment
    {
        public CTX()
        {
            base.Name = "CTX";
            // The three composite objects are created up front because Write calls GetString on
            // each one unconditionally. A caller that sets any of them to null makes Write throw a
            // NullReferenceException.
            ContextIndentification = new ContextIndentification();
            PositionInSegment = new PositionInSegment();
            ReferenceInSegment = new ReferenceInSegment();
        }

        /// <summary>
        /// Context Indentification
        /// </summary>
        public ContextIndentification ContextIndentification { get; set; }

        /// <summary>
        /// Segment ID Code
        /// Element Name--Code defining the segment ID of the element being referenced
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string SegmentIDCode { get; set; }

        /// <summary>
        /// Segment Position in Transaction Set
        /// Element Name--Value indicating the relative position of a segment within a transaction set
        /// Element Notes--Number representing the sequential position of the segment with in the immediate loop/transaction set.
        /// Element Req--X
        /// Element Type--N0
        /// Element Min/Max Length--1/10
        /// </summary>
        public string SegmentPositionInTransactionSet { get; set; }

        /// <summary>
        /// Loop Identifier Code
        /// Element Name--Free-form alphanumeric code identifying a loop
        /// Element Notes--Loop identifer where segment is found.
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/6
        /// </summary>
        public string LoopIdentifierCode { get; set; }

        /// <summary>
        /// Position in Segment
        /// </summary>
        public PositionInSegment PositionInSegment { get; set; }

        /// <summary>
        /// Reference in Segment
        /// </summary>
        public ReferenceInSegment ReferenceInSegment { get; set; }

        /// <summary>
        /// CTX mixes simple and composite elements. Values must still hold exactly one entry per
        /// element position, in the same order that Load reads them back.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CTX"); //         CTX
            // A composite is flattened to one element string joined by the composite terminator
            // from the writer's delimiters. It then occupies a single slot in Values, just like a
            // simple element.
            w.Values.Add(this.ContextIndentification.GetString(w.Delimiters.CompositeTerminatorCharacter));//         Context Indentification
            w.Values.Add(this.SegmentIDCode); //         Segment ID Code
            w.Values.Add(this.SegmentPositionInTransactionSet); //         Segment Position in Transaction Set
            w.Values.Add(this.LoopIdentifierCode); //         Loop Identifier Code
            w.Values.Add(this.PositionInSegment.GetString(w.Delimiters.CompositeTerminatorCharacter));//         Position in Segment
            w.Values.Add(this.ReferenceInSegment.GetString(w.Delimiters.CompositeTerminatorCharacter));//         Reference in Segment
            WriteToBuffer(w);
        }

        /// <summary>
        /// Load positions for CTX mirror Write. Position 0 is the first composite, positions 1 to 3
        /// are simple elements, and positions 4 and 5 are composites.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        // Element 0 is read only when the parser marked it as a composite with
                        // sub-elements. Otherwise ContextIndentification keeps whatever it held
                        // before, which is the empty object from the constructor on a fresh
                        // instance.
                        if (element.Composite == true && element.Elements != null)
                            for (int subpos = 0; subpos < element.Elements.Count; subpos++)
                            {
                                var subelement = element.Elements[subpos];

                                // Sub-element positions are zero-based within the composite: 0 is
                                // the context name and 1 the context reference. Any further
                                // sub-elements are ignored.
                                switch (subpos)
                                {
                                    case 0:
                                        this.ContextIndentification.ContextName = GetValue(subelement);
                                        break;
                                    case 1:
                                        this.ContextIndentification.ContextReference = GetValue(subelement);
                                        break;
                                }
                            }
                        break;
                    case 1:
                        this.SegmentIDCode = GetValue(element);
                        break;
                    case 2:
                        this.SegmentPositionInTransactionSet = GetValue(element);
                        break;
                    case 3:
                        this.LoopIdentifierCode = GetValue(element);
                        break;
                    case 4:
                        // The same composite guard applies here. A plain, non-composite element at
                        // this position leaves PositionInSegment unchanged rather than clearing
                        // it.
                        if (element.Composite == true && element.Elements != null)
                            for (int subpos = 0; subpos < element.Elements.Count; subpos++)
                            {
                                var subelement = element.Elements[subpos];

                                // These three sub-positions follow the order of the three
                                // properties of PositionInSegment. Reordering them here without
                                // reordering its GetString output would break round-tripping.
                                switch (subpos)
                                {
                                    case 0:
                                        this.PositionInSegment.ElementPositionInSegment = GetValue(subelement);
                                        break;
                                    case 1:
                                        this.PositionInSegment.ComponentDataElementPositionInComposite = GetValue(subelement);
                                        break;
                                    case 2:
                                        this.PositionInSegment.RepeatingDataElementPosition = GetValue(subelement);
                                        break;
                                }
                            }
                        break;
                    case 5:
                        // The same composite guard applies to the reference-in-segment composite.
                        if (element.Composite == true && element.Elements != null)
                            for (int subpos = 0; subpos < element.Elements.Count; subpos++)
                            {
                                var subelement = element.Elements[subpos];

                                switch (subpos)
                                {
                                    case 0:
                                        this.ReferenceInSegment.DataElementReferenceNumber1 = GetValue(subelement);
                                        break;
                                    case 1:
                                        this.ReferenceInSegment.DataElementReferenceNumber2 = GetValue(subelement);
                                        break;
                                }
                            }
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Contract Information
    /// </summary>
    public class CN1 : DocumentSegment
    {
        public CN1()
        {
            base.Name = "CN1";
        }

        /// <summary>
        /// Contract Type Code
        /// Element Name--Code specifying the type of contract
        /// Element Notes--Code specifying the type of contracted pricing applicable to the referring provider.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string ContractTypeCode { get; set; }

        /// <summary>
        /// Monetary Amount
        /// Element Name--contract amount
        /// Element Notes--The dollar amount that the facility or provider has contracted for the submitted adjudicated procedure (service code).
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/10
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Percent
        /// Element Name--contract percentage
        /// Element Notes--The percentage that the facility or provider has contracted for the submitted retail pharmacy procedure.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/6
        /// </summary>
        public string Percent { get; set; }

        /// <summary>
        /// Reference Identification
        /// Element Name--Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier.
        /// Element Notes--Number assigned by the Payer to the provider for a specific fee schedule or structure.
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/50
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Terms Discount Percent
        /// Element Name--Numeric value representing the percent discount allowed for payment within a specified period of time.
        /// Element Notes--Percent discount allowable if paid within specified time period.
        /// Element Req--X
        /// Element Type--R
        /// Element Min/Max Length--1/6
        /// </summary>
        public string TermsDiscountPercent { get; set; }

        /// <summary>
        /// Version Identifier
        /// Element Name--version identifier
        /// Element Notes--type of formula used to arrive at contract amount PER UNIT (eg: Provider NFC, Fair Market Value, etc...)
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/30
        /// </summary>
        public string VersionIdentifier { get; set; }

        /// <summary>
        /// Six elements are written. Monetary amount and percent are both strings and are passed
        /// through as stored.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CN1"); //         CN1
            w.Values.Add(this.ContractTypeCode); //         Contract Type Code
            w.Values.Add(this.MonetaryAmount); //         Monetary Amount
            w.Values.Add(this.Percent); //         Percent
            w.Values.Add(this.ReferenceIdentification); //         Reference Identification
            w.Values.Add(this.TermsDiscountPercent); //         Terms Discount Percent
            w.Values.Add(this.VersionIdentifier); //         Version Identifier
            WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 5 follow the Write order.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.ContractTypeCode = GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        this.Percent = GetValue(element);
                        break;
                    case 3:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 4:
                        this.TermsDiscountPercent = GetValue(element);
                        break;
                    case 5:
                        this.VersionIdentifier = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Coordination of Benefits
    /// </summary>
    public class COB : DocumentSegment
    {
        public COB()
        {
            base.Name = "COB";
        }

        /// <summary>
        /// Payer Responsibility Sequence Number Code
        /// Element Name--Code identifying the insurer's sequence for processing a claim
        /// Element Notes--P=Primary, S=Secondary, B=Bill Back, T=Bill Back Patient, TI=Bill Back Insurance
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string PayerResponsibilitySequenceNumberCode { get; set; }

        /// <summary>
        /// Reference Identification
        /// Element Name--Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier.
        /// Element Notes--Member Id of previous payer insurance policy number (i.e. secondary benefits).
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/50
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Coordination of Benefits Code
        /// Element Name--Code identifying the service provider for the purpose of coordinating benefits among payers
        /// Element Notes--S=Section 6402 of PPACA, V=visit, A=annual deductible
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string CoordinationOfBenefitsCode { get; set; }

        /// <summary>
        /// Service Type Code
        /// SY A service identification for use in systems where a numeric code is the preferred means of identification.
        /// Element Name--Code identifying a type of service
        /// Element Notes--Used to track #&apos;s of visits per year or annual deductibles as part of Patient Protection and Affordable Care Act (P.L. 111-148, PPACA), Section 6402. 
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string ServiceTypeCode { get; set; }

        /// <summary>
        /// Four elements follow the identifier, in this order: sequence code, reference, benefits
        /// code, service type.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("COB"); //         COB
            w.Values.Add(this.PayerResponsibilitySequenceNumberCode); //         Payer Responsibility Sequence Number Code
            w.Values.Add(this.ReferenceIdentification); //         Reference Identification
            w.Values.Add(this.CoordinationOfBenefitsCode); //         Coordination of Benefits Code
            w.Values.Add(this.ServiceTypeCode); //         Service Type Code
            WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 3 follow the Write order. A shorter segment leaves the later properties
        /// unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.PayerResponsibilitySequenceNumberCode = GetValue(element);
                        break;
                    case 1:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        this.CoordinationOfBenefitsCode = GetValue(element);
                        break;
                    case 3:
                        this.ServiceTypeCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Currency
    /// </summary>
    public class CUR : DocumentSegment
    {
        public CUR()
        {
            base.Name = "CUR";
        }

        /// <summary>
        /// Entity Identifier Code
        /// PE=Payee
        /// Element Name--Code identifying an organizational entity
        /// Element Notes--Code identifying an organizational entity.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/2
        /// </summary>
        public string EntityIdentifierCode { get; set; }

        /// <summary>
        /// Currency Code
        /// USD=United States Dollars
        /// Element Name--Code (Standard ISO) for country in whose currency the charges are specified.
        /// Element Notes--Code identifying the monetary values given in the transaction set.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--3/3
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Only the entity code and currency code are written. The currency code is not validated
        /// here.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CUR"); //         CUR
            w.Values.Add(this.EntityIdentifierCode); //         Entity Identifier Code
            w.Values.Add(this.CurrencyCode); //         Currency Code
            WriteToBuffer(w);
        }

        /// <summary>
        /// Position 0 is the entity and position 1 the currency.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.EntityIdentifierCode = GetValue(element);
                        break;
                    case 1:
                        this.CurrencyCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Date or Time Period
    /// </summary>
    public class DTP : DocumentSegment
    {
        public DTP()
        {
            base.Name = "DTP";
        }

        /// <summary>
        /// Date/Time Qualifier
        /// 431=Onset of Current Illness or Symptom
        /// 472=Service
        /// 096=Discharge
        /// 151=First Prescription (Section 4104 of PPACA)
        /// Element Name--Code specifying type of date or time, or both date and time
        /// Element Notes--Code specifying type of date (See 1250 Differences or above ELEMENT TYPE RESTRICTIONS)
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--3/3
        /// </summary>
        public string DateTimeQualifier { get; set; }

        /// <summary>
        /// Date Time Period Format Qualifier
        /// D8=Date Expressed in Format CCYYMMDD
        /// Element Name--Code indicating the date format, time format, or date and time format
        /// Element Notes--Code indicating the date format, time format, or date and time format
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--2/3
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// Date Time Period
        /// Element Name--Expression of a date, a time, or range of dates, times or both
        /// Element Notes--Expression of a date, a time, or range of date
        /// Element Req--M
        /// Element Type--AN
        /// Element Min/Max Length--1/35
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// Three elements are written. DateTimePeriod is free text whose shape depends on the
        /// format qualifier, for example a single date or a range.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DTP"); //         DTP
            w.Values.Add(this.DateTimeQualifier); //         Date/Time Qualifier
            w.Values.Add(this.DateTimePeriodFormatQualifier); //         Date Time Period Format Qualifier
            w.Values.Add(this.DateTimePeriod); //         Date Time Period
            WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 2 are the qualifier, the format and the period.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.DateTimeQualifier = GetValue(element);
                        break;
                    case 1:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 2:
                        this.DateTimePeriod = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Date/Time Reference
    /// </summary>
    public class DTM : DocumentSegment
    {
        public DTM()
        {
            base.Name = "DTM";
        }

        /// <summary>
        /// Date/Time Qualifier
        /// Element Name--Code specifying type of date or time, or both date and time
        /// Element Notes--Code specifying type of date or time or both date and time.
        /// Element Req--M
        /// Element Type--ID
        /// Element Min/Max Length--3/3
        /// </summary>
        public string DateTimeQualifier { get; set; }

        /// <summary>
        /// Date
        /// Element Name--Date expressed as CCYYMMDD
        /// Element Notes--Date expressed in format CCYYMMDD
        /// Element Req--X
        /// Element Type--DT
        /// Element Min/Max Length--8/8
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Time
        /// Element Name--Time (HHMM) expressed in 24-hour clock time as follows: HH = hours (00-23), MM = minutes (00-59)
        /// Element Notes--Time expressed in 24-hour clock time format (HHMM)
        /// Element Req--X
        /// Element Type--TM
        /// Element Min/Max Length--4/4
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// Time Code
        /// 1=Reported Time
        /// Element Name--Code identifying the time. The applicable time code is as follows: 1 = Reported Time, 2 = Real Time (Not Adjusted), 3 = Real Time (adjusted for time changes), 4 = Delayed Time (Not Adjusted), 5 = Delayed Time (adjusted for time changes), 6 = Submitter's Daylight Savings Time, 7 = Submitter's Standard Time
        /// Element Notes--1 = Reported Time (The time entered on form as per UB-04).
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--1/1
        /// </summary>
        public string TimeCode { get; set; }

        /// <summary>
        /// Date Time Period Format Qualifier
        /// RTM=Regulatory Time
        /// RD8=A Range of Dates Expressed in Format CCYYMMDD
        /// Element Name--Code indicating the date format, time format, or date and time format
        /// Element Notes--Code indicating the date format, time format, or date and time format
        /// Element Req--X
        /// Element Type--ID
        /// Element Min/Max Length--2/3
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// Date Time Period
        /// Element Name--Expression of a date, a time, or range of dates, times or both
        /// Element Notes--Expression of a date, a time, or range of date
        /// Element Req--X
        /// Element Type--AN
        /// Element Min/Max Length--1/35
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// Six elements are written. Date and Time come before the time code, and the format
        /// qualifier comes before the period it describes.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DTM"); //         DTM
            w.Values.Add(this.DateTimeQualifier); //         Date/Time Qualifier
            w.Values.Add(this.Date); //         Date
            w.Values.Add(this.Time); //         Time
            w.Values.Add(this.TimeCode); //         Time Code
            w.Values.Add(this.DateTimePeriodFormatQualifier); //         Date Time Period Format Qualifier
            w.Values.Add(this.DateTimePeriod); //         Date Time Period
            WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 5 follow the Write order. Date and Time are raw strings with no parsing.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int pos = 0; pos < segment.Elements.Count; pos++)
            {
                var element = segment.Elements[pos];

                switch (pos)
                {
                    case 0:
                        this.DateTimeQualifier = GetValue(element);
                        break;
                    case 1:
                        this.Date = GetValue(element);
                        break;
                    case 2:
                        this.Time = GetValue(element);
                        break;
                    case 3:
                        this.TimeCode = GetValue(element);
                        break;
                    case 4:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 5:
                        this.DateTimePeriod = GetValue(element);
                        break;
                }
            }
        }
    }
    #endregion

    #endregion
}
