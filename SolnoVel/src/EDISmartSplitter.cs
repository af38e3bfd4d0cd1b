/*
 * Validates an EDI string against a rules file and walks the loop path named by SplitPath in the
 * parsed document. Split first checks the package license and does nothing if it is not valid.
 * Otherwise it runs an EDIValidator on the data, splits SplitPath on '/' into loop ids, and looks
 * those ids up in the parsed document.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel
{
    public class EDISmartSplitter
    {
        private static readonly DateTime epoch = new DateTime(1970,1,1);
        private static readonly List<string> headerStartingSegments = new List<string>() {"ISA", "GS", "UNA", "UNB", "UNG" };
        private static readonly List<string> headerEndingSegments = new List<string>() {  "IEA", "GE", "SE", "UNZ", "UNE", "UNT" };
        private static readonly List<string> groupStartingSegments = new List<string>() {"ISA", "UNB" };
        private static readonly List<string> groupEndingSegments = new List<string>() { "IEA", "GE", "UNZ", "UNE" };
        private static readonly List<string> envelopeStartingSegments = new List<string>();
        private static readonly List<string> envelopeEndingSegments  = new List<string>();		

        
        private FileType fileType;
        private string trimString = "\r\n";
        private EDIValidator validator;
        
        public event EventHandler<FileOperationCompletedEventArgs> OnFileOperationCompleted;
        
        private int readBlockSize = 4096;
        private int writeBlockBuffer = 4096;
        private FileSplitLevel fileSplitLevel = FileSplitLevel.HEADER;
        private int headersPerFile = 1;
        private string splitFileExtension = ".txt";
        private string outputFileFormat = "{0}{1}{2}";
        private bool newLineAfterSegment = true;

                
        public EDISmartSplitter()
        {
        }
        
        public string SplitPath
        {
            get;
            set;
        }
        
        public void Split(string data, string rulesFilePath)
        {
            // An invalid license makes Split return before any validation happens.
            if (!PackageLicense.IsValidLicense<EDIFileSplitter>(this))
            {
                return;
            }
            
            validator = new EDIValidator();
            validator.EDIRulesFile = rulesFilePath;
            validator.EDIDataString = data;
            
            // Validate must run before EDILightWeightDocument is read, because the parsed document
            // is taken from the validator afterwards.
            validator.Validate();
            EDILightWeightDocument doc = validator.EDILightWeightDocument;
            
            // SplitPath must be set before Split is called; its parts are separated by '/'.
            string[] paths = this.SplitPath.Split('/');
            List<string> loopIds = new List<string>();
            // The last two parts are left out of the loop ids: "A/B/C/D" gives A and B, and a path
            // of one or two parts gives none.
            for(int i = 0; i < paths.Length; i++)
            {
                if(i + 1 == paths.Length)
                {
                    break;
                }
                else if(i + 2 == paths.Length)
                {
                    break;
                }
                loopIds.Add(paths[i]);
            }
            
            for(int i = 0; i < loopIds.Count; i++)
            {
                // Each loop id is looked up with GetLoops on the same first top-level loop, not
                // nested inside the loop found for the previous id.
                doc.Loops[0].GetLoops(loopIds[i]);
            }
        }
    }
}
