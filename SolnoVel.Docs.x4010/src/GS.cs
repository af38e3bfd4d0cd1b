using System;
using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Functional Group Header
/// To indicate the beginning of a functional group and to provide control information
/// </summary>
public class GS : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GS() => Name = "GS";
    /// <summary>
    /// M, ID #2: Functional Identifier Code
    /// Code identifying a group of application related transaction sets
    /// </summary>
    public string FunctionalIdentifierCode { get; set; }
    /// <summary>
    /// M, AN #15: Application Sender's Code
    /// Code identifying party sending transmission; codes agreed to by trading partners
    /// </summary>
    public string ApplicationSenderCode { get; set; }
    /// <summary>
    /// M, AN #15: Application Receiver's Code
    /// Code identifying party receiving transmission
    /// </summary>
    public string ApplicationReceiverCode { get; set; }
    /// <summary>
    /// M, DT #8: Date
    /// Date expressed as CCYYMMDD
    /// </summary>
    public string Date { get; set; }
    /// <summary>
    /// M, TM #4: Time
    /// Standard time expressed as HHMM or HHMMSSDD
    /// </summary>
    public string Time { get; set; }
    /// <summary>
    /// M, N0 #9: Group Control Number
    /// Assigned number originated and maintained by the sender
    /// </summary>
    public string GroupControlNumber { get; set; }
    /// <summary>
    /// M, ID #2: Responsible Agency Code
    /// Code identifying the issuer of the standard
    /// </summary>
    public string ResponsibleAgencyCode { get; set; }
    /// <summary>
    /// M, AN #12: Version/Release/Industry Identifier Code
    /// Code specifying the version/release/subrelease, and industry of the data interchange
    /// </summary>
    public string VersionReleaseIndustryIdentifierCode { get; set; }
    /// <summary>
    /// This writes the functional group header. Its GroupControlNumber is written as given and is
    /// not compared with the trailer's. The eight elements must stay in this order so that Load
    /// maps them back correctly.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag comes before the data, so FunctionalIdentifierCode is index 0 when read back.
        w.Values.Add("GS");
        w.Values.Add(FunctionalIdentifierCode);
        w.Values.Add(ApplicationSenderCode);
        w.Values.Add(ApplicationReceiverCode);
        w.Values.Add(Date);
        w.Values.Add(Time);
        w.Values.Add(GroupControlNumber);
        w.Values.Add(ResponsibleAgencyCode);
        w.Values.Add(VersionReleaseIndustryIdentifierCode);

        // Sends the values out after all eight elements have been added.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Reads by position, matching Write. Elements past index 7 are ignored, and properties without
    /// an element keep their previous values.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: FunctionalIdentifierCode = GetValue(z); break;
                case 1: ApplicationSenderCode = GetValue(z); break;
                case 2: ApplicationReceiverCode = GetValue(z); break;
                case 3: Date = GetValue(z); break;
                case 4: Time = GetValue(z); break;
                case 5: GroupControlNumber = GetValue(z); break;
                case 6: ResponsibleAgencyCode = GetValue(z); break;
                case 7: VersionReleaseIndustryIdentifierCode = GetValue(z); break;
            }
        }
    }
}
