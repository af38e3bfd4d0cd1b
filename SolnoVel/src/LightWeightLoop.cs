/*
 * A tree of loops, each holding an ordered list of segments and child loops, with a back link to
 * its parent. Lookups take slash-separated paths such as "N1/N3": every part but the last names a
 * nested loop, and names match exactly. The Segments and Loops getters call Sync first, so a
 * subclass can refresh the lists before each read. ToEDIString writes a loop's own segments, then
 * each child loop recursively in order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;


namespace SolnoVel
{

	[Serializable]
	public class LightWeightLoop
	{
		private string name;
		/// <summary>
		/// Null until the first CreateLoop or an assignment, so readers check for null before use.
		/// </summary>
		private List<LightWeightLoop> loops;
		private LightWeightLoop parent = null;
        private List<LightWeightSegment> segments = new List<LightWeightSegment>();

		public LightWeightLoop() { }

		public LightWeightLoop(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// XmlIgnore keeps serialization from following the child-to-parent link, which would loop
		/// back up the tree.
		/// </summary>
		[XmlIgnore]
		public LightWeightLoop Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		public bool IsSegmentLoop { get; set; }

		public List<LightWeightSegment> Segments
		{
			get { Sync(); return segments; }
			set { segments = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public List<LightWeightLoop> Loops
		{
			get { Sync(); return loops; }
			set { loops = value; }
		}

		/// <summary>
		/// Lets a subclass that keeps its own typed lists (Loop) bring these lists in step before
		/// they are read.
		/// </summary>
		internal virtual void Sync() { }

		public LightWeightSegment LastSegment
		{
			get
			{
				if (Segments.Count == 0)
				{
					return null;
				}
				// The Segments getter above has already run Sync, so the field is read directly
				// here.
				return segments[this.segments.Count - 1];
			}
		}

		public LightWeightSegment FirstSegment
		{
			get
			{
				if (Segments.Count == 0)
				{
					return null;
				}
				return segments[0];
			}
		}

		public LightWeightLoop GetLastLoop()
		{
			if (Loops == null || loops.Count == 0)
			{
				return null;
			}
			return loops[loops.Count - 1];
		}

		/// <summary>
		/// At each level the first child whose name equals the current part becomes the current
		/// loop. If none matches, the walk stays at that level and tries the next part there.
		/// Example: for "A/B" with no A, a top-level B is returned.
		/// </summary>
		public LightWeightLoop GetLoop(string loopName)
		{
			var nameSplitted = loopName.Split('/');
			var i = 0;
			var currentLoop = this;
			do
			{
				if (currentLoop.Loops == null)
				{
					break;
				}
				for (var l = 0; l < currentLoop.Loops.Count; l++)
				{
					var loop = currentLoop.Loops[l];
					if (loop.Name == nameSplitted[i])
					{
						currentLoop = loop;
						break;
					}
				}
				i++;
			} while (i < nameSplitted.Length);

			// Null when no part matched at all, or when the loop reached is not named like the
			// last part.
			if (currentLoop == this)
			{
				return null;
			}

			if (currentLoop.Name != nameSplitted[nameSplitted.Length - 1])
			{
				return null;
			}
			return currentLoop;
		}

		public LightWeightSegment GetSegment(string name)
		{
			var parentLoop = this;
			// Only the part before the last slash is resolved with GetLoop. If that loop is not
			// found, the search falls back to this loop's own segments.
			if (name.Contains("/"))
			{
				var lastSeparatorPosition = name.LastIndexOf("/");

				var loopName = name.Substring(0, lastSeparatorPosition);

				name = name.Substring(lastSeparatorPosition + 1, name.Length - (lastSeparatorPosition + 1));
				var loop = GetLoop(loopName);
				if (loop != null)
				{
					parentLoop = loop;
				}
			}
			// Returns the first segment with an exact name match, or null.
			for (int i = 0; i < parentLoop.Segments.Count; i++)
			{
				var segment = parentLoop.segments[i];
				if (segment.Name == name)
				{
					return segment;
				}
			}

			return null;
		}

		public List<LightWeightSegment> GetSegments(string name)
		{
			var parentLoop = this;

			if (name.Contains("/"))
			{
				var lastSeparatorPosition = name.LastIndexOf("/");

				var loopName = name.Substring(0, lastSeparatorPosition);

				name = name.Substring(lastSeparatorPosition + 1, name.Length - (lastSeparatorPosition + 1));
				var loop = GetLoop(loopName);
				if (loop != null)
				{
					parentLoop = loop;
				}
			}
			var segments = new List<LightWeightSegment>();
			for (var i = 0; i < parentLoop.Segments.Count; i++)
			{
				var segment = parentLoop.segments[i];
				if (segment.Name == name)
				{
					segments.Add(segment);
				}
			}
			return segments;
		}

		public List<LightWeightSegment> GetSegments(string name, int elementPosition, string elementValue)
		{
			var segments = GetSegments(name);
			var returnValue = new List<LightWeightSegment>();
			for (var i = 0; i < segments.Count; i++)
			{
				var segment = segments[i];
				// elementPosition is zero-based, and segments with too few elements are skipped.
				// Example: position 1 needs at least two elements.
				if (segment.Elements.Count > elementPosition)
				{
					if (segment.Elements[elementPosition].DataValue == elementValue)
					{
						returnValue.Add(segment);
					}
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Intermediate parts follow the first match, as in GetLoop, but every child matching the
		/// last part is collected. The result is an empty list, never null.
		/// </summary>
		public List<LightWeightLoop> GetLoops(string loopName)
		{
			var returnValue = new List<LightWeightLoop>();
			var nameSplitted = loopName.Split('/');
			var i = 0;
			var currentLoop = this;
			do
			{
				if (currentLoop.Loops == null)
				{
					break;
				}
				for (var l = 0; l < currentLoop.Loops.Count; l++)
				{
					var loop = currentLoop.Loops[l];
					if (loop.Name == nameSplitted[i])
					{
						if (i == nameSplitted.Length - 1)
						{
							returnValue.Add(loop);
						}
						else
						{
							currentLoop = loop;
							break;
						}
					}
				}
				i++;
			} while (i < nameSplitted.Length);

			return returnValue;
		}

		/// <summary>
		/// The loops GetLoops finds, as a LightWeightLoops collection.
		/// </summary>
		public LightWeightLoops GetLoopCollection(string loopName)
		{
			var collection = new LightWeightLoops();
			GetLoops(loopName).ForEach(collection.Add);
			return collection;
		}

		public bool ContainsSegment(string segmentName)
		{
			var contains = false;
			for (var i = 0; i < Segments.Count; i++)
			{
				if (segments[i].Name == segmentName)
				{
					contains = true;
					break;
				}
			}
			return contains;


		}

		private void LazyInitializeLoops()
		{
			if (loops == null)
			{
				loops = new List<LightWeightLoop>();
			}
		}
		public LightWeightLoop CreateLoop(string loopName)
		{
			LazyInitializeLoops();
			var loop = new LightWeightLoop(loopName);
			// The back link is set on the field directly so the new loop can be walked upward.
			loop.parent = this;
			Loops.Add(loop);
			return loop;
		}

		public LightWeightLoop CreateLoop()
		{
			LazyInitializeLoops();
			var loop = new LightWeightLoop();
			loop.parent = this;
			Loops.Add(loop);
			return loop;
		}

		public LightWeightSegment CreateSegment(string segmentName)
		{
			var segment = new LightWeightSegment(segmentName);
			Segments.Add(segment);
			return segment;
		}

		/// <summary>
		/// Creates a child loop named after the segment and flags it. The segment becomes that
		/// loop's first segment and links back through SegmentLoop; it is not added to this loop's
		/// own Segments.
		/// </summary>
		public LightWeightSegment CreateSegmentLoop(string segmentName)
		{
			var segment = new LightWeightSegment(segmentName);
			var loop = CreateLoop(segmentName);
			loop.IsSegmentLoop = true;
			segment.SegmentLoop = loop;
			loop.Segments.Add(segment);
			return segment;
		}

		public override string ToString()
		{
			return this.name;
		}

		public string ToEDIString(Delimiters delimiters)
		{
			var sb = new StringBuilder();
			InternalToEDIString(this, sb, delimiters);
			return sb.ToString();
		}

		/// <summary>
		/// A null loop writes nothing. Segment text comes from each segment's own ToEDIString with
		/// the given delimiters.
		/// </summary>
		private void InternalToEDIString(LightWeightLoop loop, StringBuilder builder, Delimiters delimiters)
		{
			if (loop == null)
			{
				return;
			}
			for (int i = 0; i < loop.Segments.Count; i++)
			{
				var segment = loop.Segments[i];
				builder.Append(segment.ToEDIString(delimiters));
			}

			if (loop.Loops != null)
			{
				for (int i = 0; i < loop.Loops.Count; i++)
				{
					var nestedLoop = loop.Loops[i];
					InternalToEDIString(nestedLoop, builder, delimiters);
				}
			}
		}

		/// <summary>
		/// Lets a string stand for a new, parentless loop of that name.
		/// </summary>
		public static implicit operator LightWeightLoop(string loopName)
		{
			return new LightWeightLoop(loopName);
		}
	}
}
