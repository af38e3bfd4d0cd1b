/*
 * Collects the integers of a bracketed index list in the order read, skipping brackets, spaces and
 * semicolons. SegmentPositionNode uses the result as segment, element and composite positions.
 */
using System.Collections.Generic;
using System.IO;

namespace SolnoVel.Rules
{
  public class IndexerList : Node
  {
    public List<int> Values = new List<int>();

    public IndexerList(string text, int depth)
      : base(text, depth)
    {
      InitializeDef();


      var myReader = new StringReader(text);
      var lex = new Lexer(myReader, Defs);
      while (lex.Next())
      {
        var token = lex.Token.ToString();

        switch (token)
        {
          case "LEFTBRACKET":
            break;
          case "RIGHTBRACKET":
            break;
          case "INT":
            // An INT that fails to parse, such as one beyond int range, is dropped, so the list
            // can be shorter than the number of INT tokens.
            if (int.TryParse(lex.TokenContents.ToString(), out var val))
            {
              Values.Add(val);
            }
            break;
          case "SPACE":
            break;
          case "SEMICOLON":
            break;
        }
      }
    }

    private void InitializeDef()
    {
      Defs.Add(Tokens.LEFTBRACKET);
      Defs.Add(Tokens.RIGHTBRACKET);
      Defs.Add(Tokens.SPACE);
      Defs.Add(Tokens.INT);
      Defs.Add(Tokens.SEMICOLON);
    }
  }
}
