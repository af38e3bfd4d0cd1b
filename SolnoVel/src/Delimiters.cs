using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolnoVel
{  
    /// <summary>
    /// Defines the delimiters used in an EDI file
    /// </summary>
    [Serializable()]
    public class Delimiters
    {
        bool usingDefault;

        char elementTerminator = '*';
        char segmentTerminator = '~';
        char compositeTerminator = ':';
        char releaseCharacter = '?';
        char repetitionCharacter = '^';

        /// <summary>
        /// Constructor
        /// </summary>
        public Delimiters() { }

        /// <summary>
        /// Gets or sets the element terminator character
        /// </summary>
        [DefaultValue('*'), Description("Element terminator character")]
        public char ElementTerminatorCharacter
        {
            get { return elementTerminator; }
            set { elementTerminator = value; }
        }

        /// <summary>
        /// Gets or sets the segment terminator character
        /// </summary>        
        [DefaultValue('~'), Description("Segment terminator character")]
        public char SegmentTerminatorCharacter
        {
            get { return segmentTerminator; }
            set { segmentTerminator = value; }
        }

        /// <summary>
        /// Gets or sets the composite terminator character
        /// </summary>
        [DefaultValue(':'), Description("Composite element terminator character")]
        public char CompositeTerminatorCharacter
        {
            get { return compositeTerminator; }
            set { compositeTerminator = value; }
        }

        /// <summary>
        /// Returns a value indiciating whether the default delimiters were used
        /// Set to false if the delimiters for an EDI file could be be determined
        /// </summary>        
        [Description("When false the delimiters for an EDI file could be be determined"), Browsable(false)]
        public bool UsingDefault
        {
            get { return usingDefault; }
            internal set { usingDefault = value; }
        }

        /// <summary>
        /// Gets or sets the repetition character
        /// Only used if in ISA Segments of X12 5010
        /// </summary>
        [DefaultValue('^'), Description("Repetition character (X12 5010)")]
        public char RepetitionCharacter
        {
            get { return repetitionCharacter; }
            set
            {

                UseRepetitionCharacter = true;
                repetitionCharacter = value;
            }
        }
        /// <summary>
        /// Any assignment to RepetitionCharacter sets this to true, including the fallbacks in
        /// Parse.
        /// </summary>
        internal bool UseRepetitionCharacter { get; set; }

        /// <summary>
        /// Gets or sets the release character
        /// </summary>
        [DefaultValue('?'), Description("Release character (EDIFACT)")]
        public char ReleaseCharacter
        {
            get { return releaseCharacter; }
            set { releaseCharacter = value; }
        }

        /// <summary>
        /// Parses an EDI file for delimiters
        /// </summary>
        public static Delimiters Parse(string fileData, string trimCharacters)
        {
            Delimiters d = new Delimiters();
            //Try and determine if we are using an alternate segment terminator for X12 x12's
            bool isAnX12 = false;
            char[] charsToTrim = trimCharacters.ToCharArray();
            // This keeps the whole file, because the 106-character cut below is applied only to
            // fileData. The GS and TA1 searches can therefore reach past the ISA header.
            string removeTrimmableString = fileData;

            //We don't need to scan the whole file --- just check the first 106 characters
            fileData = fileData.Substring(0, Math.Min(106, fileData.Length - 1));

            // Every trim character is removed so that the ISA trailer sits directly before GS or
            // TA1. Line breaks between segments would otherwise break the offset arithmetic below.
            for (int i = 0; i < charsToTrim.Length; i++)
            {
                //NOTE: This code will break any X12 that has subelement values that contains an element delimiter special character
                //Since we are just looking for GS, and TA1, and going to get the delimiters directly from these segments, we should be okay
                removeTrimmableString = removeTrimmableString.Replace(charsToTrim[i].ToString(), "");
            }

            // The cut above runs outside this try. An empty fileData therefore throws to the
            // caller instead of falling back to defaults.
            try
            {
                // If fileData holds fewer than 3 characters, this throws and the catch applies the
                // EDIFACT defaults, since isAnX12 is still false.
                string strFirstChars = fileData.Substring(0, 3);
                // A header other than ISA, UNA or UNB returns the initial field values with
                // UsingDefault still false.
                if (strFirstChars == "ISA")
                {
                    isAnX12 = true;
                    string element = fileData.Substring(3, 1);
                    // The ISA element separator is the fourth character. A fixed-width ISA has 16
                    // separators, which gives 17 pieces, and isa[16] holds ISA16 followed by the
                    // segment terminator.
                    string[] isa = fileData.Split(element[0]);

                    if (isa.Length == 17)
                    {//This should be a valid X12 test
                        d.ElementTerminatorCharacter = element[0];
                        d.CompositeTerminatorCharacter = isa[16][0];
                        // If the cut ended right after ISA16, there is no terminator to read, so
                        // '~' is kept.
                        if (isa[16].Length > 1)
                        {
                            d.SegmentTerminatorCharacter = isa[16][1];
                        }

                        string versionIsa12 = isa[12].Trim();
                        //Check for repetion character
                        if (versionIsa12.Trim() == "00501" || versionIsa12.Trim() == "00602")
                        {
                            // This is set before the try so that it stays true even when an empty
                            // ISA11 makes the indexing throw.
                            d.UseRepetitionCharacter = true;
                            try
                            {
                                // An empty ISA11 throws here and is swallowed, which leaves '^'.
                                d.RepetitionCharacter = isa[11][0];
                            }
                            catch (Exception) { }
                        }

                    }
                    else
                    {
                        //Now we need to find the GS at the end of the file and get the segment terminator from there

                        int gsIndex = removeTrimmableString.IndexOf("GS" + element);
                        // When both are present, GS takes precedence over TA1.
                        int ta1index = removeTrimmableString.IndexOf("TA1" + element);

                        if (gsIndex != -1)
                        {
                            // With the trim characters removed, the ISA ends right before GS. For
                            // "...*P*:~GS*", the offsets 1, 2 and 3 yield '~', ':' and '*'. If GS
                            // lies under 3 characters from the start, Substring throws and the X12
                            // defaults apply.
                            d.SegmentTerminatorCharacter = removeTrimmableString.Substring(gsIndex - 1, 1)[0];
                            d.CompositeTerminatorCharacter = removeTrimmableString.Substring(gsIndex - 2, 1)[0];
                            d.ElementTerminatorCharacter = removeTrimmableString.Substring(gsIndex - 3, 1)[0];

                            // ISA is the first segment, so pieces 11 and 12 are ISA11 and ISA12.
                            isa = removeTrimmableString.Split(d.ElementTerminatorCharacter);

                            if (isa.Length > 12)
                            {
                                string versionIsa12 = isa[12].Trim();
                                //Check for repetion character
                                if (versionIsa12 == "00501" || versionIsa12 == "00602")
                                {
                                    d.UseRepetitionCharacter = true;
                                    try
                                    {
                                        d.RepetitionCharacter = isa[11][0];
                                    }
                                    catch (Exception) { }
                                }
                            }
                        }
                        else if (ta1index != -1)
                        {
                            // This uses the same offsets as the GS branch, relative to TA1.
                            d.SegmentTerminatorCharacter = removeTrimmableString.Substring(ta1index - 1, 1)[0];
                            d.CompositeTerminatorCharacter = removeTrimmableString.Substring(ta1index - 2, 1)[0];
                            d.ElementTerminatorCharacter = removeTrimmableString.Substring(ta1index - 3, 1)[0];

                            isa = removeTrimmableString.Split(d.ElementTerminatorCharacter);

                            if (isa.Length > 12)
                            {
                                string versionIsa12 = isa[12].Trim();
                                //Check for repetion character
                                if (versionIsa12 == "00501" || versionIsa12 == "00602")
                                {
                                    d.UseRepetitionCharacter = true;
                                    try
                                    {
                                        d.RepetitionCharacter = isa[11][0];
                                    }
                                    catch (Exception) { }
                                }
                            }
                        }
                    }
                }
                else if (strFirstChars == "UNA" || strFirstChars == "UNB")
                {
                    if (strFirstChars == "UNA")
                    {
                        /*
                             UNA:+,? '   
                            A UNA segment has the following format:
                            UNA
                            Service string advice consisting of 6 characters:
                            Component data element separator
                            Data element separator
                            Decimal notation
                            Release character
                            Reserved for future use (normally space)
                            Segment terminator
                            As shown in this example, the decimal notation will also have to appear in the "UNA" segment - divided by a space.
                        */
                        d.CompositeTerminatorCharacter = fileData.Substring(3, 1)[0];
                        // The UNA positions are 3 component, 4 element, 5 decimal (skipped), 6
                        // release, 7 reserved and 8 segment terminator. For example, "UNA:+.? '"
                        // gives ':', '+', '?' and '\''.
                        d.ElementTerminatorCharacter = fileData.Substring(4, 1)[0];
                        d.ReleaseCharacter = fileData.Substring(6, 1)[0];
                        d.SegmentTerminatorCharacter = fileData.Substring(8, 1)[0];
                    }
                    else
                    {//EdifactTypes using file UNB's
                        // Without UNA, the standard EDIFACT service characters are assumed.
                        d.CompositeTerminatorCharacter = ':';
                        d.ElementTerminatorCharacter = '+';
                        d.ReleaseCharacter = '?';
                        d.SegmentTerminatorCharacter = '\'';
                    }
                }
            }
            catch (Exception)
            {
                //Should be ok to embed the default delimiters - not sure how to do this with a class
                if (isAnX12)
                {
                    d.ElementTerminatorCharacter = '*';
                    d.CompositeTerminatorCharacter = ':';
                    d.SegmentTerminatorCharacter = '~';
                    d.ReleaseCharacter = '?';
                    // Going through the setter also turns UseRepetitionCharacter on.
                    d.RepetitionCharacter = '^';
                    // UsingDefault becomes true only in this catch.
                    d.UsingDefault = true;
                }
                else
                {
                    d.CompositeTerminatorCharacter = ':';
                    d.ElementTerminatorCharacter = '+';
                    d.ReleaseCharacter = '?';
                    d.SegmentTerminatorCharacter = '\'';
                    // The setter turns UseRepetitionCharacter on for EDIFACT as well.
                    d.RepetitionCharacter = '^';
                    d.UsingDefault = true;
                }
            }
            return d;
        }
    }
}
