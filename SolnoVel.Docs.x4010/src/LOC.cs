/*
 * Converts an LOC segment of 24 elements to and from named properties. Load walks the parsed
 * elements by position and stores each in its property. Write appends the tag and then the same
 * properties in the same order before calling WriteToBuffer. Six of the elements are composites,
 * each a CompositeUnitOfMeasure that follows a MeasurementValue property. The segment therefore
 * holds six measurement pairs, between the reference fields at the start and the three reference
 * fields at the end.
 */
namespace SolnoVel.Docs.x4010
{
    public class LOC : DocumentSegment
    {
        public LOC()
        {
            this.Name = "LOC";
            // All six composites are built here because Write calls GetString on each and Load
            // calls Init on each, without checking for null. Any of these properties set to null
            // later makes those calls throw.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
            this.CompositeUnitOfMeasure1 = new CompositeUnitOfMeasure();
            this.CompositeUnitOfMeasure2 = new CompositeUnitOfMeasure();
            this.CompositeUnitOfMeasure3 = new CompositeUnitOfMeasure();
            this.CompositeUnitOfMeasure4 = new CompositeUnitOfMeasure();
            this.CompositeUnitOfMeasure5 = new CompositeUnitOfMeasure();
        }

        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        public string Description { get; set; }

        public string ReferenceIdentification1 { get; set; }

        public string Category { get; set; }

        public string ReferenceIdentificationQualifier1 { get; set; }

        public string ReferenceIdentification2 { get; set; }

        public string Description1 { get; set; }

        public string ReferenceIdentification3 { get; set; }

        public string MeasurementValue { get; set; }

        /// <summary>
        /// This is the unit paired with MeasurementValue: Load fills it from element 10, and Write
        /// emits it directly after that value. The numbered pairs 1 to 5 follow the same pattern,
        /// with their units at elements 12, 14, 16, 18 and 20.
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        public string MeasurementValue1 { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure1 { get; set; }

        public string MeasurementValue2 { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure2 { get; set; }

        public string MeasurementValue3 { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure3 { get; set; }

        public string MeasurementValue4 { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure4 { get; set; }

        public string MeasurementValue5 { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure5 { get; set; }

        public string ReferenceIdentificationQualifier2 { get; set; }

        public string ReferenceIdentification4 { get; set; }

        public string Description2 { get; set; }

        /// <summary>
        /// The tag takes entry 0, so Load's element k lands at entry k+1. MeasurementValue (element
        /// 9) is entry 10, its unit (element 10) is entry 11, and Description2 (element 23) ends
        /// the list at entry 24. Moving any line here without changing the matching case in Load
        /// shifts every later value into another slot.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LOC");
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Description);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(Category);
            w.Values.Add(ReferenceIdentificationQualifier1);
            w.Values.Add(ReferenceIdentification2);
            w.Values.Add(Description1);
            w.Values.Add(ReferenceIdentification3);
            w.Values.Add(MeasurementValue);
            // Each unit composite is rendered to a single value with the composite terminator
            // character from w.Delimiters, and all six use the same call.
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MeasurementValue1);
            w.Values.Add(CompositeUnitOfMeasure1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MeasurementValue2);
            w.Values.Add(CompositeUnitOfMeasure2.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MeasurementValue3);
            w.Values.Add(CompositeUnitOfMeasure3.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MeasurementValue4);
            w.Values.Add(CompositeUnitOfMeasure4.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MeasurementValue5);
            w.Values.Add(CompositeUnitOfMeasure5.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(ReferenceIdentificationQualifier2);
            w.Values.Add(ReferenceIdentification4);
            w.Values.Add(Description2);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// The even indices from 10 to 20 are the composites. They are filled in place through Init
        /// with this segment passed along, so the objects from the constructor are kept rather than
        /// replaced. Indices above 23 hit no case and are skipped, and properties whose elements
        /// are missing keep their earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        Description = GetValue(element);
                        break;
                    case 3:
                        ReferenceIdentification1 = GetValue(element);
                        break;
                    case 4:
                        Category = GetValue(element);
                        break;
                    case 5:
                        ReferenceIdentificationQualifier1 = GetValue(element);
                        break;
                    case 6:
                        ReferenceIdentification2 = GetValue(element);
                        break;
                    case 7:
                        Description1 = GetValue(element);
                        break;
                    case 8:
                        ReferenceIdentification3 = GetValue(element);
                        break;
                    case 9:
                        MeasurementValue = GetValue(element);
                        break;
                    case 10:
                        CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 11:
                        MeasurementValue1 = GetValue(element);
                        break;
                    case 12:
                        CompositeUnitOfMeasure1.Init(element, this);
                        break;
                    case 13:
                        MeasurementValue2 = GetValue(element);
                        break;
                    case 14:
                        CompositeUnitOfMeasure2.Init(element, this);
                        break;
                    case 15:
                        MeasurementValue3 = GetValue(element);
                        break;
                    case 16:
                        CompositeUnitOfMeasure3.Init(element, this);
                        break;
                    case 17:
                        MeasurementValue4 = GetValue(element);
                        break;
                    case 18:
                        CompositeUnitOfMeasure4.Init(element, this);
                        break;
                    case 19:
                        // MeasurementValue5 at element 19 is the last measurement. Its unit
                        // follows at element 20, and the trailing reference fields begin after
                        // that.
                        MeasurementValue5 = GetValue(element);
                        break;
                    case 20:
                        CompositeUnitOfMeasure5.Init(element, this);
                        break;
                    case 21:
                        ReferenceIdentificationQualifier2 = GetValue(element);
                        break;
                    case 22:
                        ReferenceIdentification4 = GetValue(element);
                        break;
                    case 23:
                        Description2 = GetValue(element);
                        break;
                }
            }
        }
    }
}
