/*
 * Builds a tree of named loops, where each loop holds its own segments and child loops. Lookups
 * take slash-separated paths such as "A/B/SEG". GetLoop resolves the part before the last slash,
 * starting from this loop, and the last part names a segment inside the loop it finds. Write walks
 * the tree depth first, writing a loop's segments before its child loops. ToEDIString runs Write
 * and returns the text collected in the WriteArguments builder.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel
{
  public class DocumentLoop
  {    
    private List<DocumentLoop> loops = new List<DocumentLoop>();
    private List<DocumentSegment> segments = new List<DocumentSegment>();

    public DocumentLoop(string name)
    {
      this.Name = name;
    }

    public string Name { get; private set; }

    public List<DocumentLoop> Loops { get { return loops; } }

    /// <summary>
    /// The new loop is appended to this loop's children and returned, so the caller can fill it in
    /// place.
    /// </summary>
    public DocumentLoop CreateLoop(string name)
    {
      DocumentLoop loop = new DocumentLoop(name);
      loops.Add(loop);
      return loop;
    }

    /// <summary>
    /// Requires a parameterless constructor. The segment is appended to this loop's segments before
    /// it is returned, so it is written in creation order.
    /// </summary>
    public T CreateSegment<T>() where T : DocumentSegment, new() 
    { 
      T seg = new T(); 
      segments.Add(seg); 
      return seg; 
    }
    
    public List<DocumentSegment> DocumentSegments
    {
      get { return this.segments; }
    }

    public void Add(DocumentSegment segment)
    {
      this.segments.Add(segment);
    }

    public void Add(DocumentLoop loop)
    {
      this.loops.Add(loop);
    }

    /// <summary>
    /// Each path level scans the current loop's children. At an intermediate level the first child
    /// with a matching name is followed, and the scan breaks. At the last level every matching
    /// child is collected. For "A/B", the search descends into the first A and returns all of A's
    /// children named B.
    /// </summary>
    public List<DocumentLoop> GetLoops(string name)
    {
      List<DocumentLoop> loops = new List<DocumentLoop>();

      string[] levels = name.Split('/');

      DocumentLoop root = this as DocumentLoop;

      int position = 0;

      // Each pass handles one path level. The position counter advances after every pass, whether
      // or not a name matched.
      while (root.Loops != null)
      {
        for (int i = 0; i < root.Loops.Count; i++)
        {
          DocumentLoop loop = root.Loops[i];

          if (loop.Name == levels[position])
          {
            if (position == levels.Length - 1)
            {
              //HIT!!!
              loops.Add(loop);
            }
            else
            {
              //We did not find the loop yet, dig down until position == levels.Length-1
              root = loop;
              break;
            }
          }
        }

        position++;

        if (position >= levels.Length)
        {
          //We done
          break;
        }
      }

      return loops;
    }

    /// <summary>
    /// Follows the first child whose name matches each level in turn. For "A/B", it picks the first
    /// A among this loop's children and then the first B among A's children.
    /// </summary>
    public DocumentLoop GetLoop(string name)
    {
      string[] levels = name.Split('/');

      DocumentLoop root = this as DocumentLoop;

      int level = 0;

      while (root.Loops != null)
      {
        for (int i = 0; i < root.Loops.Count; i++)
        {
          DocumentLoop loop = root.Loops[i];

          if (loop.Name == levels[level])
          {
            root = loop;
            break;
          }
        }

        level++;

        if (level >= levels.Length)
        {
          //We done
          break;
        }
      }

      // Returns null if nothing matched at all (the search never left this loop) or if the loop
      // reached is not named after the last path level.
      if (root == this)
        return null;

      if (root.Name != levels[levels.Length - 1])
        return null;

      return root;
    }

    /// <summary>
    /// Without a slash, matches segments by name among this loop's own segments. With one,
    /// "A/B/SEG" is split into the loop path "A/B" and the name "SEG". If the path does not
    /// resolve, SEG is looked up in this loop's own segments instead.
    /// </summary>
    public List<DocumentSegment> GetSegments(string name)
    {
      DocumentLoop root = this as DocumentLoop;

      if (name.Contains("/")) //We need to go deep
      {
        int index = name.LastIndexOf("/");
        string loop = name.Substring(0, index);
        string loop2 = name.Substring(index + 1, name.Length - (index + 1));

        var newLoop = this.GetLoop(loop);

        if (newLoop != null)
          root = newLoop;

        name = loop2;
      }

      List<DocumentSegment> toReturn = new List<DocumentSegment>();
      
      for (int i = 0; i < root.segments.Count; i++)
      {
        DocumentSegment segment = root.segments[i];

        if (segment.Name == name)
        {
          toReturn.Add(segment);
        }
      }
      
      return toReturn;
    }

    /// <summary>
    /// Resolves the path the same way as GetSegments and returns the first segment with the leaf
    /// name, or null when none matches.
    /// </summary>
    public DocumentSegment GetSegment(string name)
    {
      DocumentLoop root = this as DocumentLoop;

      if (name.Contains("/")) //We need to go deep
      {
        int index = name.LastIndexOf("/");
        string loop = name.Substring(0, index);
        string loop2 = name.Substring(index + 1, name.Length - (index + 1));

        var newLoop = this.GetLoop(loop);

        if (newLoop != null)
          root = newLoop;

        name = loop2;
      }

      for (int i = 0; i < root.segments.Count; i++)
      {
        DocumentSegment segment = root.segments[i];

        if (segment.Name == name)
        {
          return segment;
        }
      }

      return null;
    }

    /// <summary>
    /// Resolves the loop path the same way as GetSegments. It then returns every segment in that
    /// loop that is of type T, in list order.
    /// </summary>
    public List<T> GetSegments<T>(string name) where T : DocumentSegment
    {
      DocumentLoop root = this as DocumentLoop;

      if (name.Contains("/")) //We need to go deep
      {
        int index = name.LastIndexOf("/");
        string loop = name.Substring(0, index);
        string loop2 = name.Substring(index + 1, name.Length - (index + 1));

        var newLoop = this.GetLoop(loop);
        if (newLoop != null)
          root = newLoop;

        name = loop2;
      }

      List<T> toReturn = new List<T>();
      
      for (int i = 0; i < root.segments.Count; i++)
      {
        DocumentSegment segment = root.segments[i];
        if (segment is T)
        {
          toReturn.Add(segment as T);
        }
      }

      return toReturn;
    }

    /// <summary>
    /// Searches only this loop's own segments, not child loops, and returns the first T or null.
    /// </summary>
    public T GetSegment<T>() where T : DocumentSegment
    {
      for (int i = 0; i < segments.Count; i++)
      {
        DocumentSegment segment = segments[i];
        if (segment is T)
        {
          return segment as T;
        }
      }

      return default(T);
    }

    /// <summary>
    /// Resolves the loop path like the other lookups, then returns the first segment of type T in
    /// that loop, or null.
    /// </summary>
    public T GetSegment<T>(string name) where T : DocumentSegment
    {
      DocumentLoop root = this as DocumentLoop;

      if (name.Contains("/")) //We need to go deep
      {
        int index = name.LastIndexOf("/");
        string loop = name.Substring(0, index);
        string loop2 = name.Substring(index + 1, name.Length - (index + 1));

        var newLoop = this.GetLoop(loop);

        if (newLoop != null)
          root = newLoop;

        name = loop2;
      }

      for (int i = 0; i < root.segments.Count; i++)
      {
        DocumentSegment segment = root.segments[i];
        if (segment is T)
        {
          return segment as T;
        }
      }

      return default(T);
    }

    public override string ToString()
    {
      return string.Format("{0} Items:{1}", Name, segments.Count);
    }

    /// <summary>
    /// The order matters for output: all segments of this loop are written first, then each child
    /// loop recursively with its own segments and children.
    /// </summary>
    internal void Write(WriteArguments writeArgs)
    {
      for (int i = 0; i < segments.Count; i++)
      {
        DocumentSegment segment = segments[i];
        segment.Write(writeArgs);
      }

      for (int i = 0; i < Loops.Count; i++)
      {
        DocumentLoop loops = Loops[i];
        loops.Write(writeArgs);
      }
    }

    /// <summary>
    /// Uses fresh WriteArguments, so the counters and builder start empty.
    /// </summary>
    public string ToEDIString(Delimiters delimiters)
    {
      WriteArguments writeArgs = new WriteArguments();
      writeArgs.Delimiters = delimiters;

      Write(writeArgs);

      return writeArgs.B.ToString();
    }

    /// <summary>
    /// The four creation counters are zeroed before writing. Text is appended to the caller's
    /// builder, and the builder's full contents are returned.
    /// </summary>
    public string ToEDIString(WriteArguments args)
    {
      args.NumberInterchangeCreated = 0;
      args.NumberFunctionalGroupsCreated = 0;
      args.NumberTransactionsCreated = 0;
      args.NumberSegmentsCreated = 0;

      Write(args);
      return args.B.ToString();
    }
  }
}
