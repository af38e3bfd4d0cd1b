namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one EC segment; the three employment class codes are told apart only by their
    /// position, 0 to 2.
    /// </summary>
    public class EC : DocumentSegment
    {
        public EC()
        {
            Name = "EC";
            
        }		
		
		#region Properties
        ///<summary>
        ///EC01 - Employment Class Code - O,  - ID - 1 / 1 - ///Code identifying the employee's employment class ///
        ///</summary>
        public string EmploymentClassCode1 { get; set; } 
		///<summary>
        ///EC02 - Employment Class Code - O,  - ID - 1 / 1 - ///Code identifying the employee's employment class ///
        ///</summary>
        public string EmploymentClassCode2 { get; set; } 
		///<summary>
        ///EC03 - Employment Class Code - O,  - ID - 1 / 1 - ///Code identifying the employee's employment class ///
        ///</summary>
        public string EmploymentClassCode3 { get; set; } 
		///<summary>
        ///EC04 - Percent - O,  - R - 1 / 6 - ///Percentage expressed as a percent ///
        ///</summary>
        public string Percentage { get; set; } 
		///<summary>
        ///EC05 - Information Status Code - M,  - ID - 1 / 1
        ///Code identifying the status of information in a transaction ///
        ///</summary>
        public string InformationStatusCode { get; set; } 
		///<summary>
        ///EC06 - Occupation Code - O,  - AN - 1 / 30
        ///Text identifying an occupation ///
        ///</summary>
        public string OccupationCode { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag comes first; reordering the Adds below would swap which class code lands in
            // which element.
            w.Values.Add("EC");

            w.Values.Add(EmploymentClassCode1);

            w.Values.Add(EmploymentClassCode2);

            w.Values.Add(EmploymentClassCode3);

            w.Values.Add(Percentage);

            w.Values.Add(InformationStatusCode);

            w.Values.Add(OccupationCode);

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Elements beyond index 5 are ignored; a short segment leaves the later properties as they
        /// were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        EmploymentClassCode1 = GetValue(element);
                        break;
                    case 1:
                        EmploymentClassCode2 = GetValue(element);
                        break;
                    case 2:
                        EmploymentClassCode3 = GetValue(element);
                        break;
                    case 3:
                        Percentage = GetValue(element);
                        break;
                    case 4:
                        // Index 4 feeds the information status code, which follows the percentage.
                        InformationStatusCode = GetValue(element);
                        break;
                    case 5:
                        OccupationCode = GetValue(element);
                        break;
                }
            }

            
        }
        #endregion

    }
}
