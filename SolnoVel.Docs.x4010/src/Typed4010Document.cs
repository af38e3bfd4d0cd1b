/*
 * Builds segment objects by name for the TypedDocument base through the GetDocumentSegment
 * override, using one name-to-factory table shared by every instance. The static constructor fills
 * that table once, before any instance exists or any static member is used. Each entry pairs a key
 * with a lambda that constructs a new object of the same-named class. On a request, the override
 * looks the name up, builds a fresh object, gives it the document's current Delimiters and returns
 * it, or returns null when the name has no entry. The constructor that takes an
 * EDILightWeightDocument hands it straight to Load, by which time the static table is already
 * complete.
 */
namespace SolnoVel.Docs.x4010
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Defines no per-instance state of its own; its only member data is the static table. Every
    /// Typed4010Document therefore resolves names against the same entries, however many documents
    /// exist. An entry added to or removed from that table changes what every instance can build,
    /// including documents created earlier.
    /// </summary>
    public class Typed4010Document : TypedDocument
    {
        /// <summary>
        /// Holds one factory per segment name. Lookups use the default string comparer, which is
        /// ordinal and case-sensitive, so "isa" or "ISA " with a trailing space finds nothing and
        /// ends in a null segment. The field is internal, static and assignable. Code elsewhere in
        /// this assembly can read it, add entries or replace it, and every instance sees any such
        /// change.
        /// </summary>
        internal static Dictionary<string, Func<DocumentSegment>> staticItemMap;

        /// <summary>
        /// Runs once, before the first instance is created or any static member is touched. That is
        /// why GetDocumentSegment and the loading constructor can rely on a full table without
        /// checking for null. If any Add here throws, for example on a repeated key, first use of
        /// the class raises a TypeInitializationException. Later uses keep failing with that same
        /// exception rather than retrying the initialization.
        /// </summary>
        static Typed4010Document()
        {
            // Created with no comparer and no initial capacity. Keys are therefore compared
            // ordinally with case, and the dictionary resizes several times as the entries below
            // are added. That cost is paid once, during type initialization, not per document or
            // per segment.
            staticItemMap  = new Dictionary<string, Func<DocumentSegment>>();
            // Each entry pairs a key with a parameterless lambda rather than a ready-made object,
            // so nothing is constructed until a segment of that name is actually requested.
            // Dictionary.Add throws ArgumentException on a key that is already present. A second
            // "AAA" line would stop type initialization instead of quietly replacing the first
            // factory.
            staticItemMap.Add("AAA", () =>
            {
                // Builds a new object on every call, with no caching or reuse. Two segments with
                // the same name in one document are separate objects, and setting Delimiters or
                // field values on one leaves the other untouched.
                return new AAA();
            });
            // The lookup uses only the string key; the class constructed inside the lambda is a
            // separate choice. Key and class name agree in this entry, but nothing in the
            // dictionary enforces that. Renaming a class means editing only its lambda, while
            // editing a key changes which input text reaches the factory.
            staticItemMap.Add("ACD", () =>
            {
                // Compiles only because ACD converts implicitly to DocumentSegment, the lambda's
                // declared return type. A class with no such conversion could not be registered
                // here, so a type mismatch shows up at build time rather than at lookup.
                return new ACD();
            });
            // Entries are listed in ordinal key order, which helps a reader find an entry or place
            // a new one. Lookup results do not depend on insertion order, and nothing in this
            // class enumerates the table. An entry added out of order would still be found.
            staticItemMap.Add("ACK", () =>
            {
                // The lambda captures no local or instance state, so what it returns depends only
                // on which key was looked up. Every call for "ACK" yields an equally fresh,
                // default-constructed object, whichever document asked for it.
                return new ACK();
            });
            // A block body holding a single return, as written throughout this table, produces the
            // same Func<DocumentSegment> that an expression body such as () => new ACS() would.
            // Either form works for new entries, and mixing them changes nothing at lookup.
            staticItemMap.Add("ACS", () =>
            {
                // new ACS() needs an accessible parameterless constructor, so a class offering
                // only constructors with parameters fails to compile at this line. An exception
                // thrown by a registered class's constructor surfaces when GetDocumentSegment
                // invokes the factory. Type initialization is not affected, because no factory
                // runs while the table is being filled.
                return new ACS();
            });
            // If two threads make the first use of this class at the same moment, the runtime lets
            // one of them run the static constructor while the other waits. Neither can reach
            // GetDocumentSegment while the table is only partly filled.
            staticItemMap.Add("ACT", () =>
            {
                return new ACT();
            });
            // "AD1" comes before "ADI" because ordinal comparison puts digits below upper-case
            // letters: at the third character, '1' is lower than 'I'. The two keys differ by one
            // character yet map to different factories, so a name must be spelled exactly to reach
            // the intended one.
            staticItemMap.Add("AD1", () =>
            {
                return new AD1();
            });
            staticItemMap.Add("ADI", () =>
            {
                return new ADI();
            });
            // Every factory shares the delegate type Func<DocumentSegment>, which is what lets
            // classes of different types sit in one dictionary. In return, GetDocumentSegment
            // hands back only the DocumentSegment view. A caller that needs members specific to
            // ADJ must cast the result.
            staticItemMap.Add("ADJ", () =>
            {
                return new ADJ();
            });
            // Keys must be unique, but values need not be: nothing stops two keys from
            // constructing the same class. Which class a name produces is decided entirely by the
            // lambda on its line, as here, where "ADT" builds ADT.
            staticItemMap.Add("ADT", () =>
            {
                return new ADT();
            });
            // Creation goes through a direct constructor call inside a delegate, so no class is
            // looked up by name at run time. A misspelled class name fails the build. A misspelled
            // key compiles, and the intended name then simply returns null.
            staticItemMap.Add("ADV", () =>
            {
                return new ADV();
            });
            staticItemMap.Add("ADX", () =>
            {
                return new ADX();
            });
            staticItemMap.Add("AEI", () =>
            {
                return new AEI();
            });
            staticItemMap.Add("AES", () =>
            {
                return new AES();
            });
            staticItemMap.Add("AIN", () =>
            {
                return new AIN();
            });
            // Like the keys around it, "AK1" is a short string of upper-case letters and digits.
            // The ordinal comparer treats it as opaque text and gives no numeric meaning to the
            // trailing digit.
            staticItemMap.Add("AK1", () =>
            {
                return new AK1();
            });
            staticItemMap.Add("AK2", () =>
            {
                return new AK2();
            });
            staticItemMap.Add("AK3", () =>
            {
                return new AK3();
            });
            staticItemMap.Add("AK4", () =>
            {
                return new AK4();
            });
            staticItemMap.Add("AK5", () =>
            {
                return new AK5();
            });
            // The table jumps from "AK5" to "AK9", so "AK6", "AK7" and "AK8" have no factory. A
            // request for "AK6" fails TryGetValue, and GetDocumentSegment returns null instead of
            // a segment.
            staticItemMap.Add("AK9", () =>
            {
                return new AK9();
            });
            staticItemMap.Add("AM1", () =>
            {
                return new AM1();
            });
            staticItemMap.Add("AMT", () =>
            {
                return new AMT();
            });
            staticItemMap.Add("ANI", () =>
            {
                return new ANI();
            });
            staticItemMap.Add("AOC", () =>
            {
                return new AOC();
            });
            staticItemMap.Add("AOI", () =>
            {
                return new AOI();
            });
            staticItemMap.Add("AOL", () =>
            {
                return new AOL();
            });
            staticItemMap.Add("AOR", () =>
            {
                return new AOR();
            });
            staticItemMap.Add("AP1", () =>
            {
                return new AP1();
            });
            staticItemMap.Add("API", () =>
            {
                return new API();
            });
            staticItemMap.Add("APR", () =>
            {
                return new APR();
            });
            staticItemMap.Add("ARC", () =>
            {
                return new ARC();
            });
            staticItemMap.Add("ARS", () =>
            {
                return new ARS();
            });
            staticItemMap.Add("ASI", () =>
            {
                return new ASI();
            });
            staticItemMap.Add("ASL", () =>
            {
                return new ASL();
            });
            staticItemMap.Add("ASM", () =>
            {
                return new ASM();
            });
            staticItemMap.Add("ASO", () =>
            {
                return new ASO();
            });
            staticItemMap.Add("AST", () =>
            {
                return new AST();
            });
            // "AT1" through "AT9" form a run in which keys differ only in the last digit. A wrong
            // digit in a requested name still finds a key and builds a different class instead of
            // returning null, so such slips are not caught by the null path.
            staticItemMap.Add("AT1", () =>
            {
                return new AT1();
            });
            staticItemMap.Add("AT2", () =>
            {
                return new AT2();
            });
            staticItemMap.Add("AT3", () =>
            {
                return new AT3();
            });
            staticItemMap.Add("AT4", () =>
            {
                return new AT4();
            });
            staticItemMap.Add("AT5", () =>
            {
                return new AT5();
            });
            staticItemMap.Add("AT6", () =>
            {
                return new AT6();
            });
            staticItemMap.Add("AT7", () =>
            {
                return new AT7();
            });
            staticItemMap.Add("AT8", () =>
            {
                return new AT8();
            });
            staticItemMap.Add("AT9", () =>
            {
                return new AT9();
            });
            // "ATA" follows "AT9" because letters sort above digits at the third character. Within
            // a shared prefix, this listing keeps digit-suffixed keys ahead of letter-suffixed
            // ones.
            staticItemMap.Add("ATA", () =>
            {
                return new ATA();
            });
            staticItemMap.Add("ATH", () =>
            {
                return new ATH();
            });
            staticItemMap.Add("ATN", () =>
            {
                return new ATN();
            });
            staticItemMap.Add("ATR", () =>
            {
                return new ATR();
            });
            staticItemMap.Add("ATV", () =>
            {
                return new ATV();
            });
            staticItemMap.Add("AVA", () =>
            {
                return new AVA();
            });
            staticItemMap.Add("AWD", () =>
            {
                return new AWD();
            });
            // Last of the keys beginning with 'A'. Ordinal order is settled by the first differing
            // character, so any key starting with 'A' precedes "B1" whatever its length.
            staticItemMap.Add("AXL", () =>
            {
                return new AXL();
            });
            staticItemMap.Add("B1", () =>
            {
                return new B1();
            });
            // "B10" sits between "B1" and "B2" because keys are ordered by character, not by
            // numeric value. Comparing "B10" with "B2", the second characters '1' and '2' decide,
            // so "B10" comes first even though 10 is larger than 2. By the same rule, a key "B14"
            // would go after "B13" and before "B2".
            staticItemMap.Add("B10", () =>
            {
                return new B10();
            });
            staticItemMap.Add("B11", () =>
            {
                return new B11();
            });
            staticItemMap.Add("B12", () =>
            {
                return new B12();
            });
            staticItemMap.Add("B13", () =>
            {
                return new B13();
            });
            // "B2" appears after "B13" rather than right after "B1": the ordinal comparison of
            // "B13" and "B2" stops at the second character, where '1' is below '2'. A request for
            // "B02" would not reach this entry, because the lookup never strips or adds zeros.
            staticItemMap.Add("B2", () =>
            {
                return new B2();
            });
            // "B2A" sorts directly after "B2" because "B2" is its prefix and the shorter string
            // orders first. They stay separate keys. The lookup requires the whole string to be
            // equal, so a requested "B2" never matches "B2A".
            staticItemMap.Add("B2A", () =>
            {
                return new B2A();
            });
            staticItemMap.Add("B3", () =>
            {
                return new B3();
            });
            staticItemMap.Add("B3A", () =>
            {
                return new B3A();
            });
            staticItemMap.Add("B3B", () =>
            {
                return new B3B();
            });
            staticItemMap.Add("B4", () =>
            {
                return new B4();
            });
            staticItemMap.Add("B5", () =>
            {
                return new B5();
            });
            staticItemMap.Add("B9", () =>
            {
                return new B9();
            });
            // "B6", "B7" and "B8" have no entries, so every lookup for a name between "B5" and
            // "B9" misses. "B9" and "B9A" are independent keys; removing either one would leave
            // the other working.
            staticItemMap.Add("B9A", () =>
            {
                return new B9A();
            });
            staticItemMap.Add("BA1", () =>
            {
                return new BA1();
            });
            staticItemMap.Add("BA2", () =>
            {
                return new BA2();
            });
            staticItemMap.Add("BAA", () =>
            {
                return new BAA();
            });
            staticItemMap.Add("BAK", () =>
            {
                return new BAK();
            });
            staticItemMap.Add("BAL", () =>
            {
                return new BAL();
            });
            staticItemMap.Add("BAT", () =>
            {
                return new BAT();
            });
            staticItemMap.Add("BAU", () =>
            {
                return new BAU();
            });
            staticItemMap.Add("BAX", () =>
            {
                return new BAX();
            });
            staticItemMap.Add("BBC", () =>
            {
                return new BBC();
            });
            // "BC" is both a key and the prefix of "BCA" through "BCU". A request for "BC" reaches
            // only this entry. A request for "BCX" reaches none, because the lookup does no prefix
            // or nearest-match search.
            staticItemMap.Add("BC", () =>
            {
                return new BC();
            });
            staticItemMap.Add("BCA", () =>
            {
                return new BCA();
            });
            staticItemMap.Add("BCD", () =>
            {
                return new BCD();
            });
            staticItemMap.Add("BCH", () =>
            {
                return new BCH();
            });
            staticItemMap.Add("BCI", () =>
            {
                return new BCI();
            });
            staticItemMap.Add("BCM", () =>
            {
                return new BCM();
            });
            staticItemMap.Add("BCO", () =>
            {
                return new BCO();
            });
            staticItemMap.Add("BCP", () =>
            {
                return new BCP();
            });
            staticItemMap.Add("BCQ", () =>
            {
                return new BCQ();
            });
            staticItemMap.Add("BCS", () =>
            {
                return new BCS();
            });
            staticItemMap.Add("BCT", () =>
            {
                return new BCT();
            });
            staticItemMap.Add("BCU", () =>
            {
                return new BCU();
            });
            staticItemMap.Add("BDD", () =>
            {
                return new BDD();
            });
            staticItemMap.Add("BEG", () =>
            {
                return new BEG();
            });
            staticItemMap.Add("BEN", () =>
            {
                return new BEN();
            });
            staticItemMap.Add("BEP", () =>
            {
                return new BEP();
            });
            staticItemMap.Add("BFR", () =>
            {
                return new BFR();
            });
            staticItemMap.Add("BFS", () =>
            {
                return new BFS();
            });
            staticItemMap.Add("BGF", () =>
            {
                return new BGF();
            });
            staticItemMap.Add("BGN", () =>
            {
                return new BGN();
            });
            staticItemMap.Add("BGP", () =>
            {
                return new BGP();
            });
            staticItemMap.Add("BHT", () =>
            {
                return new BHT();
            });
            staticItemMap.Add("BIA", () =>
            {
                return new BIA();
            });
            // Lookup cost does not grow with the number of entries the way a list scan would.
            // TryGetValue hashes the requested name and checks only the matching bucket, so adding
            // more names here leaves per-segment lookup time essentially unchanged.
            staticItemMap.Add("BIG", () =>
            {
                return new BIG();
            });
            staticItemMap.Add("BIN", () =>
            {
                return new BIN();
            });
            staticItemMap.Add("BIX", () =>
            {
                return new BIX();
            });
            staticItemMap.Add("BJF", () =>
            {
                return new BJF();
            });
            staticItemMap.Add("BL", () =>
            {
                return new BL();
            });
            staticItemMap.Add("BLI", () =>
            {
                return new BLI();
            });
            staticItemMap.Add("BLN", () =>
            {
                return new BLN();
            });
            staticItemMap.Add("BLR", () =>
            {
                return new BLR();
            });
            staticItemMap.Add("BLS", () =>
            {
                return new BLS();
            });
            staticItemMap.Add("BMA", () =>
            {
                return new BMA();
            });
            staticItemMap.Add("BMG", () =>
            {
                return new BMG();
            });
            staticItemMap.Add("BMM", () =>
            {
                return new BMM();
            });
            staticItemMap.Add("BMP", () =>
            {
                return new BMP();
            });
            staticItemMap.Add("BMS", () =>
            {
                return new BMS();
            });
            staticItemMap.Add("BNR", () =>
            {
                return new BNR();
            });
            staticItemMap.Add("BNX", () =>
            {
                return new BNX();
            });
            staticItemMap.Add("BOL", () =>
            {
                return new BOL();
            });
            staticItemMap.Add("BOR", () =>
            {
                return new BOR();
            });
            staticItemMap.Add("BOS", () =>
            {
                return new BOS();
            });
            staticItemMap.Add("BOX", () =>
            {
                return new BOX();
            });
            staticItemMap.Add("BPA", () =>
            {
                return new BPA();
            });
            staticItemMap.Add("BPP", () =>
            {
                return new BPP();
            });
            staticItemMap.Add("BPR", () =>
            {
                return new BPR();
            });
            staticItemMap.Add("BPT", () =>
            {
                return new BPT();
            });
            staticItemMap.Add("BQR", () =>
            {
                return new BQR();
            });
            staticItemMap.Add("BQT", () =>
            {
                return new BQT();
            });
            staticItemMap.Add("BR", () =>
            {
                return new BR();
            });
            staticItemMap.Add("BRA", () =>
            {
                return new BRA();
            });
            staticItemMap.Add("BRC", () =>
            {
                return new BRC();
            });
            staticItemMap.Add("BRR", () =>
            {
                return new BRR();
            });
            staticItemMap.Add("BSC", () =>
            {
                return new BSC();
            });
            staticItemMap.Add("BSD", () =>
            {
                return new BSD();
            });
            staticItemMap.Add("BSF", () =>
            {
                return new BSF();
            });
            staticItemMap.Add("BSI", () =>
            {
                return new BSI();
            });
            staticItemMap.Add("BSN", () =>
            {
                return new BSN();
            });
            staticItemMap.Add("BSR", () =>
            {
                return new BSR();
            });
            staticItemMap.Add("BSS", () =>
            {
                return new BSS();
            });
            staticItemMap.Add("BT1", () =>
            {
                return new BT1();
            });
            staticItemMap.Add("BTA", () =>
            {
                return new BTA();
            });
            staticItemMap.Add("BTC", () =>
            {
                return new BTC();
            });
            staticItemMap.Add("BTI", () =>
            {
                return new BTI();
            });
            staticItemMap.Add("BTP", () =>
            {
                return new BTP();
            });
            staticItemMap.Add("BTR", () =>
            {
                return new BTR();
            });
            staticItemMap.Add("BTS", () =>
            {
                return new BTS();
            });
            staticItemMap.Add("BUY", () =>
            {
                return new BUY();
            });
            staticItemMap.Add("BVA", () =>
            {
                return new BVA();
            });
            staticItemMap.Add("BVB", () =>
            {
                return new BVB();
            });
            staticItemMap.Add("BVP", () =>
            {
                return new BVP();
            });
            staticItemMap.Add("BVS", () =>
            {
                return new BVS();
            });
            staticItemMap.Add("BW", () =>
            {
                return new BW();
            });
            staticItemMap.Add("BX", () =>
            {
                return new BX();
            });
            // "C2" follows "BX" because the first character decides. It precedes "CA1" because at
            // the second character the digit '2' sorts below 'A'. Within each first letter, keys
            // with a digit in second place therefore come before keys with a letter there.
            staticItemMap.Add("C2", () =>
            {
                return new C2();
            });
            staticItemMap.Add("C3", () =>
            {
                return new C3();
            });
            staticItemMap.Add("C4", () =>
            {
                return new C4();
            });
            staticItemMap.Add("C8", () =>
            {
                return new C8();
            });
            // "C8C" sits after "C8", its prefix, and a request for "C8" cannot reach it. "C5",
            // "C6" and "C7" have no entries, so those names fall through to null.
            staticItemMap.Add("C8C", () =>
            {
                return new C8C();
            });
            staticItemMap.Add("CA1", () =>
            {
                return new CA1();
            });
            staticItemMap.Add("CAD", () =>
            {
                return new CAD();
            });
            staticItemMap.Add("CAI", () =>
            {
                return new CAI();
            });
            staticItemMap.Add("CAL", () =>
            {
                return new CAL();
            });
            staticItemMap.Add("CAS", () =>
            {
                return new CAS();
            });
            staticItemMap.Add("CAT", () =>
            {
                return new CAT();
            });
            staticItemMap.Add("CB1", () =>
            {
                return new CB1();
            });
            staticItemMap.Add("CBS", () =>
            {
                return new CBS();
            });
            staticItemMap.Add("CCI", () =>
            {
                return new CCI();
            });
            // "CD" heads the run "CD1" to "CD3", followed by "CDA". Length is part of the match,
            // so "CD" and "CD1" are never confused by the lookup even though one begins the other.
            staticItemMap.Add("CD", () =>
            {
                return new CD();
            });
            staticItemMap.Add("CD1", () =>
            {
                return new CD1();
            });
            staticItemMap.Add("CD2", () =>
            {
                return new CD2();
            });
            staticItemMap.Add("CD3", () =>
            {
                return new CD3();
            });
            staticItemMap.Add("CDA", () =>
            {
                return new CDA();
            });
            staticItemMap.Add("CDD", () =>
            {
                return new CDD();
            });
            staticItemMap.Add("CDI", () =>
            {
                return new CDI();
            });
            staticItemMap.Add("CDS", () =>
            {
                return new CDS();
            });
            staticItemMap.Add("CED", () =>
            {
                return new CED();
            });
            staticItemMap.Add("CF1", () =>
            {
                return new CF1();
            });
            staticItemMap.Add("CF2", () =>
            {
                return new CF2();
            });
            staticItemMap.Add("CFT", () =>
            {
                return new CFT();
            });
            staticItemMap.Add("CGS", () =>
            {
                return new CGS();
            });
            staticItemMap.Add("CHB", () =>
            {
                return new CHB();
            });
            staticItemMap.Add("CHR", () =>
            {
                return new CHR();
            });
            staticItemMap.Add("CI", () =>
            {
                return new CI();
            });
            staticItemMap.Add("CIC", () =>
            {
                return new CIC();
            });
            staticItemMap.Add("CID", () =>
            {
                return new CID();
            });
            staticItemMap.Add("CIV", () =>
            {
                return new CIV();
            });
            staticItemMap.Add("CL", () =>
            {
                return new CL();
            });
            staticItemMap.Add("CL1", () =>
            {
                return new CL1();
            });
            staticItemMap.Add("CLD", () =>
            {
                return new CLD();
            });
            staticItemMap.Add("CLI", () =>
            {
                return new CLI();
            });
            staticItemMap.Add("CLM", () =>
            {
                return new CLM();
            });
            staticItemMap.Add("CLP", () =>
            {
                return new CLP();
            });
            staticItemMap.Add("CLR", () =>
            {
                return new CLR();
            });
            staticItemMap.Add("CM", () =>
            {
                return new CM();
            });
            staticItemMap.Add("CMA", () =>
            {
                return new CMA();
            });
            staticItemMap.Add("CN1", () =>
            {
                return new CN1();
            });
            staticItemMap.Add("COB", () =>
            {
                return new COB();
            });
            staticItemMap.Add("COM", () =>
            {
                return new COM();
            });
            staticItemMap.Add("CON", () =>
            {
                return new CON();
            });
            staticItemMap.Add("CPR", () =>
            {
                return new CPR();
            });
            staticItemMap.Add("CR1", () =>
            {
                return new CR1();
            });
            staticItemMap.Add("CR2", () =>
            {
                return new CR2();
            });
            staticItemMap.Add("CR3", () =>
            {
                return new CR3();
            });
            staticItemMap.Add("CR4", () =>
            {
                return new CR4();
            });
            staticItemMap.Add("CR5", () =>
            {
                return new CR5();
            });
            staticItemMap.Add("CR6", () =>
            {
                return new CR6();
            });
            staticItemMap.Add("CR7", () =>
            {
                return new CR7();
            });
            // The run "CR1" to "CR8" has no holes, so any single digit from 1 to 8 after "CR"
            // finds a factory. "CR0" and "CR9" have no entries and return null.
            staticItemMap.Add("CR8", () =>
            {
                return new CR8();
            });
            staticItemMap.Add("CRC", () =>
            {
                return new CRC();
            });
            staticItemMap.Add("CRD", () =>
            {
                return new CRD();
            });
            staticItemMap.Add("CRI", () =>
            {
                return new CRI();
            });
            staticItemMap.Add("CRO", () =>
            {
                return new CRO();
            });
            staticItemMap.Add("CRS", () =>
            {
                return new CRS();
            });
            staticItemMap.Add("CRT", () =>
            {
                return new CRT();
            });
            staticItemMap.Add("CRV", () =>
            {
                return new CRV();
            });
            staticItemMap.Add("CS", () =>
            {
                return new CS();
            });
            staticItemMap.Add("CSB", () =>
            {
                return new CSB();
            });
            staticItemMap.Add("CSC", () =>
            {
                return new CSC();
            });
            staticItemMap.Add("CSD", () =>
            {
                return new CSD();
            });
            staticItemMap.Add("CSE", () =>
            {
                return new CSE();
            });
            staticItemMap.Add("CSF", () =>
            {
                return new CSF();
            });
            staticItemMap.Add("CSH", () =>
            {
                return new CSH();
            });
            staticItemMap.Add("CSI", () =>
            {
                return new CSI();
            });
            staticItemMap.Add("CSM", () =>
            {
                return new CSM();
            });
            staticItemMap.Add("CSS", () =>
            {
                return new CSS();
            });
            staticItemMap.Add("CST", () =>
            {
                return new CST();
            });
            staticItemMap.Add("CSU", () =>
            {
                return new CSU();
            });
            staticItemMap.Add("CT", () =>
            {
                return new CT();
            });
            staticItemMap.Add("CTB", () =>
            {
                return new CTB();
            });
            staticItemMap.Add("CTC", () =>
            {
                return new CTC();
            });
            staticItemMap.Add("CTP", () =>
            {
                return new CTP();
            });
            staticItemMap.Add("CTT", () =>
            {
                return new CTT();
            });
            staticItemMap.Add("CUR", () =>
            {
                return new CUR();
            });
            staticItemMap.Add("CV", () =>
            {
                return new CV();
            });
            staticItemMap.Add("CYC", () =>
            {
                return new CYC();
            });
            // Sorted first among the 'D' keys because at the second character the digit '9' is
            // still below any upper-case letter. Ordinal order compares character codes, not the
            // number of characters, which is why "D9" precedes "DAD".
            staticItemMap.Add("D9", () =>
            {
                return new D9();
            });
            staticItemMap.Add("DAD", () =>
            {
                return new DAD();
            });
            staticItemMap.Add("DAI", () =>
            {
                return new DAI();
            });
            staticItemMap.Add("DAM", () =>
            {
                return new DAM();
            });
            staticItemMap.Add("DB", () =>
            {
                return new DB();
            });
            staticItemMap.Add("DD", () =>
            {
                return new DD();
            });
            staticItemMap.Add("DDI", () =>
            {
                return new DDI();
            });
            staticItemMap.Add("DED", () =>
            {
                return new DED();
            });
            staticItemMap.Add("DEF", () =>
            {
                return new DEF();
            });
            staticItemMap.Add("DEG", () =>
            {
                return new DEG();
            });
            staticItemMap.Add("DEL", () =>
            {
                return new DEL();
            });
            staticItemMap.Add("DEP", () =>
            {
                return new DEP();
            });
            staticItemMap.Add("DEX", () =>
            {
                return new DEX();
            });
            staticItemMap.Add("DFI", () =>
            {
                // A factory runs on the thread that calls GetDocumentSegment, not during type
                // initialization. The constructor of the class built here therefore adds its cost
                // to every request for this name.
                return new DFI();
            });
            staticItemMap.Add("DH", () =>
            {
                return new DH();
            });
            staticItemMap.Add("DIS", () =>
            {
                return new DIS();
            });
            staticItemMap.Add("DK", () =>
            {
                return new DK();
            });
            staticItemMap.Add("DL", () =>
            {
                return new DL();
            });
            staticItemMap.Add("DLV", () =>
            {
                return new DLV();
            });
            staticItemMap.Add("DM", () =>
            {
                return new DM();
            });
            staticItemMap.Add("DMA", () =>
            {
                return new DMA();
            });
            staticItemMap.Add("DMG", () =>
            {
                return new DMG();
            });
            staticItemMap.Add("DMI", () =>
            {
                return new DMI();
            });
            staticItemMap.Add("DN", () =>
            {
                return new DN();
            });
            staticItemMap.Add("DN1", () =>
            {
                return new DN1();
            });
            staticItemMap.Add("DN2", () =>
            {
                return new DN2();
            });
            staticItemMap.Add("DOS", () =>
            {
                return new DOS();
            });
            staticItemMap.Add("DP", () =>
            {
                return new DP();
            });
            staticItemMap.Add("DPN", () =>
            {
                return new DPN();
            });
            staticItemMap.Add("DR", () =>
            {
                return new DR();
            });
            staticItemMap.Add("DRT", () =>
            {
                return new DRT();
            });
            staticItemMap.Add("DSB", () =>
            {
                return new DSB();
            });
            staticItemMap.Add("DTM", () =>
            {
                return new DTM();
            });
            staticItemMap.Add("DTP", () =>
            {
                return new DTP();
            });
            staticItemMap.Add("DVI", () =>
            {
                return new DVI();
            });
            // "E01" and "E03" keep a zero in second place. "E02" has no entry, so that name
            // returns null even though both of its neighbours resolve.
            staticItemMap.Add("E01", () =>
            {
                return new E01();
            });
            staticItemMap.Add("E03", () =>
            {
                return new E03();
            });
            // "E01" and "E1" are different keys mapped to different classes. Digits in a key are
            // plain characters, so no numeric normalization happens, and a leading zero in the
            // requested name selects a different factory or none. "E2" and "E3" have no entries at
            // all and yield null.
            staticItemMap.Add("E1", () =>
            {
                return new E1();
            });
            staticItemMap.Add("E10", () =>
            {
                return new E10();
            });
            staticItemMap.Add("E13", () =>
            {
                return new E13();
            });
            staticItemMap.Add("E20", () =>
            {
                return new E20();
            });
            staticItemMap.Add("E22", () =>
            {
                return new E22();
            });
            staticItemMap.Add("E24", () =>
            {
                return new E24();
            });
            staticItemMap.Add("E26", () =>
            {
                return new E26();
            });
            staticItemMap.Add("E30", () =>
            {
                return new E30();
            });
            staticItemMap.Add("E34", () =>
            {
                return new E34();
            });
            // "E4" comes after "E34" because '3' sorts below '4' at the second character. It comes
            // before "E40" because it is that key's prefix. For lookup the two are unrelated keys.
            staticItemMap.Add("E4", () =>
            {
                return new E4();
            });
            staticItemMap.Add("E40", () =>
            {
                return new E40();
            });
            staticItemMap.Add("E5", () =>
            {
                return new E5();
            });
            staticItemMap.Add("E6", () =>
            {
                return new E6();
            });
            staticItemMap.Add("E8", () =>
            {
                return new E8();
            });
            staticItemMap.Add("EA", () =>
            {
                return new EA();
            });
            staticItemMap.Add("EB", () =>
            {
                return new EB();
            });
            staticItemMap.Add("EC", () =>
            {
                return new EC();
            });
            staticItemMap.Add("ED", () =>
            {
                return new ED();
            });
            staticItemMap.Add("EFI", () =>
            {
                return new EFI();
            });
            staticItemMap.Add("EI", () =>
            {
                return new EI();
            });
            staticItemMap.Add("EIA", () =>
            {
                return new EIA();
            });
            staticItemMap.Add("EM", () =>
            {
                return new EM();
            });
            staticItemMap.Add("EMP", () =>
            {
                return new EMP();
            });
            staticItemMap.Add("EMS", () =>
            {
                return new EMS();
            });
            staticItemMap.Add("EMT", () =>
            {
                return new EMT();
            });
            staticItemMap.Add("ENE", () =>
            {
                return new ENE();
            });
            staticItemMap.Add("ENR", () =>
            {
                return new ENR();
            });
            staticItemMap.Add("ENT", () =>
            {
                return new ENT();
            });
            staticItemMap.Add("EQ", () =>
            {
                return new EQ();
            });
            staticItemMap.Add("ER", () =>
            {
                return new ER();
            });
            staticItemMap.Add("ERI", () =>
            {
                return new ERI();
            });
            staticItemMap.Add("ERP", () =>
            {
                return new ERP();
            });
            staticItemMap.Add("ES", () =>
            {
                return new ES();
            });
            staticItemMap.Add("ESI", () =>
            {
                return new ESI();
            });
            staticItemMap.Add("ETD", () =>
            {
                return new ETD();
            });
            staticItemMap.Add("EXI", () =>
            {
                return new EXI();
            });
            // The zero-prefixed 'F' keys skip "F03", "F06" and "F08", and requesting any of those
            // yields null. Factories for registered names are still built on demand only, so a
            // name that never appears in input costs one dictionary entry and nothing more.
            staticItemMap.Add("F01", () =>
            {
                return new F01();
            });
            staticItemMap.Add("F02", () =>
            {
                return new F02();
            });
            staticItemMap.Add("F04", () =>
            {
                return new F04();
            });
            staticItemMap.Add("F05", () =>
            {
                return new F05();
            });
            staticItemMap.Add("F07", () =>
            {
                return new F07();
            });
            staticItemMap.Add("F09", () =>
            {
                return new F09();
            });
            staticItemMap.Add("F10", () =>
            {
                return new F10();
            });
            staticItemMap.Add("F11", () =>
            {
                return new F11();
            });
            staticItemMap.Add("F12", () =>
            {
                return new F12();
            });
            staticItemMap.Add("F13", () =>
            {
                return new F13();
            });
            staticItemMap.Add("F14", () =>
            {
                return new F14();
            });
            // "F14" and "F6X" both come before "F9" in this listing because '1' and '6' are lower
            // than '9' at the second character. The comparison is settled there, and the third
            // character never has to be compared.
            staticItemMap.Add("F6X", () =>
            {
                return new F6X();
            });
            // "F9" has no zero, unlike "F09" above it. The two are different keys constructing
            // different classes, so whether a name arrives with or without zero padding decides
            // which factory runs.
            staticItemMap.Add("F9", () =>
            {
                return new F9();
            });
            staticItemMap.Add("FA1", () =>
            {
                return new FA1();
            });
            staticItemMap.Add("FA2", () =>
            {
                return new FA2();
            });
            staticItemMap.Add("FAA", () =>
            {
                return new FAA();
            });
            staticItemMap.Add("FAC", () =>
            {
                return new FAC();
            });
            staticItemMap.Add("FBB", () =>
            {
                return new FBB();
            });
            staticItemMap.Add("FC", () =>
            {
                return new FC();
            });
            staticItemMap.Add("FCL", () =>
            {
                return new FCL();
            });
            staticItemMap.Add("FDA", () =>
            {
                return new FDA();
            });
            staticItemMap.Add("FG", () =>
            {
                return new FG();
            });
            staticItemMap.Add("FGS", () =>
            {
                return new FGS();
            });
            staticItemMap.Add("FH", () =>
            {
                return new FH();
            });
            staticItemMap.Add("FIR", () =>
            {
                return new FIR();
            });
            staticItemMap.Add("FIS", () =>
            {
                return new FIS();
            });
            staticItemMap.Add("FK", () =>
            {
                return new FK();
            });
            staticItemMap.Add("FNA", () =>
            {
                return new FNA();
            });
            staticItemMap.Add("FOB", () =>
            {
                return new FOB();
            });
            staticItemMap.Add("FOS", () =>
            {
                return new FOS();
            });
            staticItemMap.Add("FPT", () =>
            {
                return new FPT();
            });
            staticItemMap.Add("FSA", () =>
            {
                return new FSA();
            });
            staticItemMap.Add("FST", () =>
            {
                return new FST();
            });
            staticItemMap.Add("FTH", () =>
            {
                return new FTH();
            });
            // Opens the 'G' keys because '0' is the lowest digit. The zero-prefixed group "G01" to
            // "G08" sorts ahead of "G1", and each member is a key of its own.
            staticItemMap.Add("G01", () =>
            {
                return new G01();
            });
            staticItemMap.Add("G05", () =>
            {
                return new G05();
            });
            staticItemMap.Add("G07", () =>
            {
                return new G07();
            });
            staticItemMap.Add("G08", () =>
            {
                return new G08();
            });
            // "G08" ends the zero-prefixed group before "G1" because '0' sorts below '1'. A
            // request for "G8" is not the same string as "G08", and "G8" has no entry, so it
            // returns null.
            staticItemMap.Add("G1", () =>
            {
                return new G1();
            });
            staticItemMap.Add("G11", () =>
            {
                return new G11();
            });
            staticItemMap.Add("G12", () =>
            {
                return new G12();
            });
            staticItemMap.Add("G13", () =>
            {
                return new G13();
            });
            staticItemMap.Add("G14", () =>
            {
                return new G14();
            });
            staticItemMap.Add("G15", () =>
            {
                return new G15();
            });
            staticItemMap.Add("G17", () =>
            {
                return new G17();
            });
            staticItemMap.Add("G18", () =>
            {
                return new G18();
            });
            staticItemMap.Add("G19", () =>
            {
                return new G19();
            });
            staticItemMap.Add("G2", () =>
            {
                return new G2();
            });
            staticItemMap.Add("G20", () =>
            {
                return new G20();
            });
            staticItemMap.Add("G21", () =>
            {
                return new G21();
            });
            staticItemMap.Add("G22", () =>
            {
                return new G22();
            });
            staticItemMap.Add("G23", () =>
            {
                return new G23();
            });
            staticItemMap.Add("G24", () =>
            {
                return new G24();
            });
            staticItemMap.Add("G25", () =>
            {
                return new G25();
            });
            staticItemMap.Add("G26", () =>
            {
                return new G26();
            });
            staticItemMap.Add("G27", () =>
            {
                return new G27();
            });
            staticItemMap.Add("G28", () =>
            {
                return new G28();
            });
            staticItemMap.Add("G29", () =>
            {
                return new G29();
            });
            staticItemMap.Add("G3", () =>
            {
                return new G3();
            });
            staticItemMap.Add("G30", () =>
            {
                return new G30();
            });
            staticItemMap.Add("G31", () =>
            {
                return new G31();
            });
            staticItemMap.Add("G32", () =>
            {
                return new G32();
            });
            staticItemMap.Add("G33", () =>
            {
                return new G33();
            });
            // The listing goes from "G33" straight to "G35", so "G34" has no entry. A name without
            // a factory is not treated as an error here; GetDocumentSegment just reports it
            // through a null return.
            staticItemMap.Add("G35", () =>
            {
                return new G35();
            });
            staticItemMap.Add("G36", () =>
            {
                return new G36();
            });
            staticItemMap.Add("G37", () =>
            {
                // Each entry stands alone, so removing a line affects only its own key. From then
                // on that name gets null from GetDocumentSegment, with no failure during type
                // initialization. A removal therefore shows up only when input carrying that name
                // is processed.
                return new G37();
            });
            staticItemMap.Add("G38", () =>
            {
                return new G38();
            });
            staticItemMap.Add("G39", () =>
            {
                return new G39();
            });
            staticItemMap.Add("G4", () =>
            {
                return new G4();
            });
            staticItemMap.Add("G40", () =>
            {
                return new G40();
            });
            staticItemMap.Add("G42", () =>
            {
                return new G42();
            });
            staticItemMap.Add("G43", () =>
            {
                return new G43();
            });
            staticItemMap.Add("G45", () =>
            {
                return new G45();
            });
            staticItemMap.Add("G46", () =>
            {
                return new G46();
            });
            staticItemMap.Add("G47", () =>
            {
                return new G47();
            });
            staticItemMap.Add("G48", () =>
            {
                return new G48();
            });
            staticItemMap.Add("G49", () =>
            {
                return new G49();
            });
            staticItemMap.Add("G5", () =>
            {
                return new G5();
            });
            staticItemMap.Add("G50", () =>
            {
                return new G50();
            });
            staticItemMap.Add("G51", () =>
            {
                return new G51();
            });
            staticItemMap.Add("G53", () =>
            {
                return new G53();
            });
            staticItemMap.Add("G54", () =>
            {
                return new G54();
            });
            staticItemMap.Add("G55", () =>
            {
                return new G55();
            });
            staticItemMap.Add("G61", () =>
            {
                return new G61();
            });
            staticItemMap.Add("G62", () =>
            {
                return new G62();
            });
            staticItemMap.Add("G63", () =>
            {
                return new G63();
            });
            staticItemMap.Add("G66", () =>
            {
                return new G66();
            });
            staticItemMap.Add("G68", () =>
            {
                return new G68();
            });
            staticItemMap.Add("G69", () =>
            {
                return new G69();
            });
            staticItemMap.Add("G70", () =>
            {
                return new G70();
            });
            staticItemMap.Add("G72", () =>
            {
                return new G72();
            });
            staticItemMap.Add("G73", () =>
            {
                return new G73();
            });
            staticItemMap.Add("G76", () =>
            {
                return new G76();
            });
            staticItemMap.Add("G82", () =>
            {
                return new G82();
            });
            staticItemMap.Add("G83", () =>
            {
                return new G83();
            });
            staticItemMap.Add("G84", () =>
            {
                return new G84();
            });
            staticItemMap.Add("G85", () =>
            {
                return new G85();
            });
            staticItemMap.Add("G86", () =>
            {
                return new G86();
            });
            staticItemMap.Add("G87", () =>
            {
                return new G87();
            });
            staticItemMap.Add("G88", () =>
            {
                return new G88();
            });
            staticItemMap.Add("G89", () =>
            {
                return new G89();
            });
            staticItemMap.Add("G91", () =>
            {
                return new G91();
            });
            staticItemMap.Add("G92", () =>
            {
                return new G92();
            });
            staticItemMap.Add("G93", () =>
            {
                return new G93();
            });
            staticItemMap.Add("G94", () =>
            {
                return new G94();
            });
            staticItemMap.Add("G95", () =>
            {
                return new G95();
            });
            staticItemMap.Add("GA", () =>
            {
                return new GA();
            });
            staticItemMap.Add("GDP", () =>
            {
                return new GDP();
            });
            staticItemMap.Add("GE", () =>
            {
                return new GE();
            });
            staticItemMap.Add("GF", () =>
            {
                return new GF();
            });
            staticItemMap.Add("GH", () =>
            {
                return new GH();
            });
            staticItemMap.Add("GID", () =>
            {
                return new GID();
            });
            staticItemMap.Add("GR", () =>
            {
                return new GR();
            });
            // "GR", "GR2", "GR4" and "GR5" are present, while "GR1" and "GR3" are not. Lookups for
            // those two names return null.
            staticItemMap.Add("GR2", () =>
            {
                return new GR2();
            });
            staticItemMap.Add("GR4", () =>
            {
                return new GR4();
            });
            staticItemMap.Add("GR5", () =>
            {
                return new GR5();
            });
            staticItemMap.Add("GRI", () =>
            {
                return new GRI();
            });
            staticItemMap.Add("GRP", () =>
            {
                return new GRP();
            });
            staticItemMap.Add("GS", () =>
            {
                return new GS();
            });
            staticItemMap.Add("GY", () =>
            {
                return new GY();
            });
            staticItemMap.Add("H1", () =>
            {
                return new H1();
            });
            staticItemMap.Add("H2", () =>
            {
                return new H2();
            });
            staticItemMap.Add("H3", () =>
            {
                return new H3();
            });
            staticItemMap.Add("H5", () =>
            {
                return new H5();
            });
            staticItemMap.Add("H6", () =>
            {
                return new H6();
            });
            staticItemMap.Add("HC", () =>
            {
                return new HC();
            });
            staticItemMap.Add("HCP", () =>
            {
                return new HCP();
            });
            staticItemMap.Add("HCR", () =>
            {
                return new HCR();
            });
            staticItemMap.Add("HD", () =>
            {
                return new HD();
            });
            staticItemMap.Add("HI", () =>
            {
                return new HI();
            });
            staticItemMap.Add("HL", () =>
            {
                return new HL();
            });
            staticItemMap.Add("HLH", () =>
            {
                return new HLH();
            });
            staticItemMap.Add("HS", () =>
            {
                return new HS();
            });
            staticItemMap.Add("HSD", () =>
            {
                return new HSD();
            });
            staticItemMap.Add("IA", () =>
            {
                return new IA();
            });
            staticItemMap.Add("IC", () =>
            {
                return new IC();
            });
            staticItemMap.Add("ICH", () =>
            {
                return new ICH();
            });
            staticItemMap.Add("ICM", () =>
            {
                return new ICM();
            });
            // "ID" and the keys built on it ("ID1" to "ID4", "IDB", "IDC") are looked up
            // independently. A three-character name beginning with "ID" that has no entry of its
            // own never falls back to the "ID" factory.
            staticItemMap.Add("ID", () =>
            {
                return new ID();
            });
            staticItemMap.Add("ID1", () =>
            {
                return new ID1();
            });
            staticItemMap.Add("ID2", () =>
            {
                return new ID2();
            });
            staticItemMap.Add("ID3", () =>
            {
                return new ID3();
            });
            staticItemMap.Add("ID4", () =>
            {
                return new ID4();
            });
            staticItemMap.Add("IDB", () =>
            {
                return new IDB();
            });
            staticItemMap.Add("IDC", () =>
            {
                return new IDC();
            });
            staticItemMap.Add("IEA", () =>
            {
                return new IEA();
            });
            staticItemMap.Add("IGI", () =>
            {
                return new IGI();
            });
            staticItemMap.Add("IH", () =>
            {
                return new IH();
            });
            staticItemMap.Add("III", () =>
            {
                return new III();
            });
            staticItemMap.Add("IIS", () =>
            {
                return new IIS();
            });
            staticItemMap.Add("IM", () =>
            {
                return new IM();
            });
            staticItemMap.Add("IMA", () =>
            {
                return new IMA();
            });
            staticItemMap.Add("IMM", () =>
            {
                return new IMM();
            });
            staticItemMap.Add("IMP", () =>
            {
                return new IMP();
            });
            staticItemMap.Add("IN1", () =>
            {
                return new IN1();
            });
            staticItemMap.Add("IN2", () =>
            {
                return new IN2();
            });
            staticItemMap.Add("INC", () =>
            {
                return new INC();
            });
            staticItemMap.Add("IND", () =>
            {
                return new IND();
            });
            staticItemMap.Add("INQ", () =>
            {
                return new INQ();
            });
            staticItemMap.Add("INR", () =>
            {
                return new INR();
            });
            staticItemMap.Add("INS", () =>
            {
                return new INS();
            });
            staticItemMap.Add("INT", () =>
            {
                return new INT();
            });
            staticItemMap.Add("INV", () =>
            {
                return new INV();
            });
            staticItemMap.Add("INX", () =>
            {
                return new INX();
            });
            staticItemMap.Add("IRA", () =>
            {
                return new IRA();
            });
            staticItemMap.Add("IRP", () =>
            {
                return new IRP();
            });
            staticItemMap.Add("IS1", () =>
            {
                return new IS1();
            });
            staticItemMap.Add("IS2", () =>
            {
                return new IS2();
            });
            staticItemMap.Add("ISA", () =>
            {
                return new ISA();
            });
            staticItemMap.Add("ISB", () =>
            {
                return new ISB();
            });
            staticItemMap.Add("ISC", () =>
            {
                return new ISC();
            });
            staticItemMap.Add("ISD", () =>
            {
                return new ISD();
            });
            staticItemMap.Add("ISE", () =>
            {
                return new ISE();
            });
            staticItemMap.Add("ISR", () =>
            {
                return new ISR();
            });
            staticItemMap.Add("ISS", () =>
            {
                return new ISS();
            });
            staticItemMap.Add("IT", () =>
            {
                return new IT();
            });
            staticItemMap.Add("IT1", () =>
            {
                return new IT1();
            });
            // There is no "IT2" between "IT1" and "IT3", and nothing from "IT4" to "IT7" before
            // "IT8". Each of those names returns null.
            staticItemMap.Add("IT3", () =>
            {
                return new IT3();
            });
            staticItemMap.Add("IT8", () =>
            {
                return new IT8();
            });
            staticItemMap.Add("ITA", () =>
            {
                return new ITA();
            });
            staticItemMap.Add("ITC", () =>
            {
                return new ITC();
            });
            staticItemMap.Add("ITD", () =>
            {
                return new ITD();
            });
            staticItemMap.Add("IV1", () =>
            {
                return new IV1();
            });
            staticItemMap.Add("JCT", () =>
            {
                return new JCT();
            });
            staticItemMap.Add("JID", () =>
            {
                return new JID();
            });
            staticItemMap.Add("JIL", () =>
            {
                return new JIL();
            });
            staticItemMap.Add("JIT", () =>
            {
                return new JIT();
            });
            staticItemMap.Add("JL", () =>
            {
                return new JL();
            });
            staticItemMap.Add("JS", () =>
            {
                return new JS();
            });
            staticItemMap.Add("K1", () =>
            {
                return new K1();
            });
            staticItemMap.Add("K2", () =>
            {
                return new K2();
            });
            staticItemMap.Add("K3", () =>
            {
                return new K3();
            });
            staticItemMap.Add("L0", () =>
            {
                return new L0();
            });
            staticItemMap.Add("L1", () =>
            {
                return new L1();
            });
            staticItemMap.Add("L10", () =>
            {
                return new L10();
            });
            staticItemMap.Add("L11", () =>
            {
                return new L11();
            });
            staticItemMap.Add("L12", () =>
            {
                return new L12();
            });
            staticItemMap.Add("L13", () =>
            {
                return new L13();
            });
            // "L1A" follows "L13" because ordinal comparison puts digits below upper-case letters:
            // at the third character, '3' is lower than 'A'. "L2" sorts between "L1A" and "L3" and
            // has no entry.
            staticItemMap.Add("L1A", () =>
            {
                return new L1A();
            });
            staticItemMap.Add("L3", () =>
            {
                return new L3();
            });
            staticItemMap.Add("L4", () =>
            {
                return new L4();
            });
            staticItemMap.Add("L5", () =>
            {
                return new L5();
            });
            staticItemMap.Add("L7", () =>
            {
                return new L7();
            });
            staticItemMap.Add("L7A", () =>
            {
                return new L7A();
            });
            staticItemMap.Add("L8", () =>
            {
                return new L8();
            });
            staticItemMap.Add("L9", () =>
            {
                return new L9();
            });
            staticItemMap.Add("LAD", () =>
            {
                return new LAD();
            });
            staticItemMap.Add("LC", () =>
            {
                return new LC();
            });
            staticItemMap.Add("LC1", () =>
            {
                return new LC1();
            });
            staticItemMap.Add("LCD", () =>
            {
                return new LCD();
            });
            staticItemMap.Add("LCT", () =>
            {
                return new LCT();
            });
            staticItemMap.Add("LDT", () =>
            {
                return new LDT();
            });
            staticItemMap.Add("LE", () =>
            {
                return new LE();
            });
            staticItemMap.Add("LEP", () =>
            {
                return new LEP();
            });
            staticItemMap.Add("LEQ", () =>
            {
                return new LEQ();
            });
            staticItemMap.Add("LET", () =>
            {
                return new LET();
            });
            staticItemMap.Add("LFG", () =>
            {
                return new LFG();
            });
            staticItemMap.Add("LFH", () =>
            {
                return new LFH();
            });
            staticItemMap.Add("LFI", () =>
            {
                return new LFI();
            });
            staticItemMap.Add("LH", () =>
            {
                return new LH();
            });
            staticItemMap.Add("LH1", () =>
            {
                return new LH1();
            });
            staticItemMap.Add("LH2", () =>
            {
                return new LH2();
            });
            staticItemMap.Add("LH3", () =>
            {
                return new LH3();
            });
            staticItemMap.Add("LH4", () =>
            {
                return new LH4();
            });
            // "LH5" has no entry between "LH4" and "LH6". Only an Add line with that exact key
            // would let GetDocumentSegment return a segment for it.
            staticItemMap.Add("LH6", () =>
            {
                return new LH6();
            });
            staticItemMap.Add("LHE", () =>
            {
                return new LHE();
            });
            staticItemMap.Add("LHR", () =>
            {
                return new LHR();
            });
            staticItemMap.Add("LHT", () =>
            {
                return new LHT();
            });
            staticItemMap.Add("LIC", () =>
            {
                return new LIC();
            });
            staticItemMap.Add("LID", () =>
            {
                return new LID();
            });
            staticItemMap.Add("LIE", () =>
            {
                return new LIE();
            });
            staticItemMap.Add("LIN", () =>
            {
                return new LIN();
            });
            staticItemMap.Add("LM", () =>
            {
                return new LM();
            });
            staticItemMap.Add("LN", () =>
            {
                return new LN();
            });
            staticItemMap.Add("LN1", () =>
            {
                return new LN1();
            });
            staticItemMap.Add("LN2", () =>
            {
                return new LN2();
            });
            staticItemMap.Add("LOC", () =>
            {
                return new LOC();
            });
            staticItemMap.Add("LOD", () =>
            {
                return new LOD();
            });
            staticItemMap.Add("LP", () =>
            {
                return new LP();
            });
            staticItemMap.Add("LQ", () =>
            {
                return new LQ();
            });
            staticItemMap.Add("LRQ", () =>
            {
                return new LRQ();
            });
            staticItemMap.Add("LS", () =>
            {
                return new LS();
            });
            staticItemMap.Add("LS1", () =>
            {
                return new LS1();
            });
            staticItemMap.Add("LT", () =>
            {
                return new LT();
            });
            staticItemMap.Add("LTE", () =>
            {
                return new LTE();
            });
            staticItemMap.Add("LTR", () =>
            {
                return new LTR();
            });
            staticItemMap.Add("LUC", () =>
            {
                return new LUC();
            });
            staticItemMap.Add("LUI", () =>
            {
                return new LUI();
            });
            staticItemMap.Add("LV", () =>
            {
                return new LV();
            });
            staticItemMap.Add("LX", () =>
            {
                return new LX();
            });
            staticItemMap.Add("M0", () =>
            {
                return new M0();
            });
            staticItemMap.Add("M1", () =>
            {
                return new M1();
            });
            staticItemMap.Add("M10", () =>
            {
                return new M10();
            });
            staticItemMap.Add("M11", () =>
            {
                return new M11();
            });
            staticItemMap.Add("M12", () =>
            {
                return new M12();
            });
            staticItemMap.Add("M13", () =>
            {
                return new M13();
            });
            staticItemMap.Add("M14", () =>
            {
                return new M14();
            });
            staticItemMap.Add("M15", () =>
            {
                return new M15();
            });
            staticItemMap.Add("M2", () =>
            {
                return new M2();
            });
            staticItemMap.Add("M20", () =>
            {
                return new M20();
            });
            staticItemMap.Add("M21", () =>
            {
                return new M21();
            });
            staticItemMap.Add("M3", () =>
            {
                return new M3();
            });
            staticItemMap.Add("M7", () =>
            {
                return new M7();
            });
            // "M7A" follows "M7" as an extension of it and precedes "MAN" because '7' is below
            // 'A'. "M4", "M5", "M6", "M8" and "M9" have no entries.
            staticItemMap.Add("M7A", () =>
            {
                return new M7A();
            });
            staticItemMap.Add("MAN", () =>
            {
                return new MAN();
            });
            staticItemMap.Add("MBL", () =>
            {
                return new MBL();
            });
            staticItemMap.Add("MC", () =>
            {
                return new MC();
            });
            staticItemMap.Add("MCD", () =>
            {
                return new MCD();
            });
            staticItemMap.Add("MCT", () =>
            {
                return new MCT();
            });
            staticItemMap.Add("MEA", () =>
            {
                return new MEA();
            });
            staticItemMap.Add("MI", () =>
            {
                return new MI();
            });
            staticItemMap.Add("MI1", () =>
            {
                return new MI1();
            });
            staticItemMap.Add("MIA", () =>
            {
                return new MIA();
            });
            staticItemMap.Add("MIC", () =>
            {
                return new MIC();
            });
            staticItemMap.Add("MII", () =>
            {
                return new MII();
            });
            staticItemMap.Add("MIN", () =>
            {
                return new MIN();
            });
            staticItemMap.Add("MIR", () =>
            {
                return new MIR();
            });
            staticItemMap.Add("MIS", () =>
            {
                return new MIS();
            });
            staticItemMap.Add("MIT", () =>
            {
                return new MIT();
            });
            staticItemMap.Add("MKS", () =>
            {
                return new MKS();
            });
            staticItemMap.Add("MLS", () =>
            {
                return new MLS();
            });
            staticItemMap.Add("MNC", () =>
            {
                return new MNC();
            });
            staticItemMap.Add("MOA", () =>
            {
                return new MOA();
            });
            staticItemMap.Add("MPI", () =>
            {
                return new MPI();
            });
            staticItemMap.Add("MPP", () =>
            {
                return new MPP();
            });
            staticItemMap.Add("MRC", () =>
            {
                return new MRC();
            });
            // "MS" opens a run of "MS1" to "MS6", followed by "MSG" and "MSS". The full text of a
            // name picks one factory, so "MS7" matches none of them and returns null.
            staticItemMap.Add("MS", () =>
            {
                return new MS();
            });
            staticItemMap.Add("MS1", () =>
            {
                return new MS1();
            });
            staticItemMap.Add("MS2", () =>
            {
                return new MS2();
            });
            staticItemMap.Add("MS3", () =>
            {
                return new MS3();
            });
            staticItemMap.Add("MS4", () =>
            {
                return new MS4();
            });
            staticItemMap.Add("MS5", () =>
            {
                return new MS5();
            });
            staticItemMap.Add("MS6", () =>
            {
                return new MS6();
            });
            staticItemMap.Add("MSG", () =>
            {
                return new MSG();
            });
            staticItemMap.Add("MSS", () =>
            {
                return new MSS();
            });
            staticItemMap.Add("MTX", () =>
            {
                return new MTX();
            });
            staticItemMap.Add("N1", () =>
            {
                return new N1();
            });
            staticItemMap.Add("N10", () =>
            {
                return new N10();
            });
            staticItemMap.Add("N11", () =>
            {
                return new N11();
            });
            staticItemMap.Add("N12", () =>
            {
                return new N12();
            });
            staticItemMap.Add("N2", () =>
            {
                return new N2();
            });
            staticItemMap.Add("N3", () =>
            {
                return new N3();
            });
            staticItemMap.Add("N4", () =>
            {
                return new N4();
            });
            staticItemMap.Add("N5", () =>
            {
                return new N5();
            });
            staticItemMap.Add("N7", () =>
            {
                return new N7();
            });
            // "N7", "N7A" and "N7B" are three separate keys. "N7C" is not registered and returns
            // null.
            staticItemMap.Add("N7A", () =>
            {
                return new N7A();
            });
            staticItemMap.Add("N7B", () =>
            {
                return new N7B();
            });
            staticItemMap.Add("N8", () =>
            {
                return new N8();
            });
            staticItemMap.Add("N8A", () =>
            {
                return new N8A();
            });
            staticItemMap.Add("N9", () =>
            {
                return new N9();
            });
            staticItemMap.Add("NA", () =>
            {
                return new NA();
            });
            staticItemMap.Add("NCA", () =>
            {
                return new NCA();
            });
            staticItemMap.Add("NCD", () =>
            {
                return new NCD();
            });
            staticItemMap.Add("NM1", () =>
            {
                return new NM1();
            });
            staticItemMap.Add("NTE", () =>
            {
                return new NTE();
            });
            staticItemMap.Add("NX1", () =>
            {
                // What this lambda returns goes back to GetDocumentSegment, which sets its
                // Delimiters before passing it on. The lambda itself leaves Delimiters at whatever
                // the class's own constructor sets.
                return new NX1();
            });
            staticItemMap.Add("NX2", () =>
            {
                return new NX2();
            });
            staticItemMap.Add("OBI", () =>
            {
                return new OBI();
            });
            staticItemMap.Add("OD", () =>
            {
                return new OD();
            });
            staticItemMap.Add("OI", () =>
            {
                return new OI();
            });
            staticItemMap.Add("OID", () =>
            {
                return new OID();
            });
            staticItemMap.Add("OP", () =>
            {
                return new OP();
            });
            staticItemMap.Add("OPS", () =>
            {
                return new OPS();
            });
            staticItemMap.Add("OPX", () =>
            {
                return new OPX();
            });
            staticItemMap.Add("OQS", () =>
            {
                return new OQS();
            });
            staticItemMap.Add("OTI", () =>
            {
                return new OTI();
            });
            staticItemMap.Add("P1", () =>
            {
                return new P1();
            });
            staticItemMap.Add("P2", () =>
            {
                return new P2();
            });
            staticItemMap.Add("P4", () =>
            {
                return new P4();
            });
            staticItemMap.Add("P5", () =>
            {
                return new P5();
            });
            staticItemMap.Add("PAD", () =>
            {
                return new PAD();
            });
            staticItemMap.Add("PAI", () =>
            {
                return new PAI();
            });
            staticItemMap.Add("PAL", () =>
            {
                return new PAL();
            });
            staticItemMap.Add("PAM", () =>
            {
                return new PAM();
            });
            staticItemMap.Add("PAS", () =>
            {
                return new PAS();
            });
            staticItemMap.Add("PAT", () =>
            {
                return new PAT();
            });
            staticItemMap.Add("PAY", () =>
            {
                return new PAY();
            });
            staticItemMap.Add("PBI", () =>
            {
                return new PBI();
            });
            staticItemMap.Add("PCL", () =>
            {
                return new PCL();
            });
            staticItemMap.Add("PCR", () =>
            {
                return new PCR();
            });
            staticItemMap.Add("PCS", () =>
            {
                return new PCS();
            });
            staticItemMap.Add("PCT", () =>
            {
                return new PCT();
            });
            staticItemMap.Add("PD", () =>
            {
                return new PD();
            });
            staticItemMap.Add("PDD", () =>
            {
                return new PDD();
            });
            staticItemMap.Add("PDE", () =>
            {
                return new PDE();
            });
            staticItemMap.Add("PDL", () =>
            {
                return new PDL();
            });
            staticItemMap.Add("PDP", () =>
            {
                return new PDP();
            });
            staticItemMap.Add("PDR", () =>
            {
                return new PDR();
            });
            staticItemMap.Add("PDS", () =>
            {
                return new PDS();
            });
            staticItemMap.Add("PEN", () =>
            {
                return new PEN();
            });
            staticItemMap.Add("PER", () =>
            {
                return new PER();
            });
            staticItemMap.Add("PEX", () =>
            {
                return new PEX();
            });
            staticItemMap.Add("PI", () =>
            {
                return new PI();
            });
            staticItemMap.Add("PID", () =>
            {
                return new PID();
            });
            staticItemMap.Add("PIN", () =>
            {
                return new PIN();
            });
            staticItemMap.Add("PKD", () =>
            {
                return new PKD();
            });
            staticItemMap.Add("PKG", () =>
            {
                return new PKG();
            });
            staticItemMap.Add("PKL", () =>
            {
                return new PKL();
            });
            staticItemMap.Add("PL", () =>
            {
                return new PL();
            });
            staticItemMap.Add("PLA", () =>
            {
                return new PLA();
            });
            staticItemMap.Add("PLB", () =>
            {
                return new PLB();
            });
            staticItemMap.Add("PLC", () =>
            {
                return new PLC();
            });
            staticItemMap.Add("PLD", () =>
            {
                return new PLD();
            });
            staticItemMap.Add("PLI", () =>
            {
                return new PLI();
            });
            staticItemMap.Add("PM", () =>
            {
                return new PM();
            });
            staticItemMap.Add("PO1", () =>
            {
                return new PO1();
            });
            // "PO2" has no entry between "PO1" and "PO3". A document containing that name gets
            // null for it, while its neighbours resolve normally.
            staticItemMap.Add("PO3", () =>
            {
                return new PO3();
            });
            staticItemMap.Add("PO4", () =>
            {
                return new PO4();
            });
            staticItemMap.Add("POC", () =>
            {
                return new POC();
            });
            staticItemMap.Add("POD", () =>
            {
                return new POD();
            });
            staticItemMap.Add("PPA", () =>
            {
                return new PPA();
            });
            staticItemMap.Add("PPD", () =>
            {
                return new PPD();
            });
            staticItemMap.Add("PPL", () =>
            {
                return new PPL();
            });
            staticItemMap.Add("PPY", () =>
            {
                return new PPY();
            });
            staticItemMap.Add("PR", () =>
            {
                return new PR();
            });
            staticItemMap.Add("PR1", () =>
            {
                return new PR1();
            });
            staticItemMap.Add("PR2", () =>
            {
                return new PR2();
            });
            staticItemMap.Add("PRC", () =>
            {
                return new PRC();
            });
            staticItemMap.Add("PRD", () =>
            {
                return new PRD();
            });
            staticItemMap.Add("PRF", () =>
            {
                return new PRF();
            });
            staticItemMap.Add("PRI", () =>
            {
                return new PRI();
            });
            staticItemMap.Add("PRJ", () =>
            {
                return new PRJ();
            });
            staticItemMap.Add("PRM", () =>
            {
                return new PRM();
            });
            staticItemMap.Add("PRR", () =>
            {
                return new PRR();
            });
            staticItemMap.Add("PRS", () =>
            {
                return new PRS();
            });
            staticItemMap.Add("PRT", () =>
            {
                return new PRT();
            });
            staticItemMap.Add("PRV", () =>
            {
                return new PRV();
            });
            staticItemMap.Add("PS", () =>
            {
                return new PS();
            });
            staticItemMap.Add("PS1", () =>
            {
                return new PS1();
            });
            staticItemMap.Add("PSA", () =>
            {
                return new PSA();
            });
            staticItemMap.Add("PSC", () =>
            {
                return new PSC();
            });
            staticItemMap.Add("PSD", () =>
            {
                return new PSD();
            });
            staticItemMap.Add("PT", () =>
            {
                return new PT();
            });
            staticItemMap.Add("PTD", () =>
            {
                return new PTD();
            });
            staticItemMap.Add("PTF", () =>
            {
                return new PTF();
            });
            staticItemMap.Add("PUN", () =>
            {
                return new PUN();
            });
            staticItemMap.Add("PWK", () =>
            {
                return new PWK();
            });
            staticItemMap.Add("PYD", () =>
            {
                return new PYD();
            });
            staticItemMap.Add("PYM", () =>
            {
                return new PYM();
            });
            staticItemMap.Add("PYT", () =>
            {
                return new PYT();
            });
            // First of the 'Q' keys. There is no "Q1" and no "Q4", so those names return null.
            staticItemMap.Add("Q2", () =>
            {
                return new Q2();
            });
            staticItemMap.Add("Q3", () =>
            {
                return new Q3();
            });
            staticItemMap.Add("Q5", () =>
            {
                return new Q5();
            });
            staticItemMap.Add("Q6", () =>
            {
                return new Q6();
            });
            staticItemMap.Add("Q7", () =>
            {
                return new Q7();
            });
            staticItemMap.Add("Q8", () =>
            {
                return new Q8();
            });
            staticItemMap.Add("QTY", () =>
            {
                return new QTY();
            });
            staticItemMap.Add("R1", () =>
            {
                return new R1();
            });
            staticItemMap.Add("R2", () =>
            {
                return new R2();
            });
            staticItemMap.Add("R2A", () =>
            {
                return new R2A();
            });
            staticItemMap.Add("R2B", () =>
            {
                return new R2B();
            });
            staticItemMap.Add("R2C", () =>
            {
                return new R2C();
            });
            // "R2" with the suffixes A through D forms five separate keys counting "R2" itself.
            // "R2E" would sort after "R2D" and is not one of them.
            staticItemMap.Add("R2D", () =>
            {
                return new R2D();
            });
            staticItemMap.Add("R3", () =>
            {
                return new R3();
            });
            staticItemMap.Add("R4", () =>
            {
                return new R4();
            });
            staticItemMap.Add("R9", () =>
            {
                return new R9();
            });
            staticItemMap.Add("RA", () =>
            {
                return new RA();
            });
            staticItemMap.Add("RAB", () =>
            {
                return new RAB();
            });
            staticItemMap.Add("RAP", () =>
            {
                return new RAP();
            });
            staticItemMap.Add("RAT", () =>
            {
                return new RAT();
            });
            staticItemMap.Add("RB", () =>
            {
                return new RB();
            });
            staticItemMap.Add("RC", () =>
            {
                return new RC();
            });
            staticItemMap.Add("RCD", () =>
            {
                return new RCD();
            });
            staticItemMap.Add("RD", () =>
            {
                return new RD();
            });
            staticItemMap.Add("RDD", () =>
            {
                return new RDD();
            });
            staticItemMap.Add("RDI", () =>
            {
                return new RDI();
            });
            staticItemMap.Add("RDM", () =>
            {
                return new RDM();
            });
            staticItemMap.Add("RDR", () =>
            {
                return new RDR();
            });
            staticItemMap.Add("RDT", () =>
            {
                return new RDT();
            });
            staticItemMap.Add("RE", () =>
            {
                return new RE();
            });
            staticItemMap.Add("REA", () =>
            {
                return new REA();
            });
            staticItemMap.Add("REC", () =>
            {
                return new REC();
            });
            staticItemMap.Add("RED", () =>
            {
                return new RED();
            });
            staticItemMap.Add("REF", () =>
            {
                return new REF();
            });
            staticItemMap.Add("REL", () =>
            {
                return new REL();
            });
            staticItemMap.Add("REN", () =>
            {
                return new REN();
            });
            staticItemMap.Add("REP", () =>
            {
                return new REP();
            });
            staticItemMap.Add("REQ", () =>
            {
                return new REQ();
            });
            staticItemMap.Add("RET", () =>
            {
                return new RET();
            });
            staticItemMap.Add("RH", () =>
            {
                return new RH();
            });
            staticItemMap.Add("RIC", () =>
            {
                // The table never stores what a factory returns. Segments belong to whoever called
                // GetDocumentSegment, and the table holds no reference that would keep them alive.
                return new RIC();
            });
            staticItemMap.Add("RLD", () =>
            {
                return new RLD();
            });
            staticItemMap.Add("RLT", () =>
            {
                return new RLT();
            });
            staticItemMap.Add("RMR", () =>
            {
                return new RMR();
            });
            staticItemMap.Add("RMT", () =>
            {
                return new RMT();
            });
            staticItemMap.Add("RO", () =>
            {
                return new RO();
            });
            staticItemMap.Add("RP", () =>
            {
                return new RP();
            });
            staticItemMap.Add("RPA", () =>
            {
                return new RPA();
            });
            staticItemMap.Add("RQS", () =>
            {
                return new RQS();
            });
            staticItemMap.Add("RRA", () =>
            {
                return new RRA();
            });
            staticItemMap.Add("RS", () =>
            {
                return new RS();
            });
            staticItemMap.Add("RSC", () =>
            {
                return new RSC();
            });
            staticItemMap.Add("RSD", () =>
            {
                return new RSD();
            });
            staticItemMap.Add("RST", () =>
            {
                return new RST();
            });
            staticItemMap.Add("RT", () =>
            {
                return new RT();
            });
            staticItemMap.Add("RT1", () =>
            {
                return new RT1();
            });
            staticItemMap.Add("RTE", () =>
            {
                return new RTE();
            });
            staticItemMap.Add("RTS", () =>
            {
                return new RTS();
            });
            staticItemMap.Add("RTT", () =>
            {
                return new RTT();
            });
            staticItemMap.Add("RU1", () =>
            {
                return new RU1();
            });
            staticItemMap.Add("RU2", () =>
            {
                return new RU2();
            });
            staticItemMap.Add("RU3", () =>
            {
                return new RU3();
            });
            staticItemMap.Add("RYL", () =>
            {
                return new RYL();
            });
            staticItemMap.Add("S1", () =>
            {
                return new S1();
            });
            staticItemMap.Add("S1A", () =>
            {
                return new S1A();
            });
            staticItemMap.Add("S1E", () =>
            {
                return new S1E();
            });
            staticItemMap.Add("S1S", () =>
            {
                return new S1S();
            });
            staticItemMap.Add("S2", () =>
            {
                return new S2();
            });
            staticItemMap.Add("S2A", () =>
            {
                return new S2A();
            });
            staticItemMap.Add("S2E", () =>
            {
                return new S2E();
            });
            staticItemMap.Add("S2S", () =>
            {
                return new S2S();
            });
            // Only suffixed forms exist here: "S3A", "S3E" and "S3S" are registered, but plain
            // "S3" is not, unlike "S1" and "S2". A request for "S3" therefore returns null even
            // though names that begin with it succeed.
            staticItemMap.Add("S3A", () =>
            {
                return new S3A();
            });
            staticItemMap.Add("S3E", () =>
            {
                return new S3E();
            });
            staticItemMap.Add("S3S", () =>
            {
                return new S3S();
            });
            // As with "S3", bare "S4" is not a key; only "S4A", "S4E" and "S4S" are.
            staticItemMap.Add("S4A", () =>
            {
                return new S4A();
            });
            staticItemMap.Add("S4E", () =>
            {
                return new S4E();
            });
            staticItemMap.Add("S4S", () =>
            {
                return new S4S();
            });
            staticItemMap.Add("S5", () =>
            {
                return new S5();
            });
            staticItemMap.Add("S9", () =>
            {
                return new S9();
            });
            staticItemMap.Add("SA", () =>
            {
                return new SA();
            });
            staticItemMap.Add("SAC", () =>
            {
                return new SAC();
            });
            staticItemMap.Add("SAL", () =>
            {
                return new SAL();
            });
            staticItemMap.Add("SB", () =>
            {
                return new SB();
            });
            staticItemMap.Add("SBR", () =>
            {
                return new SBR();
            });
            staticItemMap.Add("SBT", () =>
            {
                return new SBT();
            });
            staticItemMap.Add("SC", () =>
            {
                return new SC();
            });
            staticItemMap.Add("SCA", () =>
            {
                return new SCA();
            });
            staticItemMap.Add("SCD", () =>
            {
                return new SCD();
            });
            staticItemMap.Add("SCH", () =>
            {
                return new SCH();
            });
            staticItemMap.Add("SCL", () =>
            {
                return new SCL();
            });
            staticItemMap.Add("SCM", () =>
            {
                return new SCM();
            });
            staticItemMap.Add("SCN", () =>
            {
                return new SCN();
            });
            staticItemMap.Add("SCO", () =>
            {
                return new SCO();
            });
            staticItemMap.Add("SCP", () =>
            {
                return new SCP();
            });
            staticItemMap.Add("SCS", () =>
            {
                return new SCS();
            });
            staticItemMap.Add("SCT", () =>
            {
                return new SCT();
            });
            staticItemMap.Add("SD1", () =>
            {
                return new SD1();
            });
            staticItemMap.Add("SDP", () =>
            {
                return new SDP();
            });
            staticItemMap.Add("SDQ", () =>
            {
                return new SDQ();
            });
            staticItemMap.Add("SE", () =>
            {
                return new SE();
            });
            staticItemMap.Add("SER", () =>
            {
                return new SER();
            });
            staticItemMap.Add("SES", () =>
            {
                return new SES();
            });
            staticItemMap.Add("SFC", () =>
            {
                return new SFC();
            });
            staticItemMap.Add("SG", () =>
            {
                return new SG();
            });
            staticItemMap.Add("SHD", () =>
            {
                return new SHD();
            });
            staticItemMap.Add("SHP", () =>
            {
                return new SHP();
            });
            staticItemMap.Add("SHR", () =>
            {
                return new SHR();
            });
            staticItemMap.Add("SI", () =>
            {
                return new SI();
            });
            staticItemMap.Add("SID", () =>
            {
                return new SID();
            });
            staticItemMap.Add("SII", () =>
            {
                return new SII();
            });
            staticItemMap.Add("SIN", () =>
            {
                return new SIN();
            });
            staticItemMap.Add("SL1", () =>
            {
                return new SL1();
            });
            staticItemMap.Add("SLI", () =>
            {
                return new SLI();
            });
            staticItemMap.Add("SLN", () =>
            {
                return new SLN();
            });
            staticItemMap.Add("SMA", () =>
            {
                return new SMA();
            });
            staticItemMap.Add("SMB", () =>
            {
                return new SMB();
            });
            staticItemMap.Add("SMD", () =>
            {
                return new SMD();
            });
            staticItemMap.Add("SMO", () =>
            {
                return new SMO();
            });
            staticItemMap.Add("SMR", () =>
            {
                return new SMR();
            });
            staticItemMap.Add("SMS", () =>
            {
                return new SMS();
            });
            staticItemMap.Add("SN1", () =>
            {
                return new SN1();
            });
            staticItemMap.Add("SOI", () =>
            {
                return new SOI();
            });
            staticItemMap.Add("SOM", () =>
            {
                return new SOM();
            });
            staticItemMap.Add("SP", () =>
            {
                return new SP();
            });
            staticItemMap.Add("SPA", () =>
            {
                return new SPA();
            });
            staticItemMap.Add("SPI", () =>
            {
                return new SPI();
            });
            staticItemMap.Add("SPK", () =>
            {
                return new SPK();
            });
            staticItemMap.Add("SPO", () =>
            {
                return new SPO();
            });
            staticItemMap.Add("SPR", () =>
            {
                return new SPR();
            });
            staticItemMap.Add("SPS", () =>
            {
                return new SPS();
            });
            staticItemMap.Add("SPY", () =>
            {
                return new SPY();
            });
            staticItemMap.Add("SR", () =>
            {
                return new SR();
            });
            staticItemMap.Add("SRA", () =>
            {
                return new SRA();
            });
            staticItemMap.Add("SRD", () =>
            {
                return new SRD();
            });
            staticItemMap.Add("SRE", () =>
            {
                return new SRE();
            });
            staticItemMap.Add("SRM", () =>
            {
                return new SRM();
            });
            staticItemMap.Add("SRT", () =>
            {
                return new SRT();
            });
            staticItemMap.Add("SS", () =>
            {
                return new SS();
            });
            staticItemMap.Add("SSC", () =>
            {
                return new SSC();
            });
            staticItemMap.Add("SSD", () =>
            {
                return new SSD();
            });
            staticItemMap.Add("SSE", () =>
            {
                return new SSE();
            });
            staticItemMap.Add("SSS", () =>
            {
                return new SSS();
            });
            staticItemMap.Add("SST", () =>
            {
                return new SST();
            });
            staticItemMap.Add("ST", () =>
            {
                return new ST();
            });
            staticItemMap.Add("STA", () =>
            {
                return new STA();
            });
            staticItemMap.Add("STC", () =>
            {
                return new STC();
            });
            staticItemMap.Add("STP", () =>
            {
                return new STP();
            });
            staticItemMap.Add("STS", () =>
            {
                return new STS();
            });
            staticItemMap.Add("SUM", () =>
            {
                return new SUM();
            });
            staticItemMap.Add("SUP", () =>
            {
                return new SUP();
            });
            staticItemMap.Add("SV", () =>
            {
                return new SV();
            });
            staticItemMap.Add("SV1", () =>
            {
                return new SV1();
            });
            staticItemMap.Add("SV2", () =>
            {
                return new SV2();
            });
            staticItemMap.Add("SV3", () =>
            {
                return new SV3();
            });
            staticItemMap.Add("SV4", () =>
            {
                return new SV4();
            });
            staticItemMap.Add("SV5", () =>
            {
                return new SV5();
            });
            staticItemMap.Add("SV6", () =>
            {
                return new SV6();
            });
            // "SV1" to "SV7" all resolve. "SV8" would sort between "SV7" and "SVA" and, having no
            // entry, returns null.
            staticItemMap.Add("SV7", () =>
            {
                return new SV7();
            });
            staticItemMap.Add("SVA", () =>
            {
                return new SVA();
            });
            staticItemMap.Add("SVC", () =>
            {
                return new SVC();
            });
            staticItemMap.Add("SVD", () =>
            {
                return new SVD();
            });
            staticItemMap.Add("SW", () =>
            {
                return new SW();
            });
            staticItemMap.Add("T1", () =>
            {
                return new T1();
            });
            staticItemMap.Add("T2", () =>
            {
                return new T2();
            });
            staticItemMap.Add("T3", () =>
            {
                return new T3();
            });
            staticItemMap.Add("T6", () =>
            {
                return new T6();
            });
            staticItemMap.Add("T8", () =>
            {
                return new T8();
            });
            staticItemMap.Add("TA1", () =>
            {
                return new TA1();
            });
            staticItemMap.Add("TA3", () =>
            {
                return new TA3();
            });
            staticItemMap.Add("TAX", () =>
            {
                return new TAX();
            });
            staticItemMap.Add("TBA", () =>
            {
                return new TBA();
            });
            staticItemMap.Add("TBI", () =>
            {
                return new TBI();
            });
            staticItemMap.Add("TC2", () =>
            {
                return new TC2();
            });
            staticItemMap.Add("TCD", () =>
            {
                return new TCD();
            });
            staticItemMap.Add("TD1", () =>
            {
                return new TD1();
            });
            // "TD2" has no entry between "TD1" and "TD3", just as "TA2" has none between "TA1" and
            // "TA3". Those names return null while their neighbours build segments.
            staticItemMap.Add("TD3", () =>
            {
                return new TD3();
            });
            staticItemMap.Add("TD4", () =>
            {
                return new TD4();
            });
            staticItemMap.Add("TD5", () =>
            {
                return new TD5();
            });
            staticItemMap.Add("TDS", () =>
            {
                return new TDS();
            });
            staticItemMap.Add("TED", () =>
            {
                return new TED();
            });
            staticItemMap.Add("TEM", () =>
            {
                return new TEM();
            });
            staticItemMap.Add("TER", () =>
            {
                return new TER();
            });
            staticItemMap.Add("TF", () =>
            {
                return new TF();
            });
            staticItemMap.Add("TFA", () =>
            {
                return new TFA();
            });
            staticItemMap.Add("TFD", () =>
            {
                return new TFD();
            });
            staticItemMap.Add("TFM", () =>
            {
                return new TFM();
            });
            staticItemMap.Add("TFR", () =>
            {
                return new TFR();
            });
            staticItemMap.Add("TFS", () =>
            {
                return new TFS();
            });
            staticItemMap.Add("THE", () =>
            {
                return new THE();
            });
            staticItemMap.Add("TI", () =>
            {
                return new TI();
            });
            staticItemMap.Add("TIA", () =>
            {
                return new TIA();
            });
            staticItemMap.Add("TID", () =>
            {
                return new TID();
            });
            staticItemMap.Add("TIS", () =>
            {
                return new TIS();
            });
            staticItemMap.Add("TLN", () =>
            {
                return new TLN();
            });
            staticItemMap.Add("TMD", () =>
            {
                return new TMD();
            });
            staticItemMap.Add("TOA", () =>
            {
                return new TOA();
            });
            staticItemMap.Add("TOO", () =>
            {
                return new TOO();
            });
            staticItemMap.Add("TOV", () =>
            {
                return new TOV();
            });
            staticItemMap.Add("TPB", () =>
            {
                return new TPB();
            });
            staticItemMap.Add("TPD", () =>
            {
                return new TPD();
            });
            staticItemMap.Add("TRF", () =>
            {
                return new TRF();
            });
            staticItemMap.Add("TRN", () =>
            {
                return new TRN();
            });
            staticItemMap.Add("TRS", () =>
            {
                return new TRS();
            });
            staticItemMap.Add("TS", () =>
            {
                return new TS();
            });
            staticItemMap.Add("TS2", () =>
            {
                return new TS2();
            });
            staticItemMap.Add("TS3", () =>
            {
                return new TS3();
            });
            staticItemMap.Add("TSD", () =>
            {
                return new TSD();
            });
            staticItemMap.Add("TSI", () =>
            {
                return new TSI();
            });
            staticItemMap.Add("TSP", () =>
            {
                return new TSP();
            });
            staticItemMap.Add("TST", () =>
            {
                return new TST();
            });
            staticItemMap.Add("TSU", () =>
            {
                return new TSU();
            });
            staticItemMap.Add("TT", () =>
            {
                return new TT();
            });
            staticItemMap.Add("TUD", () =>
            {
                return new TUD();
            });
            staticItemMap.Add("TXI", () =>
            {
                return new TXI();
            });
            staticItemMap.Add("TXN", () =>
            {
                return new TXN();
            });
            staticItemMap.Add("TXP", () =>
            {
                return new TXP();
            });
            staticItemMap.Add("UC", () =>
            {
                return new UC();
            });
            staticItemMap.Add("UCS", () =>
            {
                return new UCS();
            });
            staticItemMap.Add("UD", () =>
            {
                return new UD();
            });
            staticItemMap.Add("UDA", () =>
            {
                return new UDA();
            });
            staticItemMap.Add("UIT", () =>
            {
                return new UIT();
            });
            staticItemMap.Add("UM", () =>
            {
                return new UM();
            });
            staticItemMap.Add("UQS", () =>
            {
                return new UQS();
            });
            staticItemMap.Add("UR", () =>
            {
                return new UR();
            });
            staticItemMap.Add("USD", () =>
            {
                return new USD();
            });
            staticItemMap.Add("UWI", () =>
            {
                return new UWI();
            });
            staticItemMap.Add("V1", () =>
            {
                return new V1();
            });
            staticItemMap.Add("V2", () =>
            {
                return new V2();
            });
            staticItemMap.Add("V3", () =>
            {
                return new V3();
            });
            staticItemMap.Add("V4", () =>
            {
                return new V4();
            });
            staticItemMap.Add("V5", () =>
            {
                return new V5();
            });
            staticItemMap.Add("V9", () =>
            {
                return new V9();
            });
            staticItemMap.Add("VAD", () =>
            {
                return new VAD();
            });
            staticItemMap.Add("VAR", () =>
            {
                return new VAR();
            });
            staticItemMap.Add("VAT", () =>
            {
                return new VAT();
            });
            staticItemMap.Add("VC", () =>
            {
                return new VC();
            });
            staticItemMap.Add("VC1", () =>
            {
                return new VC1();
            });
            staticItemMap.Add("VDI", () =>
            {
                return new VDI();
            });
            staticItemMap.Add("VEH", () =>
            {
                return new VEH();
            });
            staticItemMap.Add("VID", () =>
            {
                return new VID();
            });
            staticItemMap.Add("VR", () =>
            {
                return new VR();
            });
            staticItemMap.Add("VRC", () =>
            {
                return new VRC();
            });
            // "W02" has no entry among the zero-prefixed 'W' keys. These keys are distinct from
            // "W1" to "W6" further down, so "W01" and "W1" each construct their own class.
            staticItemMap.Add("W01", () =>
            {
                return new W01();
            });
            staticItemMap.Add("W03", () =>
            {
                return new W03();
            });
            staticItemMap.Add("W04", () =>
            {
                return new W04();
            });
            staticItemMap.Add("W05", () =>
            {
                return new W05();
            });
            staticItemMap.Add("W06", () =>
            {
                return new W06();
            });
            staticItemMap.Add("W07", () =>
            {
                return new W07();
            });
            staticItemMap.Add("W08", () =>
            {
                return new W08();
            });
            staticItemMap.Add("W09", () =>
            {
                return new W09();
            });
            staticItemMap.Add("W1", () =>
            {
                return new W1();
            });
            staticItemMap.Add("W10", () =>
            {
                return new W10();
            });
            staticItemMap.Add("W12", () =>
            {
                return new W12();
            });
            staticItemMap.Add("W13", () =>
            {
                return new W13();
            });
            staticItemMap.Add("W14", () =>
            {
                return new W14();
            });
            staticItemMap.Add("W15", () =>
            {
                return new W15();
            });
            staticItemMap.Add("W17", () =>
            {
                return new W17();
            });
            staticItemMap.Add("W18", () =>
            {
                return new W18();
            });
            staticItemMap.Add("W19", () =>
            {
                return new W19();
            });
            staticItemMap.Add("W2", () =>
            {
                return new W2();
            });
            staticItemMap.Add("W20", () =>
            {
                return new W20();
            });
            staticItemMap.Add("W27", () =>
            {
                return new W27();
            });
            staticItemMap.Add("W28", () =>
            {
                return new W28();
            });
            staticItemMap.Add("W3", () =>
            {
                return new W3();
            });
            staticItemMap.Add("W4", () =>
            {
                return new W4();
            });
            staticItemMap.Add("W5", () =>
            {
                return new W5();
            });
            staticItemMap.Add("W6", () =>
            {
                return new W6();
            });
            // "W66" follows "W6" because "W6" is its prefix, and "W76" follows because '6' is
            // below '7' at the second character. Neither shares the factory of "W6".
            staticItemMap.Add("W66", () =>
            {
                return new W66();
            });
            staticItemMap.Add("W76", () =>
            {
                return new W76();
            });
            staticItemMap.Add("WGP", () =>
            {
                return new WGP();
            });
            staticItemMap.Add("WS", () =>
            {
                return new WS();
            });
            // "X01" and "X02" precede "X1" because '0' sorts below '1'. As elsewhere, "X01" and
            // "X1" are unrelated keys.
            staticItemMap.Add("X01", () =>
            {
                return new X01();
            });
            staticItemMap.Add("X02", () =>
            {
                return new X02();
            });
            staticItemMap.Add("X1", () =>
            {
                return new X1();
            });
            staticItemMap.Add("X2", () =>
            {
                return new X2();
            });
            staticItemMap.Add("X4", () =>
            {
                return new X4();
            });
            staticItemMap.Add("X7", () =>
            {
                return new X7();
            });
            staticItemMap.Add("XD", () =>
            {
                return new XD();
            });
            staticItemMap.Add("XH", () =>
            {
                return new XH();
            });
            staticItemMap.Add("XPO", () =>
            {
                return new XPO();
            });
            staticItemMap.Add("XQ", () =>
            {
                return new XQ();
            });
            staticItemMap.Add("Y1", () =>
            {
                return new Y1();
            });
            staticItemMap.Add("Y2", () =>
            {
                return new Y2();
            });
            staticItemMap.Add("Y3", () =>
            {
                return new Y3();
            });
            staticItemMap.Add("Y4", () =>
            {
                return new Y4();
            });
            staticItemMap.Add("Y5", () =>
            {
                return new Y5();
            });
            staticItemMap.Add("Y6", () =>
            {
                return new Y6();
            });
            staticItemMap.Add("Y7", () =>
            {
                return new Y7();
            });
            // "YNQ" follows "Y7" because letters sort above digits at the second character.
            staticItemMap.Add("YNQ", () =>
            {
                return new YNQ();
            });
            // "ZA" begins the 'Z' keys. With no 'Z' key having a digit in second place, the
            // letter-suffixed keys lead here.
            staticItemMap.Add("ZA", () =>
            {
                return new ZA();
            });
            staticItemMap.Add("ZC1", () =>
            {
                return new ZC1();
            });
            staticItemMap.Add("ZD", () =>
            {
                return new ZD();
            });
            staticItemMap.Add("ZR", () =>
            {
                return new ZR();
            });
            // Last entry. Once the constructor returns, this class only reads the table:
            // GetDocumentSegment calls TryGetValue and never adds, removes or replaces entries.
            staticItemMap.Add("ZT", () =>
            {
                return new ZT();
            });
        }

        /// <summary>
        /// This constructor sets no Delimiters; Load takes them from the parsed document, and a
        /// document built in code passes its delimiters to ToEDIString.
        /// </summary>
        public Typed4010Document()
        {
        }

        /// <summary>
        /// Builds a typed document from an already parsed lightweight document in one step by
        /// passing it to Load. The static table is filled before this constructor body runs. If
        /// Load creates segments through GetDocumentSegment, every entry is already in place.
        /// </summary>
        public Typed4010Document(EDILightWeightDocument document)
        {
            // Called from within the constructor, so Load finishes before the code that created
            // this object gets the reference. GetDocumentSegment uses only the static table and
            // the inherited Delimiters, not fields that this class would set later, so it behaves
            // the same when reached during construction.
            Load(document);
        }

        /// <summary>
        /// Resolves a segment name to a new segment or to null. The name must match a key exactly,
        /// ordinal and case-sensitive. For example, "REF" yields a new REF carrying this document's
        /// Delimiters, while "ref" or "N6" yields null. A null name makes TryGetValue throw
        /// ArgumentNullException, since Dictionary rejects null keys; an empty string simply finds
        /// nothing.
        /// </summary>
        protected override DocumentSegment GetDocumentSegment(string segmentName)
        {
            // Declared separately so that the out argument of TryGetValue can fill it. On a miss
            // it is set to null, but it is never invoked then, because the else branch returns
            // first.
            Func<DocumentSegment> segmentCreator;
            
            // One hash lookup serves as both the presence test and the fetch. A miss costs no
            // exception, unlike the indexer, which would throw KeyNotFoundException for every
            // unknown name.
            if (staticItemMap.TryGetValue(segmentName, out segmentCreator))
            {
                // Invokes the factory, producing a new, unshared object. The delegate is shared by
                // all documents, but what it returns belongs only to this call's caller.
                var result = segmentCreator();
                // Gives the segment the delimiters this document holds at the moment of creation,
                // so the caller never receives a segment without them. A document made with the
                // parameterless constructor and not yet loaded passes along whatever Delimiters
                // value it has at that point.
                result.Delimiters = Delimiters;
                // The segment is returned only after Delimiters is set, so a caller that reads its
                // delimiters right away sees the document's value and not the one the class's
                // constructor left.
                return result;
            }
            else
            {
                // Unknown names end here with null, and no exception or log entry is produced, so
                // callers must check the result. Any name without an entry arrives at this line,
                // for example "AK6", a lower-case "ref" or an empty string.
                return null;
            }
        }
    }
}
