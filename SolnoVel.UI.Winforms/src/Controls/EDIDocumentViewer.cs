/*
 * Shows a parsed EDI document as a tree that is built only as nodes are opened, and reports the
 * selected item with its line number. LoadDocument hands the first top-level loop to DisplayLoop,
 * which creates one root node holding a "Dummy" placeholder. BeforeExpand replaces that
 * placeholder with real children when a node is opened, and BeforeCollapse puts it back for Loop,
 * DataSegment and DataElement tags. For light-weight documents a background task fills
 * segmentToLine, which AfterSelect reads to pass a line with NodeSelected. GotoLine walks and
 * expands loops to find the n-th segment, sharing the gotoActive flag with BeforeExpand so layout
 * is suspended once for the whole walk.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SolnoVel.UI.Winforms.Controls
{
	/// <summary>
	/// User control wrapping one docked TreeView; the light flag decides which family of tag types
	/// BeforeExpand builds children for.
	/// </summary>
	[ToolboxBitmap(typeof(EDIDocumentViewer), "EDIDocumentViewer.png")]
	public class EDIDocumentViewer : UserControl
	{
		/// <summary>
		/// Set only by the light-weight LoadDocument overload; when it equals
		/// DocumentCreator.EDIFileLoader, segment nodes show their ordinal, so a segment named N1
		/// with ordinal 7 reads "N1[7]", otherwise just "N1".
		/// </summary>
		public DocumentCreator DocumentCreator;
		/// <summary>
		/// Raised from AfterSelect for every selected node whose Tag is not null, with the line
		/// from segmentToLine or -1.
		/// </summary>
		public event EventHandler<EDINodeSelectedEventArgs> NodeSelected;
		/// <summary>
		/// Maps loops and segments to line numbers. It is concurrent because LoadDocument fills it
		/// on a background task while AfterSelect may read it on the UI thread; until that task
		/// reaches an object, its lookup gives -1.
		/// </summary>
		ConcurrentDictionary<object, int> segmentToLine = new ConcurrentDictionary<object, int>();
		LightWeightLoop lmain;
		Loop main;
		/// <summary>
		/// Chooses the light-weight branch in BeforeExpand; DisplayLoop sets it again from the
		/// exact runtime type of the root loop.
		/// </summary>
		bool light = false;
		/// <summary>
		/// True while GotoLine runs, so BeforeExpand skips its own SuspendLayout/ResumeLayout pair
		/// for each node that Goto expands.
		/// </summary>
		bool gotoActive = false;

		private IContainer components;
		private TreeView tvLoadedDocument;
		private ImageList il;


		public EDIDocumentViewer()
		{
			InitializeComponent();
			// Keeps the selected node highlighted when the tree loses focus, so a node chosen by
			// GotoLine stays visible.
			tvLoadedDocument.HideSelection = false;
		}


		public void LoadDocument(EDILightWeightDocument document)
		{
			// A null document leaves the tree and all state unchanged.
			if (document == null)
				return;

			DocumentCreator = document.Creator;
			light = true;
			if (document.Loops.Count > 0)
			{
				// Only the first top-level loop is shown; a document with no loops leaves the
				// current tree in place.
				DisplayLoop(document.Loops[0]);
				// Line numbers are computed off the UI thread, so the tree appears without waiting
				// for them; numbering starts at 1.
				Task.Factory.StartNew(() => 
				{
					int line = 1;
					AssociateLinesToSegmentAndLoops(document.Loops[0],
						ref line);
				});
			}

		}

		public void ClearDocument()
		{
			// Removes only the nodes; DocumentCreator, the light flag and the line map keep their
			// values.
			tvLoadedDocument.Nodes.Clear();
		}

		/// <summary>
		/// Unlike the light-weight overload, this neither sets DocumentCreator nor fills
		/// segmentToLine, so NodeSelected reports -1 for objects without an entry.
		/// </summary>
		public void LoadDocument(EDIDocument document)
		{
			if (document == null)
				return;
			light = false;
			if (document.Loops.Count > 0)
			{
				DisplayLoop(document.Loops[0]);
			}
		}

		/// <summary>
		/// Selects the segmentNumber-th segment, counted from 1 in document order; a number that is
		/// zero, negative or past the last segment selects nothing, and an empty tree is ignored.
		/// </summary>
		public void GotoLine(int segmentNumber)
		{
			if (tvLoadedDocument.Nodes.Count > 0)
			{
				int segmentNo = 0;
				try
				{
					gotoActive = true;
					// One suspend around the whole walk replaces the per-node suspends
					// BeforeExpand would do; the finally block restores layout and the flag even
					// if expanding throws.
					tvLoadedDocument.SuspendLayout();
					Goto(tvLoadedDocument.Nodes[0], segmentNumber, segmentNo);
				}
				finally
				{
					tvLoadedDocument.ResumeLayout();
					gotoActive = false;
				}
			}
		}

		/// <summary>
		/// Depth-first walk with an explicit stack; count holds the number of segments already
		/// passed.
		/// </summary>
		private void Goto(TreeNode node, int segmentNumber, int count)
		{
			Stack<TreeNode> q = new Stack<TreeNode>();
			q.Push(node);
			while (q.Count > 0)
			{
				TreeNode current = q.Pop();
				// A segment listed inline under a loop after a child loop (a segment loop's
				// segment) is pushed with the loops, so it is counted here in document order.
				if (current != null && current.Tag is LightWeightSegment && ++count == segmentNumber)
				{
					current.EnsureVisible();
					tvLoadedDocument.SelectedNode = current;
					return;
				}
				// This is a depth-first walk over loop nodes. Expanding runs BeforeExpand, which
				// builds the children so that segment nodes exist to be counted. A loop's own
				// segments come first among its children and are counted directly here.
				if (current != null && current.Tag != null && current.Tag is LightWeightLoop)
				{
					// Remembered so a loop that was closed before the walk is collapsed again
					// after its children have been read.
					bool wasExpanded = current.IsExpanded;

					if (!wasExpanded)
					{
						current.Expand();
					}
					// BeforeExpand puts a loop's own segments first among its children, so indexes
					// below this count are own segments and later segment nodes came from segment
					// loops.
					int ownSegments = ((LightWeightLoop)current.Tag).Segments.Count;
					foreach (TreeNode tn in current.Nodes)
					{
						if (tn.Tag is LightWeightSegment && tn.Index < ownSegments)
						{
							count++;
							if (count == segmentNumber)
							{
								current.EnsureVisible();
								tvLoadedDocument.SelectedNode = tn;
								return;
							}
						}
					}


					// The children are copied to an array so they can be reversed. Pushing them in
					// reverse makes the stack pop loops and inline segments in document order, which
					// keeps the segment numbering in order.
					var copy = new TreeNode[current.Nodes.Count];
					current.Nodes.CopyTo(copy, 0);
					foreach (TreeNode child in Enumerable.Reverse(copy))
					{
						// Own segments were counted above, so only loops and the later inline
						// segments are pushed; element nodes are never pushed.
						if (child.Tag is LightWeightLoop || child.Tag is LightWeightSegment && child.Index >= ownSegments)
						{
							q.Push(child);
						}
					}

					if (!wasExpanded)
					{
						// For a LightWeightLoop tag that is not a Loop, BeforeCollapse leaves the
						// built children in place, so the nodes created by the walk stay in the
						// tree.
						current.Collapse();
					}
				}
			}
		}

		/// <summary>
		/// Gives a loop the current line, then each of its segments one line in turn, then recurses
		/// into child loops, so lines follow document order. Example starting at 1: a root with two
		/// segments gets 1, its segments 1 and 2, and a child loop with one segment gets 3, its
		/// segment 3. TryAdd keeps the first line if an object is reached twice.
		/// </summary>
		private void AssociateLinesToSegmentAndLoops(LightWeightLoop loop,
			ref int line)
		{
			segmentToLine.TryAdd(loop, line);
			foreach (LightWeightSegment segment in loop.Segments)
			{
				segmentToLine.TryAdd(segment, line++);
			}

			if (loop.Loops != null)
			{
				foreach (LightWeightLoop childLoop in loop.Loops)
				{
					AssociateLinesToSegmentAndLoops(childLoop, ref line);
				}
			}
		}

		private void DisplayLoop(LightWeightLoop loop)
		{
			// An exact type check, so any subclass of LightWeightLoop selects the full branch and
			// is stored as a Loop.
			if (loop.GetType() == typeof(LightWeightLoop))
			{
				light = true;
				lmain = loop;
			}
			else
			{
				light = false;
				main = loop as Loop;
			}
			// Replaces the whole tree; the root gets a placeholder child, and expanding it at once
			// runs BeforeExpand to build the first level.
			tvLoadedDocument.Nodes.Clear();
			TreeNode root = new TreeNode();
			CopyStructureToTree(loop, root);
			tvLoadedDocument.Nodes.Add(root);
			root.Expand();

		}

		/// <summary>
		/// Restores the placeholder for full-model tags so their children are rebuilt on the next
		/// expand; light-weight tags keep their built children.
		/// </summary>
		private void tvLoadedDocument_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
		{
			TreeNode tn = e.Node;
			if (tn != null && tn.Tag != null)
			{
				if (tn.Tag is Loop || tn.Tag is DataSegment ||
					tn.Tag is DataElement)
				{
					tn.Nodes.Clear();
					tn.Nodes.Add(new TreeNode("Dummy"));
				}
			}
		}

		/// <summary>
		/// Fills a node's children only when its sole child is the "Dummy" placeholder, so an
		/// already filled node is left alone. Loops yield their segments first, then child loops;
		/// segments yield elements; composite elements yield their parts.
		/// </summary>
		private void tvLoadedDocument_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (!gotoActive)
			{
				tvLoadedDocument.SuspendLayout();
			}
			TreeNode tn = e.Node;
			if (tn != null && tn.Tag != null)
			{
				if (!light)
				{
					if (tn.Tag is Loop)
					{
						if (tn.Nodes.Count == 1 && tn.Nodes[0].Text == "Dummy")
						{
							tn.Nodes.Clear();
							Loop loop = tn.Tag as Loop;
							TreeNode[] childrenSegs = new TreeNode[loop.Segments.Count];
							for (int i = 0; i < loop.Segments.Count; i++)
							{
								DataSegment d = loop.Segments[i];

								var tnode = new TreeNode();
								childrenSegs[i] = tnode;
								if (DocumentCreator == DocumentCreator.EDIFileLoader)
								{
									tnode.Text = d.Name + "[" + d.OrdinalNumber + "]";
								}
								else
									tnode.Text = d.Name;
								tnode.ImageIndex = 1;
								tnode.Tag = d;
								tnode.Nodes.Add(new TreeNode("Dummy"));
							}
							if (childrenSegs.Length > 0)
							{
								tn.Nodes.AddRange(childrenSegs);
							}

							// Child loops get only a placeholder through CopyStructureToTree;
							// their contents wait for their own expand.
							var childrenloops = new TreeNode[loop.Loops.Count];
							for (int i = 0; i < loop.Loops.Count; i++)
							{
								Loop l = loop.Loops[i];
								var treenode = new TreeNode();
								childrenloops[i] = treenode;
								CopyStructureToTree(l, treenode);
							}
							if (childrenloops.Length > 0)
							{
								tn.Nodes.AddRange(childrenloops);
							}
						}
					}
					else if (tn.Tag is DataSegment)
					{
						if (tn.Nodes.Count == 1 && tn.Nodes[0].Text == "Dummy")
						{
							tn.Nodes.Clear();
							// j numbers the elements from 1 and is shown as two digits after the
							// segment name.
							int j = 1;
							DataSegment seg = tn.Tag as DataSegment;
							// Right-aligns the tag to width 5; for segment N1, third element,
							// value ABC, the result is "[N103]  Value[ABC]", since the
							// six-character tag needs no padding.
							const string format = "{0,5}  {1}";
							var childrenelements = new TreeNode[seg.Elements.Count];
							for (int i = 0; i < seg.Elements.Count; i++)
							{
								DataElement element = seg.Elements[i];
								var tnode = new TreeNode();
								tnode.ImageIndex = 2;
								tnode.Tag = element;
								childrenelements[i] = tnode;
								tnode.Text = string.Format(format,
											"[" + seg.Name + j.ToString("D2") + "]", "Value[" + element.DataValue + "]");

								// Composite elements get another placeholder so their parts are
								// built on expand, and "Composite" is appended after the value
								// text.
								if (element.Composite)
								{
									tnode.ImageIndex = 3;
									tnode.Text += "Composite";
									tnode.Nodes.Add(new TreeNode("Dummy"));
								}
								j++;
							}
							tn.Nodes.AddRange(childrenelements);
						}
					}
					else if (tn.Tag is DataElement)
					{
						if (tn.Nodes.Count == 1 && tn.Nodes[0].Text == "Dummy")
						{
							int i = 1;
							tn.Nodes.Clear();
							const string format = "{0,5}  {1}";

							var comp = tn.Tag as DataElement;
							// Parts are numbered from 1 without the segment name and get no
							// placeholder, so they are leaves.
							foreach (DataElement d in comp.Elements)
							{
								var n = new TreeNode();
								n.ImageIndex = 3;
								n.Tag = d;
								tn.Nodes.Add(n);

								n.Text = string.Format(format, "[" + i + "]", "Value[" + d.DataValue + "]");
								i++;
							}
						}
					}
				}

				else
				{
					if (tn.Tag is LightWeightLoop)
					{
						if (tn.Nodes.Count == 1 && tn.Nodes[0].Text == "Dummy")
						{
							tn.Nodes.Clear();
							LightWeightLoop loop = tn.Tag as LightWeightLoop;
							TreeNode[] childrenSegs = new TreeNode[loop.Segments.Count];

							for (int i = 0; i < loop.Segments.Count; i++)
							{
								LightWeightSegment d = loop.Segments[i];
								var tnode = new TreeNode();
								childrenSegs[i] = tnode;
								if (DocumentCreator == DocumentCreator.EDIFileLoader)
								{
									tnode.Text = d.Name + "[" + d.OrdinalNumber + "]";
								}
								else
									tnode.Text = d.Name;
								tnode.ImageIndex = 1;
								tnode.Tag = d;
								tnode.Nodes.Add(new TreeNode("Dummy"));

							}
							if (childrenSegs.Length > 0)
							{
								tn.Nodes.AddRange(childrenSegs);
							}

							// When Loops is null, only the segments are added.
							if (loop.Loops != null)
							{
								var childrenloops = new List<TreeNode>();
								for (int i = 0; i < loop.Loops.Count; i++)
								{
									LightWeightLoop l = loop.Loops[i];
									// A segment loop with segments is flattened: its segments
									// appear directly under this loop, after the own segments,
									// instead of as a loop node. Goto relies on this layout when
									// it treats segment nodes at or after ownSegments as inline.
									if (l.IsSegmentLoop && l.Segments.Count > 0)
									{
										for (int j = 0; j < l.Segments.Count; j++)
										{
											LightWeightSegment sg = l.Segments[j];
											var nod = new TreeNode();
											if (DocumentCreator == DocumentCreator.EDIFileLoader)
											{
												nod.Text = sg.Name + "[" + sg.OrdinalNumber + "]";
											}
											else
												nod.Text = sg.Name;
											nod.ImageIndex = 1;
											nod.Tag = sg;
											nod.Nodes.Add(new TreeNode("Dummy"));
											childrenloops.Add(nod);
										}
										continue;
									}
									var treenode = new TreeNode();
									childrenloops.Add(treenode);
									CopyStructureToTree(l, treenode);
								}
								tn.Nodes.AddRange(childrenloops.ToArray());
							}

						}
					}
					else if (tn.Tag is LightWeightSegment)
					{
						if (tn.Nodes.Count == 1 && tn.Nodes[0].Text == "Dummy")
						{
							tn.Nodes.Clear();
							int j = 1;
							LightWeightSegment seg = tn.Tag as LightWeightSegment;
							const string format = "{0,5}  {1}";
							var childrenelements = new TreeNode[seg.Elements.Count];
							for (int i = 0; i < seg.Elements.Count; i++)
							{
								LightWeightElement element = seg.Elements[i];
								var tnode = new TreeNode();
								tnode.ImageIndex = 2;
								tnode.Tag = element;
								childrenelements[i] = tnode;
								// A composite gets an empty value part; its parts are shown as
								// children.
								if (element.Composite)
								{
									tnode.Text = string.Format(format,
										"[" + seg.Name + j.ToString("D2") + "]", "");
								}
								else if (element.HasRepeatingElements)
								{
									tnode.ImageIndex = 5;
									tnode.Text = string.Format(format,
											   "[" + seg.Name + j.ToString("D2") + "]", "Value[" + element.DataValue + "]");
									for (int rep = 0; rep < element.RepeatingElementsValues.Count; rep++)
									{
										tnode.Text += " [" + element.RepeatingElementsValues[rep] + "]";
									}
								}
								else
								{
									tnode.Text = string.Format(format,
											   "[" + seg.Name + j.ToString("D2") + "]", "Value[" + element.DataValue + "]");
								}

								if (element.Composite)
								{
									tnode.ImageIndex = 3;
									// " (R)" and image 5 mark a composite that also has repeating
									// composite groups.
									tnode.Text += "Composite" + (element.HasRepeatingCompositeElements ? " (R)" : "");
									tnode.Nodes.Add(new TreeNode("Dummy"));
									if (element.HasRepeatingCompositeElements)
									{
										tnode.ImageIndex = 5;
									}
								}
								j++;
							}
							if (childrenelements.Length > 0)
								tn.Nodes.AddRange(childrenelements);
						}
					}
					else if (tn.Tag is LightWeightElement)
					{
						if (tn.Nodes.Count == 1 && tn.Nodes[0].Text == "Dummy")
						{
							int i = 1;
							tn.Nodes.Clear();
							const string format = "{0,5}  {1}";

							var comp = tn.Tag as LightWeightElement;
							if (comp.Composite)
							{
								foreach (LightWeightElement d in comp.Elements)
								{
									var n = new TreeNode();
									n.ImageIndex = 3;
									n.Tag = d;
									tn.Nodes.Add(n);

									n.Text = string.Format(format, "[" + i + "]", "Value[" + d.DataValue + "]");
									i++;
								}
							}

							// Each repeated group becomes a "Repeat[n]" node, numbered from 1 and
							// added after the plain parts, holding one child per value.
							if (comp.HasRepeatingCompositeElements)
							{
								for (int repeated = 0; repeated < comp.RepeatingCompositeElements.Count; repeated++)
								{
									var list = comp.RepeatingCompositeElements[repeated];
									var repNode = new TreeNode();
									repNode.ImageIndex = 3;
									repNode.Text = "Repeat[" + (repeated + 1) + "]";
									for (int j = 0; j < list.Count; j++)
									{
										var lwCompEl = list[j];
										var n1 = new TreeNode();
										n1.ImageIndex = 3;
										// Values are tagged with their Repeat node, while Repeat
										// nodes carry no Tag, so selecting a Repeat node raises no
										// NodeSelected.
										n1.Tag = repNode;
										repNode.Nodes.Add(n1);

										n1.Text = string.Format(format, "[" + (j + 1) + "]", "Value[" + lwCompEl.DataValue + "]");
									}
									tn.Nodes.Add(repNode);
								}
							}
						}
					}
				}
			}
			// Pairs with the suspend at the top of the handler.
			if (!gotoActive)
			{
				tvLoadedDocument.ResumeLayout();
			}
		}

		/// <summary>
		/// Turns a node into a collapsed loop node: the loop's name, the loop image, the loop as
		/// Tag, and a placeholder child so it can be expanded.
		/// </summary>
		private void CopyStructureToTree(LightWeightLoop main, TreeNode parentNode)
		{
			parentNode.Text = main.Name;
			parentNode.ImageIndex = 0;
			parentNode.Tag = main;
			var dummy = new TreeNode("Dummy");
			parentNode.Nodes.Add(dummy);
		}

		/// <summary>
		/// Loops and segments already mapped by the background task report their line; element
		/// nodes and anything not yet mapped report -1.
		/// </summary>
		private void tvLoadedDocument_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (NodeSelected != null && e.Node.Tag != null)
			{
				int line;
				if (segmentToLine.TryGetValue(e.Node.Tag, out line))
				{
					NodeSelected(this, new EDINodeSelectedEventArgs(e.Node.Tag, line));
				}
				else
				{
					NodeSelected(this, new EDINodeSelectedEventArgs(e.Node.Tag, -1));
				}
			}
		}

		/// <summary>
		/// Disposes the container that owns the image list before the base control disposes its
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the docked tree and loads the images from the control's resources; the image
		/// slots used above are 0 loop, 1 segment, 2 element, 3 composite or part, 5 repeating.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(EDIDocumentViewer));
			tvLoadedDocument = new TreeView();
			il = new ImageList(components);
			SuspendLayout();

			tvLoadedDocument.Dock = DockStyle.Fill;
			tvLoadedDocument.ImageIndex = 0;
			tvLoadedDocument.ImageList = il;
			tvLoadedDocument.Location = new Point(0, 0);
			tvLoadedDocument.Name = "tvLoadedDocument";
			tvLoadedDocument.SelectedImageIndex = 0;
			tvLoadedDocument.Size = new Size(150, 150);
			tvLoadedDocument.TabIndex = 6;
			tvLoadedDocument.BeforeCollapse += new TreeViewCancelEventHandler(tvLoadedDocument_BeforeCollapse);
			tvLoadedDocument.BeforeExpand += new TreeViewCancelEventHandler(tvLoadedDocument_BeforeExpand);
			tvLoadedDocument.AfterSelect += new TreeViewEventHandler(tvLoadedDocument_AfterSelect);

			il.ImageStream = (ImageListStreamer)resources.GetObject("il.ImageStream");
			il.TransparentColor = Color.Transparent;
			il.Images.SetKeyName(0, "branch.png");
			il.Images.SetKeyName(1, "breakpoint.png");
			il.Images.SetKeyName(2, "element.png");
			il.Images.SetKeyName(3, "elements1.png");
			il.Images.SetKeyName(4, "element_into_input.png");
			il.Images.SetKeyName(5, "elements2.png");

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tvLoadedDocument);
			Name = "EDIDocumentViewer";
			ResumeLayout(false);
		}
	}
}
