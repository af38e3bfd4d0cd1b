using System;
using System.Collections.Generic;
using System.Linq;

namespace SolnoVel.Documents
{
    /// <summary>
    /// A named container of segments and nested loops. Segments and child loops are kept in two
    /// separate lists, each in insertion order.
    /// </summary>
    public class DocumentLoop
    {
        /// <summary>
        /// Exposed directly through Loops and DocumentSegments, so callers can change these lists
        /// in place.
        /// </summary>
        List<DocumentLoop> loops = new List<DocumentLoop>();
        List<DocumentSegment> segments = new List<DocumentSegment>();

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="name">Name of the loop</param>
        public DocumentLoop(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Name of the loop
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Collection of loops
        /// </summary>
        public List<DocumentLoop> Loops { get { return this.loops; } }

        /// <summary>
        /// Creates a loop and adds it to the collection
        /// </summary>
        /// <param name="name">Name of the loop</param>
        /// <returns>New loop</returns>
        public DocumentLoop CreateLoop(string name)
        {
            // The new loop is appended last, so it is written after every loop added before it.
            DocumentLoop l = new DocumentLoop(name);
            loops.Add(l);
            return l;
        }

        /// <summary>
        /// Creates a segment and adds it to the collection
        /// </summary>
        /// <typeparam name="T">Type of segment</typeparam>
        /// <returns>New segment</returns>
        public T CreateSegment<T>() where T : DocumentSegment, new()
        {
            // The segment gets its name from its own constructor and is appended to the end of
            // this loop's segments.
            T s = new T();
            this.segments.Add(s);
            return s;
        }

        /// <summary>
        /// Collection of segments
        /// </summary>
        public List<DocumentSegment> DocumentSegments { get { return this.segments; } }

        /// <summary>
        /// Adds a segment to the document loop
        /// </summary>
        /// <param name="segment">Segment to add</param>
        public void Add(DocumentSegment segment)
        {
            // Null is not rejected here. A null entry would fail later when Write calls it.
            this.segments.Add(segment);
        }

        /// <summary>
        /// Adds a loop to the loop collection
        /// </summary>
        /// <param name="loop">Loop to add</param>
        public void Add(DocumentLoop loop)
        {
            this.loops.Add(loop);
        }

        /// <summary>
        /// Gets all the loops with the same name from the collection
        /// </summary>
        /// <param name="name">Name of the loop</param>
        /// <returns>List of collection</returns>
        public List<DocumentLoop> GetLoops(string name)
        {
            // Returns a new list on every call. It is empty, not null, when nothing matches.
            // Matching uses string ==, which is exact and case-sensitive.
            List<DocumentLoop> loops = new List<DocumentLoop>();
            for (int i = 0; i < this.loops.Count; i++)
            {
                DocumentLoop l = this.loops[i];
                if (l.Name == name)
                {
                    loops.Add(l);
                }
            }
            return loops;
        }

        /// <summary>
        /// Gets the first instance of the loop in the collection
        /// </summary>
        /// <param name="name">Name of the loop</param>
        /// <returns>Loop if found, null if not found</returns>
        public DocumentLoop GetLoop(string name)
        {
            // Only the first match in insertion order is returned. Later loops with the same name
            // are reachable only through GetLoops.
            for (int i = 0; i < this.loops.Count; i++)
            {
                DocumentLoop l = this.loops[i];
                if (l.Name == name)
                {
                    return l;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets all of the segments with the same name from the collection
        /// </summary>
        /// <param name="name">Name of the segment</param>
        /// <returns>List of segments</returns>
        public List<DocumentSegment> GetSegments(string name)
        {
            // Matches on the Name set by each segment, not on its CLR type.
            List<DocumentSegment> segments = new List<DocumentSegment>();
            for (int i = 0; i < this.segments.Count; i++)
            {
                DocumentSegment s = this.segments[i];
                if (s.Name == name)
                {
                    segments.Add(s);
                }
            }
            return segments;
        }

        /// <summary>
        /// Gets the first instance of the segment with the same name from the collection
        /// </summary>
        /// <param name="name">Name of the segment</param>
        /// <returns>The segment if found, null if not found</returns>
        public DocumentSegment GetSegment(string name)
        {
            // Returns the first segment with that name, or null if there is none.
            for (int i = 0; i < this.segments.Count; i++)
            {
                DocumentSegment s = this.segments[i];
                if (s.Name == name)
                {
                    return s;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets all of the segments of type T that have the same name
        /// </summary>
        /// <typeparam name="T">Type of segment</typeparam>
        /// <param name="name">Name of the segment</param>
        /// <returns>List of segments</returns>
        public List<T> GetSegments<T>(string name) where T : DocumentSegment
        {
            // Both conditions must hold: the name must match, and the segment must be a T. A
            // same-named segment of another type is skipped.
            List<T> segments = new List<T>();
            for (int i = 0; i < this.segments.Count; i++)
            {
                DocumentSegment s = this.segments[i];
                if (s.Name == name)
                {
                    if (s is T)
                    {
                        segments.Add(s as T);
                    }
                }
            }
            return segments;
        }

        /// <summary>
        /// Gets the first instance of a segment of Type T from the collection
        /// </summary>
        /// <typeparam name="T">Type of segment</typeparam>
        /// <returns>T if found, null if not found</returns>
        public T GetSegment<T>() where T : DocumentSegment
        {
            // Ignores Name and returns the first segment assignable to T, so a subclass of T also
            // matches.
            for (int i = 0; i < this.segments.Count; i++)
            {
                DocumentSegment s = this.segments[i];
                if (s is T)
                {
                    return s as T;
                }
            }
            return null;
        }

        public override string ToString()
        {
            // Counts only this loop's own segments, not child loops or their contents.
            return string.Format("{0} Items:{1}", this.Name, this.segments.Count);
        }

        /// <summary>
        /// Used internally to write this document loop and its children items to a document
        /// </summary>
        /// <param name="writeArgs">Arguments that receive the written values</param>
        internal void Write(WriteArguments writeArgs)
        {
            // All of this loop's segments are written before any child loop, and each child is
            // written depth-first. The output order is fixed by this sequence and by insertion
            // order, so a segment meant to follow a child loop cannot be placed in this loop's
            // segments.
            for (int i = 0; i < this.segments.Count; i++)
            {
                DocumentSegment ds = this.segments[i];
                ds.Write(writeArgs);
            }
            for (int i = 0; i < this.Loops.Count; i++)
            {
                DocumentLoop dl = this.Loops[i];
                dl.Write(writeArgs);
            }
        }
    }
}
