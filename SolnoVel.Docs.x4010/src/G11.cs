namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>112</para>															
    /// <para>Situational</para>														
    /// <para>NE</para>  
    /// <para>Report</para>
    /// <para>To transmit free-form textual data for reports, functions, or otherwise unsupported in the standards set.Composite data element(s) may be used to store report class, name, categorie(s), reference identification qualifier (e.g, REPORT#) and reference identification (report number assigned), and mandatory/conditional (report contents-e.g., N)</para>
    /// </summary>
    public class G11 : DocumentSegment
    {
        /// <summary>
        /// G11 carries ten elements: a level, five category slots, a reference qualifier and its
        /// value, a yes/no code and free text.
        /// </summary>
        public G11()
        {
            Name = "G11";
        }
        /// <summary>
        /// <para>116-01</para>
        /// <para>Required</para>
        /// <para>N0 1/2</para>
        /// <para>Level</para>
        /// <para>Report level indicator</para>
        /// <para>Optional level of the report, usually specified for subclassifications of report class</para>
        /// </summary>
        public string Level { get; set; }

		/// <summary>
		/// <para>117-01</para>
		/// <para>Required</para>
		/// <para>AN 2/30</para>
		/// <para>Category</para>
		/// <para>Report category</para>
		/// <para>A category assigned to the report</para>
		/// </summary>
		public string Category { get; set; }

		/// <summary>
		/// <para>117-02</para>
		/// <para>Optional</para>
		/// <para>AN 2/30</para>
		/// <para>Category</para>
		/// <para>Report category</para>
		/// <para>A category assigned to the report</para>
		/// </summary>
		public string Category1 { get; set; }

		/// <summary>
		/// <para>117-03</para>
		/// <para>Optional</para>
		/// <para>AN 2/30</para>
		/// <para>Category</para>
		/// <para>Report category</para>
		/// <para>A category assigned to the report</para>
		/// </summary>
		public string Category2 { get; set; }

		/// <summary>
		/// <para>117-04</para>
		/// <para>Optional</para>
		/// <para>AN 2/30</para>
		/// <para>Category</para>
		/// <para>Report category</para>
		/// <para>A category assigned to the report</para>
		/// </summary>
		public string Category3 { get; set; }

		/// <summary>
		/// <para>117-05</para>
		/// <para>Optional</para>
		/// <para>AN 2/30</para>
		/// <para>Category</para>
		/// <para>Report category</para>
		/// <para>A category assigned to the report</para>
		/// </summary>
		public string Category4 { get; set; }

		/// <summary>
		/// <para>118-04</para>
		/// <para>Required</para>
		/// <para>ID 2/3</para>
		/// <para>Reference Identification Qualifier</para>
		/// <para>Qualifier to designate the reference number or identification number as defined for a particular transaction set or as specified by the reference qualifier</para>
		/// </summary>
		public string ReferenceIdentificationQualifier { get; set; }

		/// <summary>
		/// <para>118-05</para>
		/// <para>Required</para>
		/// <para>AN 1/30</para>
		/// <para>Reference Identification</para>
		/// <para>Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier</para>
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// <para>E0001</para>
		/// <para>Optional</para>
		/// <para>N0 1/3</para>
		/// <para>Yes/No Condition or Response Code</para>
		/// <para>Code indicating a Yes or No condition or response</para>
		/// </summary>
		public string YesNoConditionOrResponseCode { get; set; }

		/// <summary>
		/// <para>45-04</para>
		/// <para>Required</para>
		/// <para>AN 1/250</para>
		/// <para>Free-Form Description</para>
		/// <para>Free-form text</para>
		/// <para>18-DRILL PARM:</para>
		/// </summary>
		public string FreeformDescription { get; set; }
    

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("G11");
			w.Values.Add(Level);
			// The five category slots are written one after another even when empty, so the
			// reference qualifier always stays at position 7 of the output.
			w.Values.Add(Category);
			w.Values.Add(Category1);
			w.Values.Add(Category2);
			w.Values.Add(Category3);
			w.Values.Add(Category4);
			// The qualifier is added just before the identification it qualifies; the two must
			// stay next to each other in this order.
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(YesNoConditionOrResponseCode);
			// Free text goes last, so content added by GetValue or WriteToBuffer cannot push a
			// later element out of place.
			w.Values.Add(FreeformDescription);
			WriteToBuffer(w);
        }


        /// <summary>
        /// Load does no check on the segment name; any segment passed in is read by position into
        /// these properties.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    case 0:
						Level = GetValue(thiselement);
						break;
                    case 1:
						Category = GetValue(thiselement);
						break;
                    case 2:
						Category1 = GetValue(thiselement);
						break;
                    case 3:
						Category2 = GetValue(thiselement);
						break;
                    case 4:
						Category3 = GetValue(thiselement);
						break;
                    case 5:
						Category4 = GetValue(thiselement);
						break;
                    // Index 6 is the reference qualifier and index 7 its value; both follow the
                    // five category slots at indexes 1 to 5.
                    case 6:
						ReferenceIdentificationQualifier = GetValue(thiselement);
						break;
                    case 7:
						ReferenceIdentification = GetValue(thiselement);
						break;
                    case 8:
						YesNoConditionOrResponseCode = GetValue(thiselement);
						break;
                    // Index 9 is the last case; a longer segment has its extra elements ignored.
                    case 9:
						FreeformDescription = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
