namespace SolnoVel
{
  /// <summary>
  /// Shared timing and size constants.
  /// </summary>
  internal class Constants
  {
    public const int ReaderWaitTime = 400;
    internal const int FileStartingBytes = 256;
  }
}
