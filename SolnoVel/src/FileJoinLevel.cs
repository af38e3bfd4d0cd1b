/*
 * Join levels: FUNCTIONALGROUP is zero and the default, HEADER is one.
 */
namespace SolnoVel
{
    public enum FileJoinLevel
    {
        FUNCTIONALGROUP,    
        HEADER    
    }
}
