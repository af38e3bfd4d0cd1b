namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Receipt, Load, and Count Details
    //////////////////////////////////////////////////
    public class RCD : DocumentSegment
    {
        /// <summary>
        /// All seven composites are created here because Load calls Init and Write calls GetString
        /// on each without a null check; setting any of them to null makes both methods throw.
        /// </summary>
        public RCD() { Name = "RCD"; CompositeUnitOfMeasure = new CompositeUnitOfMeasure(); CompositeUnitOfMeasure1 = new CompositeUnitOfMeasure(); CompositeUnitOfMeasure2 = new CompositeUnitOfMeasure(); CompositeUnitOfMeasure3 = new CompositeUnitOfMeasure(); CompositeUnitOfMeasure4 = new CompositeUnitOfMeasure(); CompositeUnitOfMeasure5 = new CompositeUnitOfMeasure(); CompositeUnitOfMeasure6 = new CompositeUnitOfMeasure(); }

        //////////////////////////////////////////////////
        /// Assigned Identification
        /// Definition: Alphanumeric characters assigned for differentiation within a transaction set. This could be used to provide the commodity code, for example.
        //////////////////////////////////////////////////
        public string AssignedIdentification { get; set; }

        //////////////////////////////////////////////////
        /// Quantity 
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string QuantityUnitsReceivedOrAccepted { get; set; }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        //////////////////////////////////////////////////
        /// Quantity 
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string QuantityUnitsReturned { get; set; }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure1 { get; set; }

        //////////////////////////////////////////////////
        /// Quantity 
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string QuantityInQuestion { get; set; }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure2 { get; set; }

        //////////////////////////////////////////////////
        /// Receiving Condition Code
        /// Definition: Code identifying the condition of the returned goods as received by the carrier from the receiver.
        //////////////////////////////////////////////////
        public string ReceivingConditionCode { get; set; }

        //////////////////////////////////////////////////
        /// Quantity 
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string QuantityInQuestion1 { get; set; }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure3 { get; set; }

        //////////////////////////////////////////////////
        /// Receiving Condition Code
        /// Definition: Code identifying the condition of the returned goods as received by the carrier from the receiver.
        //////////////////////////////////////////////////
        public string ReceivingConditionCode1 { get; set; }

        //////////////////////////////////////////////////
        /// Quantity 
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string QuantityInQuestion2 { get; set; }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure4 { get; set; }

        //////////////////////////////////////////////////
        /// Receiving Condition Code
        /// Definition: Code identifying the condition of the returned goods as received by the carrier from the receiver.
        //////////////////////////////////////////////////
        public string ReceivingConditionCode2 { get; set; }

        //////////////////////////////////////////////////
        /// Quantity 
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string QuantityInQuestion3 { get; set; }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure5 { get; set; }

        //////////////////////////////////////////////////
        /// Receiving Condition Code
        /// Definition: Code identifying the condition of the returned goods as received by the carrier from the receiver.
        //////////////////////////////////////////////////
        public string ReceivingConditionCode3 { get; set; }

        //////////////////////////////////////////////////
        /// Quantity 
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string QuantityInQuestion4 { get; set; }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure6 { get; set; }

        //////////////////////////////////////////////////
        /// Receiving Condition Code
        /// Definition: Code identifying the condition of the returned goods as received by the carrier from the receiver.
        //////////////////////////////////////////////////
        public string ReceivingConditionCode4 { get; set; }

        //////////////////////////////////////////////////
        /// Quantity 
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string Quantity { get; set; }

        /// <summary>
        /// Twenty-two values: tag plus twenty-one elements. Composites fill slots 3, 5, 7, 10, 13,
        /// 16 and 19; from slot 7 on the element pattern repeats, two elements per composite.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base processing runs before the values are added.
            base.Write(w);
            
            //index 0
            w.Values.Add("RCD");

            //index 1
            w.Values.Add(AssignedIdentification);

            //index 2
            w.Values.Add(QuantityUnitsReceivedOrAccepted);

            //index 3
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 4
            w.Values.Add(QuantityUnitsReturned);

            //index 5
            w.Values.Add(CompositeUnitOfMeasure1.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 6
            w.Values.Add(QuantityInQuestion);

            //index 7
            w.Values.Add(CompositeUnitOfMeasure2.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 8
            w.Values.Add(ReceivingConditionCode);

            //index 9
            w.Values.Add(QuantityInQuestion1);

            //index 10
            w.Values.Add(CompositeUnitOfMeasure3.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 11
            w.Values.Add(ReceivingConditionCode1);

            //index 12
            w.Values.Add(QuantityInQuestion2);

            //index 13
            w.Values.Add(CompositeUnitOfMeasure4.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 14
            w.Values.Add(ReceivingConditionCode2);

            //index 15
            w.Values.Add(QuantityInQuestion3);

            //index 16
            w.Values.Add(CompositeUnitOfMeasure5.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 17
            w.Values.Add(ReceivingConditionCode3);

            //index 18
            w.Values.Add(QuantityInQuestion4);

            //index 19
            w.Values.Add(CompositeUnitOfMeasure6.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 20
            w.Values.Add(ReceivingConditionCode4);

            //index 21
            w.Values.Add(Quantity);

            // Emits the values in list order; each slot is one element position.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Load positions equal Write slots minus one; composites are at 2, 4, 6, 9, 12, 15 and 18.
        /// Keep both maps aligned when changing either.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // A shorter input only fills its leading elements; the rest, composites included, keep
            // earlier values.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    case 0:
                        AssignedIdentification = GetValue(e);
                        break;
                    case 1:
                        QuantityUnitsReceivedOrAccepted = GetValue(e);
                        break;
                    // Composites are filled in place through Init and never assigned from text.
                    case 2:
                        CompositeUnitOfMeasure.Init(e, this);
                        break;
                    case 3:
                        QuantityUnitsReturned = GetValue(e);
                        break;
                    case 4:
                        CompositeUnitOfMeasure1.Init(e, this);
                        break;
                    case 5:
                        QuantityInQuestion = GetValue(e);
                        break;
                    // From position 6 the elements repeat: a composite, then a condition code,
                    // then a quantity. For example 9 is CompositeUnitOfMeasure3, 10
                    // ReceivingConditionCode1 and 11 QuantityInQuestion2.
                    case 6:
                        CompositeUnitOfMeasure2.Init(e, this);
                        break;
                    case 7:
                        ReceivingConditionCode = GetValue(e);
                        break;
                    case 8:
                        QuantityInQuestion1 = GetValue(e);
                        break;
                    case 9:
                        CompositeUnitOfMeasure3.Init(e, this);
                        break;
                    case 10:
                        ReceivingConditionCode1 = GetValue(e);
                        break;
                    case 11:
                        QuantityInQuestion2 = GetValue(e);
                        break;
                    case 12:
                        CompositeUnitOfMeasure4.Init(e, this);
                        break;
                    case 13:
                        ReceivingConditionCode2 = GetValue(e);
                        break;
                    case 14:
                        QuantityInQuestion3 = GetValue(e);
                        break;
                    case 15:
                        CompositeUnitOfMeasure5.Init(e, this);
                        break;
                    case 16:
                        ReceivingConditionCode3 = GetValue(e);
                        break;
                    case 17:
                        QuantityInQuestion4 = GetValue(e);
                        break;
                    case 18:
                        CompositeUnitOfMeasure6.Init(e, this);
                        break;
                    case 19:
                        ReceivingConditionCode4 = GetValue(e);
                        break;
                    // Position 20 is the final quantity; any later positions are ignored.
                    case 20:
                        Quantity = GetValue(e);
                        break;
                }
            }
        }
    }
}
