/*
 * Operation outcome; NotSet is zero, so it is the default value.
 */
namespace SolnoVel
{
    public enum FileOperationStatus
    {
        NotSet,     
        Success,    
        Failure     
    }
}
