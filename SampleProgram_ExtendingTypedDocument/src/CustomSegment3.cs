namespace SampleProgram_ExtendingTypedDocument
{
    /// <summary>
    /// This segment is used to take a city, state, zip and diagnosis codes
    /// </summary>
    public class CustomSegment3 : SolnoVel.DocumentSegment
    {
        private string mCity;
        private string mState;
        private string mZip;
        private CustomCompositeElement mDiagnosisCodes; 

        /// <summary>
        /// The constructor sets up the name and default value for the CustomSegment3
        /// </summary>
        public CustomSegment3()
        {
            this.Name = "CS3";
            // Created here so Write can call GetString without a null check; assigning null to
            // DiagnosisCodes later makes Write throw.
            this.DiagnosisCodes = new CustomCompositeElement();
        }

        

        
        /// <summary>
        /// The City (0)
        /// </summary>
        public string City
        {
            get { return mCity; }
            set { mCity = value; }
        }

        /// <summary>
        /// The State (1)
        /// </summary>
        public string State
        {
            get { return mState; }
            set { mState = value; }
        }

        /// <summary>
        /// The Zip (2)
        /// </summary>
        public string Zip
        {
            get { return mZip; }
            set { mZip = value; }
        }

        /// <summary>
        /// The DiagnosisCodes (3)
        /// </summary>
        public CustomCompositeElement DiagnosisCodes
        {
            get { return mDiagnosisCodes; }
            set { mDiagnosisCodes = value; }
        }


        /// <summary>
        /// This function constructs the necessary values to write this segment to the EDI file.
        /// </summary>
        /// <param name="w"></param>
        public override void Write(SolnoVel.WriteArguments w)
        {
            base.Write(w);
            // Order sets the element positions: name, City, State, Zip, then the composite as one
            // value whose parts are divided by the composite character from w.Delimiters.
            w.Values.Add(this.Name);
            w.Values.Add(this.City);
            w.Values.Add(this.State);
            w.Values.Add(this.Zip);
            w.Values.Add(this.DiagnosisCodes.GetString(w.Delimiters.CompositeTerminatorCharacter));
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// This function takes a LightWeightSegment and populates the
        /// values of this specific segment
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(SolnoVel.LightWeightSegment segment)
        {
            // Indexes 0 to 3 map to City, State, Zip and the diagnosis composite; later elements
            // are ignored, and any property without an element keeps its current value.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                SolnoVel.LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.City = this.GetValue(element);
                        break;
                    case 1:
                        this.State = this.GetValue(element);
                        break;
                    case 2:
                        this.Zip = this.GetValue(element);
                        break;
                    case 3:
                        // Element 3 is read as parts only when it is flagged composite and has
                        // children; otherwise the existing pointer values stay unchanged.
                        if (element.Composite == true && element.Elements != null)
                        {
                            // Parts 0 to 3 fill pointers 1 to 4; a fifth part or beyond is
                            // dropped.
                            for (int j = 0; j < element.Elements.Count; j++) 
                            {
                                SolnoVel.LightWeightElement compElement = element.Elements[j];

                                switch (j)
                                {
                                    case 0:
                                        this.DiagnosisCodes.DiagnosisCodePointer1 = this.GetValue(compElement);
                                        break;
                                    case 1:
                                        this.DiagnosisCodes.DiagnosisCodePointer2 = this.GetValue(compElement);
                                        break;
                                    case 2:
                                        this.DiagnosisCodes.DiagnosisCodePointer3 = this.GetValue(compElement);
                                        break;
                                    case 3:
                                        this.DiagnosisCodes.DiagnosisCodePointer4 = this.GetValue(compElement);
                                        break;
                                }
                            }
                        }
                        break;
                    
                }
            }
        }
    }
}
