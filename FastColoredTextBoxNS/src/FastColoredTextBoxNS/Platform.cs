/*
 * Processor architecture values with explicit numbers, where Unknown is 2.
 */
namespace FastColoredTextBoxNS
{
	public enum Platform
	{
		X86 = 0,
		X64 = 1,
		Unknown = 2
	}
}
