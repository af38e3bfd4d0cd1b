/*
 * Turns segment tags into new typed 5010 segment objects for a typed document. A static table,
 * filled once by the static constructor, maps each tag string to a factory method that creates an
 * instance of the matching segment class. GetDocumentSegment looks a tag up, calls the factory and
 * gives the result the document's Delimiters, returning null for tags it does not know. The
 * constructor that takes an EDILightWeightDocument copies that document's delimiters before
 * calling the inherited Load.
 */
using System;
using System.Collections.Generic;
using SolnoVel.Documents.X12.IG5010.Segments;

namespace SolnoVel.Documents.X12
{
    /// <summary>
    /// Represents a Typed 005010 Document.
    /// </summary>
    public class X125010Document : TypedDocument
    {
        /// <summary>
        /// Shared by all instances and keyed by the exact segment tag. The default string comparer
        /// is ordinal and case-sensitive, so "REF" is found but "ref" is not and would yield null
        /// from GetDocumentSegment.
        /// </summary>
        internal static Dictionary<string, Func<DocumentSegment>> staticItemMap;
        /// <summary>
        /// The static constructor runs once, before the first use of the type. Dictionary.Add
        /// throws on a duplicate key, so registering the same tag twice would make type
        /// initialization fail and leave the whole class unusable.
        /// </summary>
        static X125010Document()
        {
            staticItemMap = new Dictionary<string, Func<DocumentSegment>>();
            // Each key must equal the tag the parser reports for that segment. The factory it
            // points to must build the class whose constructor sets the same Name, or a read
            // segment would come back as a different type.
            staticItemMap.Add("AAA", GetAAA);
            staticItemMap.Add("ACT", GetACT);
            staticItemMap.Add("AK1", GetAK1);
            staticItemMap.Add("AK2", GetAK2);
            staticItemMap.Add("AK9", GetAK9);
            staticItemMap.Add("AMT", GetAMT);
            staticItemMap.Add("BGN", GetBGN);
            staticItemMap.Add("BHT", GetBHT);
            staticItemMap.Add("BPR", GetBPR);
            staticItemMap.Add("CAS", GetCAS);
            staticItemMap.Add("CLM", GetCLM);
            staticItemMap.Add("CLP", GetCLP);
            staticItemMap.Add("CN1", GetCN1);
            staticItemMap.Add("COB", GetCOB);
            staticItemMap.Add("CR1", GetCR1);
            staticItemMap.Add("CR2", GetCR2);
            staticItemMap.Add("CR3", GetCR3);
            staticItemMap.Add("CRC", GetCRC);
            staticItemMap.Add("CUR", GetCUR);
            staticItemMap.Add("CTX", GetCTX);
            staticItemMap.Add("DMG", GetDMG);
            staticItemMap.Add("DN1", GetDN1);
            staticItemMap.Add("DN2", GetDN2);
            staticItemMap.Add("DSB", GetDSB);
            staticItemMap.Add("DTP", GetDTP);
            staticItemMap.Add("DTM", GetDTM);
            staticItemMap.Add("EC", GetEC);
            staticItemMap.Add("EB", GetEB);
            staticItemMap.Add("EQ", GetEQ);
            staticItemMap.Add("FRM", GetFRM);
            staticItemMap.Add("GS", GetGS);
            staticItemMap.Add("GE", GetGE);
            staticItemMap.Add("HCP", GetHCP);
            staticItemMap.Add("HD", GetHD);
            staticItemMap.Add("HI", GetHI);
            staticItemMap.Add("HL", GetHL);
            staticItemMap.Add("HLH", GetHLH);
            staticItemMap.Add("HSD", GetHSD);
            staticItemMap.Add("ICM", GetICM);
            staticItemMap.Add("IDC", GetIDC);
            staticItemMap.Add("IK3", GetIK3);
            staticItemMap.Add("IK4", GetIK4);
            staticItemMap.Add("IK5", GetIK5);
            staticItemMap.Add("III", GetIII);
            staticItemMap.Add("INS", GetINS);
            // The interchange envelope tags ISA and IEA go through the same lookup as body
            // segments, so their objects are built and given delimiters in the same way.
            staticItemMap.Add("ISA", GetISA);
            staticItemMap.Add("IEA", GetIEA);
            staticItemMap.Add("K3", GetK3);
            staticItemMap.Add("LE", GetLE);
            staticItemMap.Add("LIN", GetLIN);
            staticItemMap.Add("LQ", GetLQ);
            staticItemMap.Add("LS", GetLS);
            staticItemMap.Add("LUI", GetLUI);
            staticItemMap.Add("LX", GetLX);
            staticItemMap.Add("MEA", GetMEA);
            staticItemMap.Add("MIA", GetMIA);
            staticItemMap.Add("MOA", GetMOA);
            staticItemMap.Add("MPI", GetMPI);
            staticItemMap.Add("N3", GetN3);
            staticItemMap.Add("N4", GetN4);
            staticItemMap.Add("NM1", GetNM1);
            staticItemMap.Add("N1", GetN1);
            staticItemMap.Add("NTE", GetNTE);
            staticItemMap.Add("OI", GetOI);
            staticItemMap.Add("PAT", GetPAT);
            staticItemMap.Add("PER", GetPER);
            staticItemMap.Add("PLA", GetPLA);
            staticItemMap.Add("PLB", GetPLB);
            staticItemMap.Add("PRV", GetPRV);
            staticItemMap.Add("PS1", GetPS1);
            staticItemMap.Add("PWK", GetPWK);
            staticItemMap.Add("QTY", GetQTY);
            // Pairs with the REF class, whose constructor sets Name to "REF". A tag read as REF
            // therefore comes back as an object that writes "REF" again.
            staticItemMap.Add("REF", GetREF);
            staticItemMap.Add("RDM", GetRDM);
            staticItemMap.Add("SBR", GetSBR);
            staticItemMap.Add("SE", GetSE);
            staticItemMap.Add("ST", GetST);
            staticItemMap.Add("STC", GetSTC);
            staticItemMap.Add("SV1", GetSV1);
            // SV3 creates its three composite members in its constructor, so an object from this
            // factory can be filled by Load straight away.
            staticItemMap.Add("SV3", GetSV3);
            staticItemMap.Add("SV5", GetSV5);
            staticItemMap.Add("SVC", GetSVC);
            staticItemMap.Add("SVD", GetSVD);
            staticItemMap.Add("TOO", GetTOO);
            staticItemMap.Add("TRN", GetTRN);
            staticItemMap.Add("TS2", GetTS2);
            staticItemMap.Add("TS3", GetTS3);
        }
        /// <summary>
        /// Represents the ability to initialize a new Document.
        /// </summary>
        public X125010Document() { }
        /// <summary>
        /// Represents the ability to initialize a new Type Document based on an outdated Document.
        /// </summary>
        public X125010Document(EDILightWeightDocument document)
        {
            // The lightweight document is loaded during construction, so the object is fully
            // populated once the constructor returns. Its delimiters go to each segment created.
            Delimiters = document.Delimiters;
            // Must stay after the Delimiters assignment. Any segment GetDocumentSegment builds
            // during this call copies the document's Delimiters at that moment, so swapping the
            // two lines would hand those segments the previous delimiters.
            Load(document);
        }
        /// <summary>
        /// Gets the document segment based on the segment name given..
        /// </summary>
        protected override DocumentSegment GetDocumentSegment(string segmentName)
        {
            // Receives the factory for the tag when the lookup succeeds and stays null when it
            // fails.
            Func<DocumentSegment> documentSegment;
            
            // TryGetValue avoids the KeyNotFoundException an indexer would throw. An unknown tag
            // such as "ZZZ" takes the else branch and yields null, which callers must expect.
            if (staticItemMap.TryGetValue(segmentName, out documentSegment))
            {
                // Invoking the factory creates a new instance on each call, so two REF tags
                // produce two separate REF objects with no shared element values.
                DocumentSegment segment = documentSegment();
                // Set on every segment this method returns. A later change to the document's
                // Delimiters property is not replayed onto segments that were built earlier.
                segment.Delimiters = Delimiters;
                return segment;
            }
            else
                return null;
        }
        /// <summary>
        /// Each factory is a static method that returns a new object via new. This lets it be
        /// stored as a Func&lt;DocumentSegment&gt; in the table. The fully qualified names bind
        /// every factory to the IG5010 segment classes, even if another namespace has types with
        /// the same short names.
        /// </summary>
        internal static DocumentSegment GetISA() { return new SolnoVel.Documents.X12.IG5010.Segments.ISA(); }
        internal static DocumentSegment GetCTX() { return new SolnoVel.Documents.X12.IG5010.Segments.CTX(); }
        internal static DocumentSegment GetIK4() { return new SolnoVel.Documents.X12.IG5010.Segments.IK4(); }
        internal static DocumentSegment GetIK5() { return new SolnoVel.Documents.X12.IG5010.Segments.IK5(); }
        internal static DocumentSegment GetAK1() { return new SolnoVel.Documents.X12.IG5010.Segments.AK1(); }
        internal static DocumentSegment GetAK2() { return new SolnoVel.Documents.X12.IG5010.Segments.AK2(); }
        internal static DocumentSegment GetACT() { return new SolnoVel.Documents.X12.IG5010.Segments.ACT(); }
        internal static DocumentSegment GetAK9() { return new SolnoVel.Documents.X12.IG5010.Segments.AK9(); }
        internal static DocumentSegment GetIK3() { return new SolnoVel.Documents.X12.IG5010.Segments.IK3(); }
        internal static DocumentSegment GetCOB() { return new SolnoVel.Documents.X12.IG5010.Segments.COB(); }
        internal static DocumentSegment GetPLA() { return new SolnoVel.Documents.X12.IG5010.Segments.PLA(); }
        internal static DocumentSegment GetHD() { return new SolnoVel.Documents.X12.IG5010.Segments.HD(); }
        internal static DocumentSegment GetSTC() { return new SolnoVel.Documents.X12.IG5010.Segments.STC(); }
        internal static DocumentSegment GetIDC() { return new SolnoVel.Documents.X12.IG5010.Segments.IDC(); }
        internal static DocumentSegment GetDSB() { return new SolnoVel.Documents.X12.IG5010.Segments.DSB(); }
        internal static DocumentSegment GetLUI() { return new SolnoVel.Documents.X12.IG5010.Segments.LUI(); }
        internal static DocumentSegment GetHLH() { return new SolnoVel.Documents.X12.IG5010.Segments.HLH(); }
        internal static DocumentSegment GetEC() { return new SolnoVel.Documents.X12.IG5010.Segments.EC(); }
        internal static DocumentSegment GetBGN() { return new SolnoVel.Documents.X12.IG5010.Segments.BGN(); }
        internal static DocumentSegment GetLS() { return new SolnoVel.Documents.X12.IG5010.Segments.LS(); }
        internal static DocumentSegment GetICM() { return new SolnoVel.Documents.X12.IG5010.Segments.ICM(); }
        internal static DocumentSegment GetGS() { return new SolnoVel.Documents.X12.IG5010.Segments.GS(); }
        internal static DocumentSegment GetHSD() { return new SolnoVel.Documents.X12.IG5010.Segments.HSD(); }
        internal static DocumentSegment GetEB() { return new SolnoVel.Documents.X12.IG5010.Segments.EB(); }
        internal static DocumentSegment GetAAA() { return new SolnoVel.Documents.X12.IG5010.Segments.AAA(); }
        internal static DocumentSegment GetMPI() { return new SolnoVel.Documents.X12.IG5010.Segments.MPI(); }
        internal static DocumentSegment GetBPR() { return new SolnoVel.Documents.X12.IG5010.Segments.BPR(); }
        internal static DocumentSegment GetCLP() { return new SolnoVel.Documents.X12.IG5010.Segments.CLP(); }
        internal static DocumentSegment GetPLB() { return new SolnoVel.Documents.X12.IG5010.Segments.PLB(); }
        internal static DocumentSegment GetSVC() { return new SolnoVel.Documents.X12.IG5010.Segments.SVC(); }
        internal static DocumentSegment GetN1() { return new SolnoVel.Documents.X12.IG5010.Segments.N1(); }
        internal static DocumentSegment GetGE() { return new SolnoVel.Documents.X12.IG5010.Segments.GE(); }
        internal static DocumentSegment GetIII() { return new SolnoVel.Documents.X12.IG5010.Segments.III(); }
        internal static DocumentSegment GetIEA() { return new SolnoVel.Documents.X12.IG5010.Segments.IEA(); }
        internal static DocumentSegment GetST() { return new SolnoVel.Documents.X12.IG5010.Segments.ST(); }
        internal static DocumentSegment GetSE() { return new SolnoVel.Documents.X12.IG5010.Segments.SE(); }
        internal static DocumentSegment GetTS3() { return new SolnoVel.Documents.X12.IG5010.Segments.TS3(); }
        internal static DocumentSegment GetTS2() { return new SolnoVel.Documents.X12.IG5010.Segments.TS2(); }
        internal static DocumentSegment GetNM1() { return new SolnoVel.Documents.X12.IG5010.Segments.NM1(); }
        internal static DocumentSegment GetPER() { return new SolnoVel.Documents.X12.IG5010.Segments.PER(); }
        internal static DocumentSegment GetTOO() { return new SolnoVel.Documents.X12.IG5010.Segments.TOO(); }
        internal static DocumentSegment GetTRN() { return new SolnoVel.Documents.X12.IG5010.Segments.TRN(); }
        internal static DocumentSegment GetINS() { return new SolnoVel.Documents.X12.IG5010.Segments.INS(); }
        internal static DocumentSegment GetHL() { return new SolnoVel.Documents.X12.IG5010.Segments.HL(); }
        internal static DocumentSegment GetRDM() { return new SolnoVel.Documents.X12.IG5010.Segments.RDM(); }
        internal static DocumentSegment GetBHT() { return new SolnoVel.Documents.X12.IG5010.Segments.BHT(); }
        internal static DocumentSegment GetPRV() { return new SolnoVel.Documents.X12.IG5010.Segments.PRV(); }
        internal static DocumentSegment GetCUR() { return new SolnoVel.Documents.X12.IG5010.Segments.CUR(); }
        internal static DocumentSegment GetN3() { return new SolnoVel.Documents.X12.IG5010.Segments.N3(); }
        internal static DocumentSegment GetN4() { return new SolnoVel.Documents.X12.IG5010.Segments.N4(); }
        /// <summary>
        /// Builds a REF whose only constructor work is setting Name, so all its element properties
        /// start out null.
        /// </summary>
        internal static DocumentSegment GetREF() { return new SolnoVel.Documents.X12.IG5010.Segments.REF(); }
        internal static DocumentSegment GetSBR() { return new SolnoVel.Documents.X12.IG5010.Segments.SBR(); }
        internal static DocumentSegment GetPAT() { return new SolnoVel.Documents.X12.IG5010.Segments.PAT(); }
        internal static DocumentSegment GetDMG() { return new SolnoVel.Documents.X12.IG5010.Segments.DMG(); }
        internal static DocumentSegment GetDN1() { return new SolnoVel.Documents.X12.IG5010.Segments.DN1(); }
        internal static DocumentSegment GetDN2() { return new SolnoVel.Documents.X12.IG5010.Segments.DN2(); }
        internal static DocumentSegment GetEQ() { return new SolnoVel.Documents.X12.IG5010.Segments.EQ(); }
        internal static DocumentSegment GetDTP() { return new SolnoVel.Documents.X12.IG5010.Segments.DTP(); }
        internal static DocumentSegment GetCLM() { return new SolnoVel.Documents.X12.IG5010.Segments.CLM(); }
        internal static DocumentSegment GetPWK() { return new SolnoVel.Documents.X12.IG5010.Segments.PWK(); }
        internal static DocumentSegment GetCN1() { return new SolnoVel.Documents.X12.IG5010.Segments.CN1(); }
        internal static DocumentSegment GetK3() { return new SolnoVel.Documents.X12.IG5010.Segments.K3(); }
        internal static DocumentSegment GetNTE() { return new SolnoVel.Documents.X12.IG5010.Segments.NTE(); }
        internal static DocumentSegment GetAMT() { return new SolnoVel.Documents.X12.IG5010.Segments.AMT(); }
        internal static DocumentSegment GetCR1() { return new SolnoVel.Documents.X12.IG5010.Segments.CR1(); }
        internal static DocumentSegment GetHI() { return new SolnoVel.Documents.X12.IG5010.Segments.HI(); }
        internal static DocumentSegment GetCR2() { return new SolnoVel.Documents.X12.IG5010.Segments.CR2(); }
        internal static DocumentSegment GetCRC() { return new SolnoVel.Documents.X12.IG5010.Segments.CRC(); }
        internal static DocumentSegment GetDTM() { return new SolnoVel.Documents.X12.IG5010.Segments.DTM(); }
        internal static DocumentSegment GetHCP() { return new SolnoVel.Documents.X12.IG5010.Segments.HCP(); }
        internal static DocumentSegment GetCAS() { return new SolnoVel.Documents.X12.IG5010.Segments.CAS(); }
        internal static DocumentSegment GetOI() { return new SolnoVel.Documents.X12.IG5010.Segments.OI(); }
        internal static DocumentSegment GetMOA() { return new SolnoVel.Documents.X12.IG5010.Segments.MOA(); }
        internal static DocumentSegment GetMIA() { return new SolnoVel.Documents.X12.IG5010.Segments.MIA(); }
        internal static DocumentSegment GetLX() { return new SolnoVel.Documents.X12.IG5010.Segments.LX(); }
        internal static DocumentSegment GetSV1() { return new SolnoVel.Documents.X12.IG5010.Segments.SV1(); }
        /// <summary>
        /// Builds an SV3 with its composite members already created, so Write and Load can use them
        /// without checks.
        /// </summary>
        internal static DocumentSegment GetSV3() { return new SolnoVel.Documents.X12.IG5010.Segments.SV3(); }
        internal static DocumentSegment GetSV5() { return new SolnoVel.Documents.X12.IG5010.Segments.SV5(); }
        internal static DocumentSegment GetCR3() { return new SolnoVel.Documents.X12.IG5010.Segments.CR3(); }
        internal static DocumentSegment GetMEA() { return new SolnoVel.Documents.X12.IG5010.Segments.MEA(); }
        internal static DocumentSegment GetQTY() { return new SolnoVel.Documents.X12.IG5010.Segments.QTY(); }
        internal static DocumentSegment GetPS1() { return new SolnoVel.Documents.X12.IG5010.Segments.PS1(); }
        internal static DocumentSegment GetLE() { return new SolnoVel.Documents.X12.IG5010.Segments.LE(); }
        internal static DocumentSegment GetLIN() { return new SolnoVel.Documents.X12.IG5010.Segments.LIN(); }
        internal static DocumentSegment GetSVD() { return new SolnoVel.Documents.X12.IG5010.Segments.SVD(); }
        internal static DocumentSegment GetLQ() { return new SolnoVel.Documents.X12.IG5010.Segments.LQ(); }
        /// <summary>
        /// Last factory in the list. A new segment needs both a factory here and a matching Add in
        /// the static constructor; a factory alone is never reached through GetDocumentSegment.
        /// </summary>
        internal static DocumentSegment GetFRM() { return new SolnoVel.Documents.X12.IG5010.Segments.FRM(); }
    }
}
