using System.Collections.Generic;

namespace SampleProgram_ExtendingTypedDocument
{
    /// <summary>
    /// Holds four diagnosis code pointers written as one composite value; their order must match
    /// the part indexes read in CustomSegment3.Load.
    /// </summary>
    public class CustomCompositeElement : SolnoVel.DocumentCompositeElement
    {
        private string mDiagnosisCodePointer1;
        private string mDiagnosisCodePointer2;
        private string mDiagnosisCodePointer3;
        private string mDiagnosisCodePointer4;


        public string DiagnosisCodePointer1
        {
            get { return mDiagnosisCodePointer1; }
            set { mDiagnosisCodePointer1 = value; }
        }

        public string DiagnosisCodePointer2
        {
            get { return mDiagnosisCodePointer2; }
            set { mDiagnosisCodePointer2 = value; }
        }

        public string DiagnosisCodePointer3
        {
            get { return mDiagnosisCodePointer3; }
            set { mDiagnosisCodePointer3 = value; }
        }

        public string DiagnosisCodePointer4
        {
            get { return mDiagnosisCodePointer4; }
            set { mDiagnosisCodePointer4 = value; }
        }


        /// <summary>
        /// This function is used to construct the output string of this object when it's written.
        /// </summary>
        /// <param name="compElemSep">This is the character that should divide the values of the various element child objects.</param>
        /// <returns></returns>
        public override string GetString(char compElemSep)
        {
            // The list always holds four entries in order 1 to 4, null pointers included;
            // reordering these lines swaps the parts in the output.
            List<string> values = new List<string>();
            values.Add(this.DiagnosisCodePointer1);
            values.Add(this.DiagnosisCodePointer2);
            values.Add(this.DiagnosisCodePointer3);
            values.Add(this.DiagnosisCodePointer4);
            return base.Write(compElemSep, values); 
        }
    }
}
