/*
 * Split levels, numbered zero to two: FUNCTIONALGROUP, HEADER, ENVELOPE.
 */
namespace SolnoVel
{
    public enum FileSplitLevel
    {
        FUNCTIONALGROUP,    
        HEADER,                       
        ENVELOPE
    }
}
