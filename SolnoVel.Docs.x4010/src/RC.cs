namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Rate Conditions Specification
    //////////////////////////////////////////////////
    public class RC : DocumentSegment
    {
        /// <summary>
        /// RC segment: nine text elements, read by position and written after the tag in the same
        /// order.
        /// </summary>
        public RC() { Name = "RC"; }

        //////////////////////////////////////////////////
        /// Product/Service ID Qualifier
        /// Definition: Code identifying the type/source of the descriptive number used in Product/Service ID (234)
        //////////////////////////////////////////////////
        public string ProductServiceIDQualifier { get; set; }

        //////////////////////////////////////////////////
        /// Product/Service ID
        /// Definition: Identifying number for a product or service
        //////////////////////////////////////////////////
        public string ProductServiceID { get; set; }

        //////////////////////////////////////////////////
        /// Name
        /// Definition: Free-form name.
        //////////////////////////////////////////////////
        public string Name1 { get; set; }

        //////////////////////////////////////////////////
        /// Agency Qualifier Code
        /// Definition: Code identifying the agency assigning the code values.
        //////////////////////////////////////////////////
        public string AgencyQualifierCode { get; set; }

        //////////////////////////////////////////////////
        /// Source Subqualifier
        /// Definition: This is used to identify the level or source table qualified by the Agency Qualifier Code (C040-551).  Example:  Agency Qualifier Code = AU (Auto Rating Manual)  and the Source Subqualifier = PP (Private passenger)
        //////////////////////////////////////////////////
        public string SourceSubqualifier { get; set; }

        //////////////////////////////////////////////////
        /// Casual/Part Condition Code
        /// Definition: Code indicating the timetable variation on which the condition applies.
        //////////////////////////////////////////////////
        public string CasualPartConditionCode { get; set; }

        //////////////////////////////////////////////////
        /// Description
        /// Definition: A free-form description to clarify the related data elements and their content.
        //////////////////////////////////////////////////
        public string Description { get; set; }

        //////////////////////////////////////////////////
        /// Free-Form Message Text
        /// Definition: Free-form text
        //////////////////////////////////////////////////
        public string FreeFormMessageText { get; set; }

        //////////////////////////////////////////////////
        /// Yes/No Condition or Response Code
        /// Definition: Code indicating a Yes or No condition or response.
        //////////////////////////////////////////////////
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Tag plus nine elements. AgencyQualifierCode and SourceSubqualifier sit in adjacent slots
        /// 4 and 5 as two separate plain elements.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base handling precedes this segment's values.
            base.Write(w);
            
            //index 0
            w.Values.Add("RC");

            //index 1
            w.Values.Add(ProductServiceIDQualifier);

            //index 2
            w.Values.Add(ProductServiceID);

            //index 3
            w.Values.Add(Name1);

            //index 4
            w.Values.Add(AgencyQualifierCode);

            //index 5
            w.Values.Add(SourceSubqualifier);

            //index 6
            w.Values.Add(CasualPartConditionCode);

            //index 7
            w.Values.Add(Description);

            //index 8
            w.Values.Add(FreeFormMessageText);

            //index 9
            w.Values.Add(YesNoConditionOrResponseCode);

            // Sends the collected values out.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Position j maps to Write slot j+1; positions 9 and up are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Properties without a matching input element keep prior values.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    case 0:
                        ProductServiceIDQualifier = GetValue(e);
                        break;
                    case 1:
                        ProductServiceID = GetValue(e);
                        break;
                    case 2:
                        Name1 = GetValue(e);
                        break;
                    case 3:
                        AgencyQualifierCode = GetValue(e);
                        break;
                    case 4:
                        SourceSubqualifier = GetValue(e);
                        break;
                    case 5:
                        CasualPartConditionCode = GetValue(e);
                        break;
                    case 6:
                        Description = GetValue(e);
                        break;
                    case 7:
                        FreeFormMessageText = GetValue(e);
                        break;
                    case 8:
                        YesNoConditionOrResponseCode = GetValue(e);
                        break;
                }
            }
        }
    }
}
