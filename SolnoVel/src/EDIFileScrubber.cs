/*
 * Reads X12 or EDIFACT data and masks selected element values. Input comes from EDIDataString when
 * that is non-empty, and otherwise from the EDIFile path. Scrub resets per-run state, picks the
 * source and prepares delimiters and input. It then loops until EndOfFile, pulling segments and
 * applying every ScrubRule whose SegmentName matches. All segments are gathered into one loop of
 * an EDILightWeightDocument. Masking keeps each value's length. Exceptions are caught and their
 * message is stored in ErrorString, so callers must check it.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace SolnoVel
{
  public sealed class EDIFileScrubber
  {

    public delegate void EDIFileScrubbingCompletedEvent(object sender, FileLoadingEventArgs e);
    public event EDIFileScrubbingCompletedEvent FileScrubbingCompleted;

    private FileType fileType;
    private EDISource ediSource;

    private string ediFile = "";
    private string ediDataString = "";
      
    /// <summary>
    /// X12 string input split on the segment terminator. Each slot is set to null once GetNextLine
    /// has read it.
    /// </summary>
    private string[] ediFileLines = null;
    /// <summary>
    /// Index of the next X12 string line. It also serves as the line number recorded in logged
    /// errors.
    /// </summary>
    private int lineNumber = 0;
    private EDIFileParser fileReader = null;

    private string errorString = null;
    private long numSegs = 0;
    private double timeElapsed = 0;
    /// <summary>
    /// Character index into edifactFileLines where the next EDIFACT segment begins.
    /// </summary>
    private int position = 0;

    private Delimiters delimiters = new Delimiters();
    private string edifactFileLines = "";
    private char[] trimChars;

    private const int DefaultCapacity = 4096;
    private int blockSize = DefaultCapacity;

    readonly Collection<EDIError> errors = new Collection<EDIError>();
    readonly Stopwatch stopwatch = new Stopwatch();

    List<ScrubRule> scrubRules = new List<ScrubRule>();
    StringSplitter splitter = new StringSplitter(20);

    /// <summary>
    /// Characters trimmed from the start of each X12 line. The default removes the carriage returns
    /// and line feeds left between segments.
    /// </summary>
    string trimString = "\r\n";

    public EDIFileScrubber()
    {
      AutoDetectDelimiters = true;
    }

    public List<ScrubRule> ScrubRules { get { return scrubRules; } }
    
    EDISource EDISource { get { return ediSource; } set { ediSource = value; } }

    public string TrimString
    {
      get { return trimString; }
      set { trimString = value; }
    }

    public bool AutoDetectDelimiters
    {
      get;
      set;
    }

    public Delimiters Delimiters
    {
      get { return delimiters; }
      set { delimiters = value; }
    }

    public string ErrorString
    {
      get { return errorString; }
    }

    private FileType EDIFileType
    {
      get { return fileType; }
      set { fileType = value; }
    }

    public string EDIFile { get { return ediFile; } set { ediFile = value; } }
    public string EDIDataString { get { return ediDataString; } set { ediDataString = value; } }
    
    /// <summary>
    /// Delimiters must be detected before the split, because the split uses the detected segment
    /// terminator. The terminator is removed from the trim set. For example, with trimString "\r\n"
    /// and terminator '~', "\r\nGS*..." is trimmed to "GS*...". With terminator '\n', only '\r' is
    /// trimmed.
    /// </summary>
    private void PrepareEDIFileData()
    {
      AutoDetectDelims(ediDataString);

      var t = trimString.Replace(delimiters.SegmentTerminatorCharacter.ToString(), "");

      trimChars = t.ToCharArray();

      // The piece after the final terminator is never read, because reading stops at Length - 1.
      // For "ISA*..~GS*..~" the split yields three pieces, and only the first two become segments.
      this.ediFileLines = ediDataString.Split(this.delimiters.SegmentTerminatorCharacter);
    }

    /// <summary>
    /// Delimiters are read from the file before loading starts, because StartLoadingFile splits the
    /// input on the segment terminator.
    /// </summary>
    void PrepareFileLoader(string filename)
    {
      fileReader = new EDIFileParser(filename, trimString, blockSize);
      if (AutoDetectDelimiters)
        delimiters = fileReader.GetDelimiters(trimString);
      fileReader.StartLoadingFile(delimiters.SegmentTerminatorCharacter);
    }

    private void AutoDetectDelims(string ediData)
    {
      if (AutoDetectDelimiters)
        delimiters = Delimiters.Parse(ediData, trimString);
    }

    /// <summary>
    /// File input ends when the parser reports it has finished. String input ends by source type:
    /// for X12, once lineNumber reaches the last split piece; for EDIFACT, once position reaches
    /// the last character.
    /// </summary>
    bool EndOfFile()
    {
      if (EDISource == EDISource.File)
        return fileReader.Finished();

      if(fileType == FileType.X12)
        return lineNumber >= ediFileLines.Length - 1;
      else
        return position + 1 >= edifactFileLines.Length;
    }

    /// <summary>
    /// Clears only per-run state, so one scrubber can run repeatedly. Delimiters, scrub rules and
    /// the source settings are kept.
    /// </summary>
    void ResetValidation()
    {
      numSegs = 0;
      timeElapsed = 0;
      position = 0;
      edifactFileLines = "";
      ediFileLines = null;
      errors.Clear();
      lineNumber = 0;
      errorString = null;
    }

    /// <summary>
    /// Sets EDIFile, clears any earlier EDIDataString (a non-blank data string takes precedence
    /// over the file) and runs Scrub.
    /// </summary>
    public EDILightWeightDocument ScrubFile(string ediFilePath)
    {
      // Returns null without scrubbing when the license check fails. The same check guards every
      // public Scrub entry point.
      if (PackageLicense.IsValidLicense(this) == false)
        return null;

      EDIFile = ediFilePath;
      EDIDataString = "";
      return Scrub();
    }

    public EDILightWeightDocument Scrub(string ediData)
    {
      if (PackageLicense.IsValidLicense(this) == false)
        return null;

      EDIDataString = ediData;
      return Scrub();
    }

    /// <summary>
    /// A non-blank data string is used as the input. Otherwise the file must exist, or a
    /// FileLoadingException is thrown and caught below. Its message lands in ErrorString, and the
    /// empty document is still returned.
    /// </summary>
    public EDILightWeightDocument Scrub()
    {
      if (PackageLicense.IsValidLicense(this) == false)
        return null;

      ResetValidation();

      EDILightWeightDocument document = new EDILightWeightDocument();
      document.Creator = DocumentCreator.EDIFileLoader;
      LightWeightLoop loop = new LightWeightLoop();
      loop.Name = "Scrubbed EDI File";
      document.Loops.Add(loop);

      try
      {
        // Check DataStr
        if (this.ediDataString.Trim() == "")
        {
          if (File.Exists(this.EDIFile) == false)
            throw new FileLoadingException("EDI File or data does not exist");
        }
        stopwatch.Start();

        if (fileType == FileType.X12)
        {
          if (!string.IsNullOrEmpty(this.ediDataString))
            EDISource = EDISource.DataString;
          else
            EDISource = EDISource.File;

          if (EDISource == EDISource.DataString)
          {
            PrepareEDIFileData();
          }
          else
          {
            PrepareFileLoader(this.EDIFile);
            // Waits at most WAIT_TIME for the first chunk. Reading proceeds even if the wait times
            // out.
            SpinWait.SpinUntil(() => fileReader.FirstChunkLoaded, EDIFileParser.WAIT_TIME);
          }
          
          while(!EndOfFile())
          {
            LightWeightSegment segment = GetNextSegment();
            if (segment != null)
            {
              // CompositeElementNumber -1 targets a plain element at ElementNumber. Any other
              // value targets component ElementNumber inside the composite element at
              // CompositeElementNumber. Only non-empty values are masked, and length is kept. For
              // example, "123456789" with ReplaceCharacter 'X' becomes "XXXXXXXXX". Out-of-range
              // positions are skipped silently.
              for (var s = 0; s < this.scrubRules.Count; s++)
              {
                var rule = this.scrubRules[s];

                if(segment.Name == rule.SegmentName)
                {
                  for(var r=0;r<rule.ScrubPositions.Count;r++)
                  {
                    var pos = rule.ScrubPositions[r];

                    if (pos.CompositeElementNumber != -1)
                    {
                      if (segment.ContainsElement(pos.CompositeElementNumber) && segment.Elements[pos.CompositeElementNumber].Composite == true)
                      {
                        var element = segment.Elements[pos.CompositeElementNumber];
                        if (element.Elements.Count > pos.ElementNumber)
                        {
                          if (!string.IsNullOrWhiteSpace(element.Elements[pos.ElementNumber].DataValue))
                          {
                            var count = element.Elements[pos.ElementNumber].DataValue.Length;
                            element.Elements[pos.ElementNumber].DataValue = new string(rule.ReplaceCharacter, count);
                          }
                        }
                      }
                    }
                    else
                    {
                      if (segment.ContainsElement(pos.ElementNumber) && !string.IsNullOrEmpty(segment.Elements[pos.ElementNumber].DataValue))
                      {
                        int length = segment.Elements[pos.ElementNumber].DataValue.Length;
                        segment.Elements[pos.ElementNumber].DataValue = new string(rule.ReplaceCharacter, length);
                      }
                    }
                  }
                }
              }

              // Every segment that was read is kept, masked or not, so the output mirrors the
              // input segment for segment.
              loop.Segments.Add(segment);
            }

            // Counts loop passes, including passes where no segment came back. This count is what
            // the completion event reports.
            numSegs++;
          }
        }
        else
        {
          if (!string.IsNullOrEmpty(this.ediDataString))
            EDISource = EDISource.DataString;
          else
            EDISource = EDISource.File;

          if (EDISource == EDISource.DataString)
          {
            // The EDIFACT loop below mirrors the X12 loop but reads through GetEDIFACTSegment.
            PrepareEDIFACTData();
          }
          else
          {
            PrepareFileLoader(this.EDIFile);
            SpinWait.SpinUntil(() => fileReader.FirstChunkLoaded, EDIFileParser.WAIT_TIME);
          }
          
          while (!EndOfFile())
          {
            LightWeightSegment segment = GetEDIFACTSegment();
            if (segment != null)
            {
              for (var s = 0; s < this.scrubRules.Count; s++)
              {
                var rule = this.scrubRules[s];

                if (segment.Name == rule.SegmentName)
                {
                  for (var r = 0; r < rule.ScrubPositions.Count; r++)
                  {
                    var pos = rule.ScrubPositions[r];

                    if (pos.CompositeElementNumber != -1)
                    {
                      if (segment.ContainsElement(pos.CompositeElementNumber) && segment.Elements[pos.CompositeElementNumber].Composite == true)
                      {
                        var element = segment.Elements[pos.CompositeElementNumber];
                        if (element.Elements.Count > pos.ElementNumber)
                        {
                          if (!string.IsNullOrWhiteSpace(element.Elements[pos.ElementNumber].DataValue))
                          {
                            var count = element.Elements[pos.ElementNumber].DataValue.Length;
                            element.Elements[pos.ElementNumber].DataValue = new string(rule.ReplaceCharacter, count);
                          }
                        }
                      }
                    }
                    else
                    {
                      if (segment.ContainsElement(pos.ElementNumber) && !string.IsNullOrEmpty(segment.Elements[pos.ElementNumber].DataValue))
                      {
                        int length = segment.Elements[pos.ElementNumber].DataValue.Length;
                        segment.Elements[pos.ElementNumber].DataValue = new string(rule.ReplaceCharacter, length);
                      }
                    }
                  }
                }
              }

              loop.Segments.Add(segment);
            }

            numSegs++;
          }
        }

        stopwatch.Stop();
        timeElapsed = stopwatch.ElapsedMilliseconds;

        // Raised only when no exception occurred, with the segment count and elapsed milliseconds.
        if (FileScrubbingCompleted != null)
          FileScrubbingCompleted(this, new FileLoadingEventArgs(numSegs, timeElapsed));

        stopwatch.Reset();
      }
      catch (Exception ex)
      {
        errorString = ex.Message;
      }

      // The detected or assigned delimiters are attached even after a failure, so the document can
      // be written back in the same syntax.
      document.Delimiters = delimiters;

      return document;
    }

    /// <summary>
    /// Line feeds are removed so segments split on the terminator carry no line breaks. Carriage
    /// returns remain until GetEDIFACTLine trims each line. Delimiters are parsed from the
    /// unmodified string.
    /// </summary>
    private void PrepareEDIFACTData()
    {
      StringBuilder ediString = new StringBuilder(ediDataString);
      ediString = ediString.Replace("\n", "");

      if (AutoDetectDelimiters)
        delimiters = Delimiters.Parse(ediDataString, TrimString);

      edifactFileLines = ediString.ToString();
    }

    /// <summary>
    /// Returns the next segment from the EDIFACT string. A terminator preceded by an odd number of
    /// release characters is treated as part of the data, and the following piece is joined to it.
    /// </summary>
    private string GetEDIFACTLine()
    {
      string line = "";
      if (EDISource == EDISource.File)
      {
        lineNumber++;
        return fileReader.NextLineInternal();
      }
      else if (position + 1 < edifactFileLines.Length)
      {
        //Find the next segment terminator
        int start = position;
        int end = edifactFileLines.IndexOf(delimiters.SegmentTerminatorCharacter, start);
        if (end == -1)
          end = edifactFileLines.Length;

        line = edifactFileLines.Substring(start, end - start);
        
        position = end + 1;
        // The release character is dropped, and the text from the terminator up to the next
        // terminator is appended. With release '?' and terminator '\'', the input "FTX+A?'B'"
        // yields "FTX+A?" first and then "FTX+A'B". Position moves past the second terminator.
        while (EDIFACTSegmentHelper.EndsReleased(line, this.delimiters.ReleaseCharacter))
        {
          line = line.Remove(line.Length - 1, 1);

          int end2 = edifactFileLines.IndexOf(delimiters.SegmentTerminatorCharacter, end + 1);

          line = line + edifactFileLines.Substring(end, end2 - end);

          position = end2 + 1;

          end = end2;
        }
      }

      // Trimming removes whitespace around the segment, including any carriage return left before
      // it.
      line = line.Trim();

      lineNumber++;
      return line;
    }

    /// <summary>
    /// Reads lines until one splits into a name plus at least one element. UNA lines are skipped,
    /// and lines with only a name are logged and skipped. Null is returned when the input ends
    /// first.
    /// </summary>
    private LightWeightSegment GetEDIFACTSegment()
    {
      LightWeightSegment segment = null;
      int count = 0;

      if (position + 1 < edifactFileLines.Length || EDISource == EDISource.File)
      {
        do
        {
          string line = GetEDIFACTLine();

          //Skip UNA
          if (line.StartsWith("UNA"))
          {
            count = 0;
          }
          else
          {
            count = splitter.SafeSplit(line, delimiters.ElementTerminatorCharacter);

            if (count == 1)
            {
              LogError(new EDIError(lineNumber, "", splitter.buffer[0], 0, 0, EDIValidationMessage.MalformedSegment, "Segment has no elements"));
            }
          }

          if ((count == 0 || count == 1) && EndOfFile())
            return null;
        } 
        while (count == 0 || count == 1);

        // The split pieces go through EDIFACTSegmentHelper.Normalize with the release and element
        // characters. The first buffer entry becomes the segment name.
        List<string> elements = EDIFACTSegmentHelper.Normalize(splitter.buffer, count, this.delimiters.ReleaseCharacter, this.delimiters.ElementTerminatorCharacter);
        
        segment = new LightWeightSegment(splitter.buffer[0]);

        foreach (string val in elements)
        {
          segment.Elements.Add(val);
        }

        foreach (LightWeightElement element in segment.Elements)
        {
          // An element containing the composite separator is split and normalised. If any
          // components remain, its DataValue is cleared and the components become sub-elements.
          string[] subelements = element.DataValue.Split(this.delimiters.CompositeTerminatorCharacter);

          if (subelements.Length > 1)
          {
            List<string> newSubelements = EDIFACTSegmentHelper.NormalizeComposite(subelements, delimiters.ReleaseCharacter, delimiters.CompositeTerminatorCharacter);

            if (newSubelements.Count > 0)
            {
              element.DataValue = "";
              element.Composite = true;

              foreach (var subelem in newSubelements)
              {
                element.Elements.Add(subelem);
              }
            }
          }
        }
      }
      
      return segment;
    }

    /// <summary>
    /// Builds an X12 segment from the next line. Lines without elements are logged and skipped, and
    /// null is returned once the input has been read to its end.
    /// </summary>
    private LightWeightSegment GetNextSegment()
    {
      // Both formats come through here. EDIFACT input is handed straight to GetEDIFACTSegment.
      if (this.fileType == FileType.EDIFACT)
        return GetEDIFACTSegment();

      LightWeightSegment segment = null;
      string line;
      int count = 0;

      do
      {
        line = GetNextLine();
        segment = new LightWeightSegment("");
        segment.OrdinalNumber = lineNumber;

        count = splitter.SafeSplit(line, delimiters.ElementTerminatorCharacter);

        if (count == 1 || count == 0)
        {
          if (EndOfFile())
            return null;
        }

        // A missing name is logged, but the segment is still built with an empty name.
        if (splitter.buffer[0] == "")
        {
          LogError(new EDIError(lineNumber, "", "", 0, 0, EDIValidationMessage.MalformedSegment, "Segment name missing:" + line));
        }

        segment.Name = splitter.buffer[0];

        if (count == 1)
        {
          LogError(new EDIError(lineNumber, "", splitter.buffer[0], 0, 0, EDIValidationMessage.MalformedSegment, "Segment has no elements"));
        }

      } while (count == 0 || count == 1);

      // Start at 1 to skip the name of the segment ie: ST, ISA, GS
      for (var i = 1; i < count; i++)
      {
        string sub = splitter.buffer[i];

        // ISA is excluded from composite and repetition parsing, because its own fields hold the
        // separator characters as data.
        if (sub.IndexOf(this.delimiters.CompositeTerminatorCharacter) != -1 && segment.Name != "ISA")
        {
          LightWeightElement element = new LightWeightElement(true);

          // The first repetition's components go into Elements, and each later repetition adds one
          // list to RepeatingCompositeElements. For "A:B^C:D", with ':' as composite and '^' as
          // repetition, the result is Elements [A,B] and RepeatingCompositeElements [[C,D]].
          if (delimiters.UseRepetitionCharacter && sub.IndexOf(delimiters.RepetitionCharacter) != -1)
          {
            var repetitions = sub.Split(delimiters.RepetitionCharacter);

            for (var t = 0; t < repetitions.Length; t++)
            {
              var components = repetitions[t].Split(delimiters.CompositeTerminatorCharacter);

              if (t == 0)
              {
                for (int c = 0, max = components.Length; c < max; c++)
                {
                  element.Elements.Add(components[c]);
                }
              }
              else
              {
                if (element.RepeatingCompositeElements == null)
                  element.RepeatingCompositeElements = new List<List<LightWeightElement>>();

                if (element.RepeatingCompositeElements.Count < t)
                {
                  element.RepeatingCompositeElements.Add(new List<LightWeightElement>());
                  var repeatComponents = element.RepeatingCompositeElements[t - 1];
                  for (int c = 0, max = components.Length; c < max; c++)
                  {
                    repeatComponents.Add(components[c]);
                  }
                }
              }
            }

            segment.Elements.Add(element);
          }
          else
          {
            var components = sub.Split(delimiters.CompositeTerminatorCharacter);

            // The buffer slot is cleared once it has been copied, since the splitter is reused for
            // every line.
            splitter.buffer[i] = null;

            for (int c = 0, max = components.Length; c < max; c++)
            {
              element.Elements.Add(components[c]);
            }

            segment.Elements.Add(element);

            components = null;
          }
        }
        else if (delimiters.UseRepetitionCharacter && sub.IndexOf(delimiters.RepetitionCharacter) != -1 && segment.Name!= "ISA")
        {
          // For "A^B^C", the element value is "A" and RepeatingElementsValues holds B and C.
          string[] items = sub.Split(delimiters.RepetitionCharacter);

          LightWeightElement newElem = new LightWeightElement(items[0]);

          newElem.RepeatingElementsValues = new List<string>();
          
          for (int t = 1; t < items.Length; t++)
          {
            newElem.RepeatingElementsValues.Add(items[t]);
          }

          segment.Elements.Add(newElem);
        }
        else
        {
          segment.Elements.Add(sub);
        }
      }

      return segment;
    }

    /// <summary>
    /// Returns null when the string input is exhausted. lineNumber advances on every call, file
    /// input included. Only string input is trimmed here, and only at the start of the line.
    /// </summary>
    private string GetNextLine()
    {
      string item = null;

      if (this.EDISource == EDISource.File)
      {
        item = fileReader.NextLineInternal();
      }
      else if (lineNumber < this.ediFileLines.Length - 1)
      {
        if (trimChars.Length > 0)
        {
          item = ediFileLines[lineNumber];
          item = item.TrimStart(trimChars);
        }
        else
        {
          item = ediFileLines[lineNumber];
        }

        ediFileLines[lineNumber] = null;
      }

      lineNumber++;

      return item;
    }

    /// <summary>
    /// Calls are compiled only in DEBUG builds.
    /// </summary>
    [Conditional("DEBUG")]
    void Log(string message)
    {
      Console.Write(message);
    }

    /// <summary>
    /// Errors accumulate for the current run. ResetValidation clears them when the next Scrub
    /// starts.
    /// </summary>
    void LogError(EDIError error)
    {
      errors.Add(error);
    }
  }

  internal sealed class HLException : Exception
  {
    public HLException()
    {
    }
  }
}
