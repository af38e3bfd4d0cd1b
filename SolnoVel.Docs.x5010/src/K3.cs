namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one K3 segment with two simple elements.
    /// </summary>
    public class K3 : DocumentSegment
    {
        public K3()
        {
            Name = "K3";
            
        }		
		
		#region Properties
        ///<summary>
        ///K301 - Fixed Format Information - M,  - AN - 1 / 80
        ///Supports syntactically correct transmissions where data is organized in a ///fixed format ///
        ///</summary>
        public string FixedFormatInformation { get; set; } 
		///<summary>
        ///K302 - Record Format Code - O,  - ID - 2 / 2
        ///Specifies whether or not repeated data segments are used within this context ///
        ///</summary>
        public string RecordFormatCode { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag comes first, so the fixed format text is the first element.
            w.Values.Add("K3");

            w.Values.Add(FixedFormatInformation);

            w.Values.Add(RecordFormatCode);

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Elements beyond the second are ignored; a missing second element leaves RecordFormatCode
        /// unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        FixedFormatInformation = GetValue(element);
                        break;
                    case 1:
                        RecordFormatCode = GetValue(element);
                        break;
                }
            }

            
        }
        #endregion

    }
}
