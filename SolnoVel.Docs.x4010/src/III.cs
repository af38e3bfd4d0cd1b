
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Code Source Information
    /// To specify the source of an industry code.
    /// </summary>
    public class III : DocumentSegment
    {
        /// <summary>
        /// The composite is created up front so Write and Load can use it without a null check.
        /// </summary>
        public III()
        {
            Name = "III";

            // Load calls Init on this object rather than replacing it, so it must exist before
            // Load runs.
            CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }



        /// <summary>
        /// Code List Qualifier Code
        /// Code identifying a specific industry code list
        /// ID: 1270
        /// </summary>
        public string CodeListQualifierCode { get; set; }

        /// <summary>
        /// Industry Code
        /// Code indicating a code from a specific industry code list
        /// ID: 1271
        /// </summary>
        public string IndustryCode { get; set; }

        /// <summary>
        /// Code Category
        /// This element is defined at the instance level. Code values are listed in the instances of III in examples 3074-3166 for ASC X12N Implementation Convention documents.
        /// ID: 559
        /// </summary>
        public string CodeCategory { get; set; }

        /// <summary>
        /// Free-Form Message Text
        /// Free-form message text
        /// ID: 352
        /// </summary>
        public string FreeFormMessageText { get; set; }

        /// <summary>
        /// Quantity
        /// Numeric value of quantity
        /// ID: 380
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Composite Unit of Measure
        /// To identify a composite unit of measure (See Figures Appendix for examples of use)
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        /// <summary>
        /// Surface/Layer/Position Code
        /// Code identifying the tooth surface, anatomical area, site, or position
        /// ID: 1131
        /// </summary>
        public string SurfaceLayerPositionCode { get; set; }

        /// <summary>
        /// Surface/Layer/Position Code
        /// Code identifying the tooth surface, anatomical area, site, or position
        /// ID: 1131
        /// </summary>
        public string SurfaceLayerPositionCode1 { get; set; }

        /// <summary>
        /// Surface/Layer/Position Code
        /// Code identifying the tooth surface, anatomical area, site, or position
        /// ID: 1131
        /// </summary>
        public string SurfaceLayerPositionCode2 { get; set; }



        /// <summary>
        /// Element order here must match the case indexes in Load, including the composite at
        /// position six.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("III");
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            w.Values.Add(CodeCategory);
            w.Values.Add(FreeFormMessageText);
            w.Values.Add(Quantity);
            // The composite's components are joined with the composite separator so they travel as
            // one element; replacing the property with null would make this line throw.
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(SurfaceLayerPositionCode);
            w.Values.Add(SurfaceLayerPositionCode1);
            w.Values.Add(SurfaceLayerPositionCode2);

            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; elements beyond index 8 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: CodeListQualifierCode = GetValue(curEle); break;
                    case 1: IndustryCode = GetValue(curEle); break;
                    case 2: CodeCategory = GetValue(curEle); break;
                    case 3: FreeFormMessageText = GetValue(curEle); break;
                    case 4: Quantity = GetValue(curEle); break;
                    // The composite reads its own components from the raw element and receives
                    // this segment as its owner, instead of taking a single string value.
                    case 5: CompositeUnitOfMeasure.Init(curEle, this); break;
                    case 6: SurfaceLayerPositionCode = GetValue(curEle); break;
                    case 7: SurfaceLayerPositionCode1 = GetValue(curEle); break;
                    case 8: SurfaceLayerPositionCode2 = GetValue(curEle); break;
                }
            }
        }


    }


}
