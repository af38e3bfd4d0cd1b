using System;
using System.IO;
using System.Text;

namespace SolnoVel
{
    /// <summary>
    /// An EDI data document's specifications.
    /// </summary>
    public class EDISpecification
    {
        /// <summary>
        /// Gets the EDI file type - X12 or Edifact
        /// </summary>
        public FileType EDIFileType { get; private set; }

        /// <summary>
        /// Gets the X12 version code.
        /// </summary>
        public string X12VersionCode { get; private set; }

        /// <summary>
        /// Gets the X12 version.
        /// </summary>
        public string X12Version { get; private set; }

        /// <summary>
        /// Gets the X12 Transaction Set Code
        /// </summary>
        public string X12TransactionSetCode { get; private set; }

        /// <summary>
        /// Gets the EDIFACT message type.
        /// </summary>
        public string EDIFACTMessageType { get; private set; }

        /// <summary>
        /// Gets the EDIFACT message version.
        /// </summary>
        public string EDIFACTMessageVersion { get; private set; }

        /// <summary>
        /// Gets the EDIFACT release version.
        /// </summary>
        public string EDIFACTReleaseVersion { get; private set; }

        /// <summary>
        /// Gets the EDIFACT controlling agency.
        /// </summary>
        public string EDIFACTControllingAgency { get; private set; }

        /// <summary>
        /// Gets the interchange sender ID qualifier.
        /// </summary>
        public string InterchangeSenderIDQualifier { get; private set; }

        /// <summary>
        /// Gets the interchange sender ID.
        /// </summary>
        public string InterchangeSenderID { get; private set; }

        /// <summary>
        /// Gets the interchange receiver ID qualifier.
        /// </summary>
        public string InterchangeReceiverIDQualifier { get; private set; }

        /// <summary>
        /// Gets the interchange receiver ID.
        /// </summary>
        public string InterchangeReceiverID { get; private set; }

        /// <summary>
        /// Gets the delimiters.
        /// </summary>
        public Delimiters Delimiters { get; private set; }

        /// <summary>
        /// Put simply, this method loads a portion of a file, parses it and builds up
        /// the EDISpecification instance.
        /// NOTE: At most the first 256 bytes of the file are read.
        /// </summary>
        /// <param name="path">The EDI File.</param>
        /// <returns>The EDISpecification instance.</returns>
        public static EDISpecification FindSpecificationFromFile(string path)
        {
            // The file stays open only while the header is read, and a missing file throws from
            // here.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                long fileLength = fs.Length;
                byte[] buf = new byte[Constants.FileStartingBytes];
                // An empty file gives null, not a specification.
                if (fileLength > 0)
                {
                    if (fileLength < buf.Length)
                    {
                        // file is < 256 chars
                        buf = new byte[fileLength];
                        // Takes a single Read call; a FileStream normally fills the buffer from a
                        // local file, and what Read returns is not checked.
                        _ = fs.Read(buf, 0, (int)fileLength);
                    }
                    else
                    {
                        _ = fs.Read(buf, 0, buf.Length);
                    }
                }
                else
                {
                    return null;
                }

                // Decodes as Latin-1, as EDIFileParser reads files, so bytes above 127 are kept. A
                // header cut off at 256 bytes can leave segments out of the result.
                string ediData = Constants.FileEncoding.GetString(buf);

                char[] trimChars = TrimString.ToCharArray();
                for (int i = 0; i < trimChars.Length; i++) // add functionality to trim line breaks and other stuff
                {
                    // Removes every TrimString character wherever it appears, not only at the
                    // ends, so segments split across lines are rejoined.
                    ediData = ediData.Replace(trimChars[i].ToString(), "");
                }

                return FindSpecificationFromString(ediData);
            }
        }

        /// <summary>
        /// Put simply, this method loads a portion of a file, parses it and builds up
        /// the EDISpecification instance.
        /// NOTE: At most the first 256 bytes of the file are read.
        /// </summary>
        /// <param name="path">The EDI file.</param>
        /// <param name="encoding">The file encoding.</param>
        /// <returns>The EDISpecification instance.</returns>
        public static EDISpecification FindSpecificationFromFile(string path, Encoding encoding)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                long fileLength = fs.Length;
                byte[] buf = new byte[Constants.FileStartingBytes];
                if (fileLength > 0)
                {
                    if (fileLength < buf.Length)
                    {
                        // file is < 256 chars
                        buf = new byte[fileLength];
                        _ = fs.Read(buf, 0, (int)fileLength);
                    }
                    else
                    {
                        _ = fs.Read(buf, 0, buf.Length);
                    }
                }
                else
                {
                    return null;
                }

                string ediData = encoding.GetString(buf);

                char[] trimChars = TrimString.ToCharArray();
                for (int i = 0; i < trimChars.Length; i++) // add functionality to trim line breaks and other stuff
                {
                    ediData = ediData.Replace(trimChars[i].ToString(), "");
                }

                return FindSpecificationFromString(ediData);
            }
        }

        /// <summary>
        /// Gets the FileType from a file.
        /// </summary>
        /// <param name="path">The file location.</param>
        /// <param name="encoding">The file encoding.</param>
        /// <returns>The FileType.</returns>
        public static FileType FindFileTypeFromFile(string path, Encoding encoding)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                long fileLength = fs.Length;
                byte[] buf = new byte[Constants.FileStartingBytes];
                if (fileLength > 0)
                {
                    if (fileLength < buf.Length)
                    {
                        // file is < 256 chars
                        buf = new byte[fileLength];
                        _ = fs.Read(buf, 0, (int)fileLength);
                    }
                    else
                    {
                        _ = fs.Read(buf, 0, buf.Length);
                    }
                }
                else
                {
                    // An empty file is reported as X12.
                    return FileType.X12;
                }

                // Throws when the decoded text is shorter than three characters. Leading
                // whitespace or a byte order mark makes the file count as EDIFACT.
                return encoding.GetString(buf).ToString().Substring(0, 3) == "ISA" ? FileType.X12 : FileType.EDIFACT;
            }
        }

        /// <summary>
        /// Gets the FileType from file data.
        /// </summary>
        /// <param name="fileData">The file data.</param>
        /// <returns>The FileType.</returns>
        public static FileType FindFileTypeFromString(string fileData)
        {
            // Anything that does not begin with "ISA" counts as EDIFACT; input shorter than three
            // characters throws.
            return fileData.Substring(0, 3) == "ISA" ? FileType.X12 : FileType.EDIFACT;
        }

        /// <summary>
        /// Gets the specification based on the file data passed in.
        /// </summary>
        /// <param name="fileData">The file data.</param>
        /// <returns>The specification.</returns>
        public static EDISpecification FindSpecificationFromString(string fileData)
        {
            var eDISpecification = new EDISpecification();
            char[] trimChars = EDISpecification.TrimString.ToCharArray();
            // Throws on input shorter than three characters. An unknown header gives a
            // specification with only default values set.
            string header = fileData.Substring(0, 3);

            if (header == "ISA")
            {
                eDISpecification.EDIFileType = FileType.X12;

                eDISpecification.Delimiters = Delimiters.Parse(fileData, EDISpecification.TrimString);

                // Splits the whole header with the parsed segment terminator; the last segment may
                // be cut off at the 256 byte limit.
                string[] segments = fileData.Split(new char[] { eDISpecification.Delimiters.SegmentTerminatorCharacter });
                foreach (string s in segments)
                {
                    string[] elements = s.Split(new char[] { eDISpecification.Delimiters.ElementTerminatorCharacter });
                    if (elements.Length > 0)
                    {
                        if (elements[0].Trim(trimChars) == "ISA") // ISA
                        {
                            // ISA element positions count from the segment name at 0, so ISA05 to
                            // ISA08 hold the sender and receiver qualifiers and IDs.
                            eDISpecification.InterchangeSenderIDQualifier = elements[5];
                            eDISpecification.InterchangeSenderID = elements[6];
                            eDISpecification.InterchangeReceiverIDQualifier = elements[7];
                            eDISpecification.InterchangeReceiverID = elements[8];
                        }
                        else if (elements[0].Trim(trimChars) == "GS") // GS
                        {
                            // GS01 is stored as the version code and GS08 as the version; a GS cut
                            // short throws IndexOutOfRangeException.
                            eDISpecification.X12VersionCode = elements[1];
                            eDISpecification.X12Version = elements[8];
                        }
                        else if (elements[0].Trim(trimChars) == "ST") // ST
                        {
                            eDISpecification.X12TransactionSetCode = elements[1];
                            // Stops at the first ST, so only the first transaction set is
                            // reported.
                            break;
                        }
                    }
                }
            }
            else if (header == "UNA" || header == "UNB")
            {
                eDISpecification.EDIFileType = FileType.EDIFACT;

                eDISpecification.Delimiters = Delimiters.Parse(fileData, EDISpecification.TrimString);

                string[] segments = fileData.Split(new char[] { eDISpecification.Delimiters.SegmentTerminatorCharacter });
                foreach (string s in segments)
                {
                    string[] elements = s.Split(new char[] { eDISpecification.Delimiters.ElementTerminatorCharacter });
                    if (elements.Length > 0)
                    {
                        if (elements[0].Trim(trimChars) == "UNH" && elements.Length > 2) // UNH
                        {
                            // UNH02 is a composite, split into type, version, release and agency.
                            // Parts missing from the composite are left null.
                            string[] message = elements[2].Split(new char[] { eDISpecification.Delimiters.CompositeTerminatorCharacter });
                            if (message.Length > 0)
                            {
                                eDISpecification.EDIFACTMessageType = message[0];
                                eDISpecification.EDIFACTMessageVersion = message.Length > 1 ? message[1] : null;
                                eDISpecification.EDIFACTReleaseVersion = message.Length > 2 ? message[2] : null;
                                eDISpecification.EDIFACTControllingAgency = message.Length > 3 ? message[3] : null;
                            }
                        }
                    }
                }
            }

            return eDISpecification;
        }

        /// <summary>
        /// Gets or sets strings to trim (remove) from the EDI data prior to sending it to the validator. You should leave this at the defaults if possible.
        /// </summary>
        public static string TrimString = "\r\n";
    }
}
