using System.Text;

namespace SolnoVel
{
  /// <summary>
  /// Shared timing and size constants.
  /// </summary>
  internal class Constants
  {
    public const int ReaderWaitTime = 400;
    internal const int FileStartingBytes = 256;
    // EDI files are read and written in Latin-1, one character per byte, so every byte read is
    // written back unchanged.
    internal static readonly Encoding FileEncoding = Encoding.GetEncoding("ISO-8859-1");
  }
}
