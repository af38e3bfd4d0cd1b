/*
 * Maps X12 segment names to factories that build typed 5010 segment objects, and hands each new
 * segment the delimiters of the owning document. A static constructor fills one shared dictionary
 * once, before the type is first used. Every Typed5010Document instance then resolves names
 * through that dictionary in its GetDocumentSegment override. The converting constructor copies
 * delimiters from a lightweight document before calling Load, so they are in place before loading
 * starts. A name with no entry yields null rather than a segment.
 */
using System;
using System.Collections.Generic;
// These sixteen segments exist only in the IG5010 segments library; they are reached from there.
using FRM = SolnoVel.Documents.X12.IG5010.Segments.FRM;
using GE = SolnoVel.Documents.X12.IG5010.Segments.GE;
using GS = SolnoVel.Documents.X12.IG5010.Segments.GS;
using IEA = SolnoVel.Documents.X12.IG5010.Segments.IEA;
using ISA = SolnoVel.Documents.X12.IG5010.Segments.ISA;
using LX = SolnoVel.Documents.X12.IG5010.Segments.LX;
using PS1 = SolnoVel.Documents.X12.IG5010.Segments.PS1;
using QTY = SolnoVel.Documents.X12.IG5010.Segments.QTY;
using RDM = SolnoVel.Documents.X12.IG5010.Segments.RDM;
using REF = SolnoVel.Documents.X12.IG5010.Segments.REF;
using SBR = SolnoVel.Documents.X12.IG5010.Segments.SBR;
using SE = SolnoVel.Documents.X12.IG5010.Segments.SE;
using ST = SolnoVel.Documents.X12.IG5010.Segments.ST;
using SVD = SolnoVel.Documents.X12.IG5010.Segments.SVD;
using TS2 = SolnoVel.Documents.X12.IG5010.Segments.TS2;
using TS3 = SolnoVel.Documents.X12.IG5010.Segments.TS3;

namespace SolnoVel.Docs.x5010 {  
    /// <summary>
    /// Typed form of a document for the 5010 segment set; loading comes from TypedDocument, and
    /// this class only decides which concrete segment object each name becomes.
    /// </summary>
    public class Typed5010Document : TypedDocument     
    {
        /// <summary>
        /// Maps a segment name to its factory. Keys use the default case-sensitive string comparer,
        /// so "nm1" finds nothing while "NM1" does. Being static, this one map is shared by every
        /// instance.
        /// </summary>
        internal static Dictionary<string, Func<DocumentSegment>> staticItemMap;
        /// <summary>
        /// Runs once, before the type is first used. Dictionary.Add throws on a repeated key, so
        /// listing a name twice would make the type initializer fail and leave Typed5010Document
        /// unusable. The order of the Add calls has no effect on lookup.
        /// </summary>
        static Typed5010Document()    
        {
            staticItemMap = new Dictionary<string, Func<DocumentSegment>>();
        // Each entry stores a lambda rather than an instance, so every lookup constructs a new
        // segment and no segment object is shared between documents or positions. Supporting
        // another segment takes one more line here with a unique name.
        staticItemMap.Add("AAA", () => { return new AAA();});
        staticItemMap.Add("ACT", () => { return new ACT();});
        staticItemMap.Add("ADX", () => { return new ADX();});
        staticItemMap.Add("AK1", () => { return new AK1();});
        staticItemMap.Add("AK2", () => { return new AK2();});
        staticItemMap.Add("AK9", () => { return new AK9();});
        staticItemMap.Add("AMT", () => { return new AMT();});
        staticItemMap.Add("BIN", () => { return new BIN();});        
        staticItemMap.Add("BGN", () => { return new BGN();});        
        staticItemMap.Add("BHT", () => { return new BHT();});
        staticItemMap.Add("BPR", () => { return new BPR();});        
        staticItemMap.Add("CAS", () => { return new CAS();});
        staticItemMap.Add("CAT", () => { return new CAT();});
        staticItemMap.Add("CL1", () => { return new CL1();});
        staticItemMap.Add("CLM", () => { return new CLM();});
        staticItemMap.Add("CLP", () => { return new CLP();});
        staticItemMap.Add("CN1", () => { return new CN1();});
        staticItemMap.Add("COB", () => { return new COB();});
        staticItemMap.Add("CR1", () => { return new CR1();});
        staticItemMap.Add("CR2", () => { return new CR2();});
        staticItemMap.Add("CR3", () => { return new CR3();});
        staticItemMap.Add("CR5", () => { return new CR5();});
        staticItemMap.Add("CR6", () => { return new CR6();});
        staticItemMap.Add("CRC", () => { return new CRC();});
        staticItemMap.Add("CTP", () => { return new CTP();});
        staticItemMap.Add("CTX", () => { return new CTX();});
        staticItemMap.Add("CUR", () => { return new CUR();});        
        staticItemMap.Add("DMG", () => { return new DMG();});
        staticItemMap.Add("DN1", () => { return new DN1();});        
        staticItemMap.Add("DN2", () => { return new DN2();});        
        staticItemMap.Add("DSB", () => { return new DSB();});
        staticItemMap.Add("DTM", () => { return new DTM();});
        staticItemMap.Add("DTP", () => { return new DTP();});        
        staticItemMap.Add("EB", () => { return new EB();});
        staticItemMap.Add("EC", () => { return new EC();});
        staticItemMap.Add("EFI", () => { return new EFI();});        
        staticItemMap.Add("EQ", () => { return new EQ();});        
        staticItemMap.Add("ENT", () => { return new ENT();});
        // FRM, GE, GS, IEA, ISA, LX, PS1, QTY, RDM, REF, SBR, SE, ST, SVD, TS2 and TS3 resolve
        // through the aliases at the top of the file. The other names resolve to types visible
        // from this namespace, such as UM.
        staticItemMap.Add("FRM", () => { return new FRM();});        
        staticItemMap.Add("GE", () => { return new GE();});        
        staticItemMap.Add("GS", () => { return new GS();});      
        staticItemMap.Add("HCP", () => { return new HCP();});        
        staticItemMap.Add("HCR", () => { return new HCR();});
        staticItemMap.Add("HD", () => { return new HD();});        
        staticItemMap.Add("HI", () => { return new HI();});        
        staticItemMap.Add("HL", () => { return new HL();});        
        staticItemMap.Add("HLH", () => { return new HLH();});
        staticItemMap.Add("HSD", () => { return new HSD();});        
        staticItemMap.Add("ICM", () => { return new ICM();});
        staticItemMap.Add("IDC", () => { return new IDC();});        
        staticItemMap.Add("IEA", () => { return new IEA();});     
        staticItemMap.Add("III", () => { return new III();});        
        staticItemMap.Add("IK3", () => { return new IK3();});
        staticItemMap.Add("IK4", () => { return new IK4();});
        staticItemMap.Add("IK5", () => { return new IK5();});        
        staticItemMap.Add("INS", () => { return new INS();});        
        staticItemMap.Add("ISA", () => { return new ISA();});        
        staticItemMap.Add("IT1", () => { return new IT1();});
        staticItemMap.Add("K3", () => { return new K3();});        
        staticItemMap.Add("LE", () => { return new LE();});        
        staticItemMap.Add("LIN", () => { return new LIN();});
        staticItemMap.Add("LQ", () => { return new LQ();});
        staticItemMap.Add("LS", () => { return new LS();});        
        staticItemMap.Add("LUI", () => { return new LUI();});        
        staticItemMap.Add("LX", () => { return new LX();});        
        staticItemMap.Add("MEA", () => { return new MEA();});
        staticItemMap.Add("MIA", () => { return new MIA();});
        staticItemMap.Add("MOA", () => { return new MOA();});
        staticItemMap.Add("MPI", () => { return new MPI();});        
        staticItemMap.Add("MSG", () => { return new MSG();});
        staticItemMap.Add("N1", () => { return new N1();});        
        staticItemMap.Add("N3", () => { return new N3();});        
        staticItemMap.Add("N4", () => { return new N4();});
        staticItemMap.Add("NM1", () => { return new NM1();});
        staticItemMap.Add("NTE", () => { return new NTE();});        
        staticItemMap.Add("NX1", () => { return new NX1();});
        staticItemMap.Add("OI", () => { return new OI();});
        staticItemMap.Add("PAT", () => { return new PAT();});
        staticItemMap.Add("PER", () => { return new PER();});
        staticItemMap.Add("PLA", () => { return new PLA();});       
        staticItemMap.Add("PLB", () => { return new PLB();});        
        staticItemMap.Add("PRV", () => { return new PRV();});
        staticItemMap.Add("PS1", () => { return new PS1();});
        staticItemMap.Add("PWK", () => { return new PWK();});
        staticItemMap.Add("QTY", () => { return new QTY();});        
        staticItemMap.Add("RDM", () => { return new RDM();});
        staticItemMap.Add("REF", () => { return new REF();});        
        staticItemMap.Add("RMR", () => { return new RMR();});        
        staticItemMap.Add("SAC", () => { return new SAC();});
        staticItemMap.Add("SBR", () => { return new SBR();});
        staticItemMap.Add("SE", () => { return new SE();});        
        staticItemMap.Add("SLN", () => { return new SLN();});
        staticItemMap.Add("ST", () => { return new ST();});
        staticItemMap.Add("STC", () => { return new STC();});
        staticItemMap.Add("SV1", () => { return new SV1();});        
        staticItemMap.Add("SV2", () => { return new SV2();});
        staticItemMap.Add("SV3", () => { return new SV3();});        
        staticItemMap.Add("SV5", () => { return new SV5();});        
        staticItemMap.Add("SVC", () => { return new SVC();});        
        staticItemMap.Add("SVD", () => { return new SVD();});
        staticItemMap.Add("TOO", () => { return new TOO();});        
        staticItemMap.Add("TRN", () => { return new TRN();});        
        staticItemMap.Add("TS2", () => { return new TS2();});
        staticItemMap.Add("TS3", () => { return new TS3();});
        staticItemMap.Add("UM", () => { return new UM();});
        }  //Method No. 0
        /// <summary>
        /// Leaves Delimiters at whatever TypedDocument initialises it to. Segments later created by
        /// GetDocumentSegment receive that value.
        /// </summary>
        public Typed5010Document()
        {
        }  //Method No. 1
            /// <summary>
            /// Builds a typed view of an already parsed lightweight document.
            /// </summary>
            public Typed5010Document(EDILightWeightDocument document)
            {
                // Delimiters is copied first because GetDocumentSegment stamps base.Delimiters
                // onto each segment it creates. If it were assigned after Load, any segment made
                // during loading would carry the earlier value.
                Delimiters = document.Delimiters;
                Load(document);
            } //Method No. 2       


        /// <summary>
        /// Given a segment name, returns a newly built typed segment carrying this document's
        /// delimiters, or null when the name has no factory.
        /// </summary>
        protected override DocumentSegment GetDocumentSegment(string segmentName)     
        {
         Func<DocumentSegment> o;
            // TryGetValue avoids the KeyNotFoundException the indexer would raise for an unknown
            // name. A null segmentName still throws ArgumentNullException here.
            if (staticItemMap.TryGetValue(segmentName, out o))
            {
             // Invokes the factory, so the result is a newly constructed object. For example, two
             // lookups of "REF" give two distinct REF instances.
             DocumentSegment clone = o();
                // Assigned before returning, so the caller never receives a segment without the
                // document's delimiters.
                clone.Delimiters = base.Delimiters;
                return clone;
            }
            // An unknown name is reported by a null result, not an exception, so callers must
            // check for null.
            return null;
        }  //Method No. 4
    }
}
