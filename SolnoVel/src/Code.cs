/*
 * Code pairs a value with its description. CodeList keeps Codes keyed by string under a Name, and
 * can point to an external delimited file through ExternalFilename, ExternalDelimiter (a comma by
 * default) and the ExternalCodeList flag.
 */
using System.Collections.Generic;

namespace SolnoVel
{
  public class Code
  {
    string code = "";
    string description = "";

    public Code()
    {
    }

    public string Value { get => code; set => code = value; }

    public string Description
    {
      get => description;
      set => description = value;
    }
  }

  public class CodeList
  {
    string codelistName = "";
    Dictionary<string, Code> codes = new Dictionary<string, Code>();
    string externalFilename = "";
    char externalDelimiter = ',';

    public CodeList()
    {
    }

    /// <summary>
    /// The getter returns the live dictionary, so callers can add or remove codes directly. The
    /// setter replaces the whole dictionary.
    /// </summary>
    public Dictionary<string, Code> Codes
    {
      get => codes;
      set => codes = value;
    }

    public string Name
    {
      get => codelistName;
      set => codelistName = value;
    }

    public char ExternalDelimiter
    {
      get => externalDelimiter;
      set => externalDelimiter = value;
    }

    public string ExternalFilename
    {
      get => externalFilename;
      set => externalFilename = value;
    }

    public bool ExternalCodeList
    {
      get;
      set;
    }
  }
}
