using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace SolnoVel.UI.Winforms;

internal static class TreeGenerator
{
	private static readonly Color NodeBackColor = Color.FromArgb(255, 224, 192);
	private static readonly Color NodeBackColor2 = Color.FromArgb(192, 192, 255);

	/// <summary>
	/// Returns null for a null reader. Otherwise BuildTreeStructure overwrites the "Root" text with
	/// the schema loop's heading.
	/// </summary>
	public static TreeNode? BuildRulesTree(EDIRulesReader reader)
	{
		TreeNode treeNode;
		if (reader != null)
		{
			treeNode = new TreeNode("Root");
			BuildTreeStructure(reader.Schema, treeNode);
			return treeNode;
		}

		return null;
	}

	/// <summary>
	/// Only the first top-level loop is shown. Returns null when the document is null or has no
	/// loops.
	/// </summary>
	public static TreeNode? BuildEDIDocumentTree(EDIDocument? document, bool expandLoopNode = false)
	{
		TreeNode treeNode;
		if (document != null && document.Loops.Count > 0)
		{
			treeNode = new TreeNode("Root");
			PrintDocumentLoopData(document.Loops[0], treeNode, expandLoopNode);
			return treeNode;
		}

		return null;
	}

	private static void PrintDocumentLoopData(Loop loop, TreeNode parentNode, bool expandLoopNode = false)
	{
		var treeNode = new TreeNode(loop.Description);
		treeNode.BackColor = NodeBackColor;
		parentNode.Nodes.Add(treeNode);
		if (expandLoopNode)
		{
			treeNode.Expand();
		}

		PrintDocumentSegmentData(loop.Segments, treeNode);
		var count = loop.Loops.Count;
		for (var i = 0; i < count; i++)
		{
			// expandLoopNode reaches only the top loop, so nested loops get the default and stay
			// collapsed.
			PrintDocumentLoopData(loop.Loops[i], treeNode);
		}
	}

	private static void PrintDocumentSegmentData(List<DataSegment> segments, TreeNode node)
	{
		var count = segments.Count;
		for (var i = 0; i < count; i++)
		{
			var dataSegment = segments[i];
			var treeNode = new TreeNode(dataSegment.Name);
			treeNode.BackColor = NodeBackColor2;
			node.Nodes.Add(treeNode);
			var count2 = dataSegment.Elements.Count;
			for (var j = 0; j < count2; j++)
			{
				var dataElement = dataSegment.Elements[j];
				if (dataElement.Composite)
				{
					int count3 = dataElement.Elements.Count;
					for (int k = 0; k < count3; k++)
					{
						_ = dataElement.Elements[k];
					}
				}
				else
				{
					// Each simple element becomes a leaf such as "Value=ABC  [Details:Name]".
					treeNode.Nodes.Add(string.Concat(new string[]
					{
						"Value=",
						dataElement.DataValue,
						"  [Details:",
						dataElement.Description,
						"]"
					}));
				}
			}
		}
	}

	public static TreeNode? BuildValidatedDataTree(EDIValidator validator)
	{
		return null;
	}

	private static void BuildTreeStructure(Loop main, TreeNode parentNode)
	{
		// Indefinite repetition shows as "Repeat>1". Otherwise the maximum count is shown, e.g.
		// "LX Repeat=1 [Header]".
		if (main.RepetitionIndefinite)
		{
			parentNode.Text = main.Name + " Repeat>1 [" + main.Description + "]";
		}
		else
		{
			parentNode.Text = main.Name + " Repeat=" + main.MaximumOccurrences + " [" + main.Description + "]";
		}

		var count = main.Segments.Count;
		for (var i = 0; i < count; i++)
		{
			var dataSegment = main.Segments[i];
			var treeNode = new TreeNode();
			parentNode.Nodes.Add(treeNode);
			treeNode.Text = string.Concat([
				dataSegment.Name,
				"[",
				dataSegment.OrdinalNumber.ToString(),
				"] Repeat=",
				dataSegment.MaximumOccurrences.ToString(),
				" Usage=",
				dataSegment.Usage.ToString(),
				" [",
				dataSegment.Description,
				"]"
			]);
			// num is the element's one-based position, padded to two digits, so the third element
			// of N1 is labelled "[N103]".
			var num = 1;
			// {0,5} right-aligns the label in at least five characters. Longer labels are not cut.
			var arg = "{0,5}  {1}  {2}  {3}  {4}";
			var count2 = dataSegment.Elements.Count;
			for (var j = 0; j < count2; j++)
			{
				var dataElement = dataSegment.Elements[j];
				var treeNode2 = new TreeNode();
				treeNode.Nodes.Add(treeNode2);
				treeNode2.Text = string.Format(arg,
					"[" + dataSegment.Name + num.ToString("D2") + "]",
					dataElement.ElementNumber.ToString(),
					"Min:" + dataElement.MinimumLength,
					"Max: " + dataElement.MaximumLength,
					"Usage=" + dataElement.Usage);
				if (dataElement.Composite)
				{
					// The suffix is appended directly after the usage text with no separator.
					treeNode2.Text += "Composite";
					// Component positions restart at 1 for each composite and are not padded, e.g.
					// "[2]".
					var num2 = 1;
					var count3 = dataElement.Elements.Count;
					for (var k = 0; k < count3; k++)
					{
						var dataElement2 = dataElement.Elements[k];
						var treeNode3 = new TreeNode();
						treeNode2.Nodes.Add(treeNode3);
						treeNode3.Text = string.Format(arg,
							"[" + num2 + "]",
							dataElement2.ElementNumber.ToString(),
							"Min:" + dataElement2.MinimumLength,
							"Max: " + dataElement2.MaximumLength,
							"Usage=" + dataElement2.Usage);
						if (dataElement2.HasAcceptedValues())
						{
							var treeNode4 = new TreeNode();
							treeNode3.Nodes.Add(treeNode4);
							treeNode4.Text = "Values: " + dataElement2.GetAcceptedValues();
						}

						num2++;
					}
				}

				if (dataElement.HasAcceptedValues())
				{
					var treeNode5 = new TreeNode();
					treeNode2.Nodes.Add(treeNode5);
					treeNode5.Text = "Values: " + dataElement.GetAcceptedValues();
				}

				num++;
			}

			// Constraint and rule nodes come after all element nodes of the segment, in the order
			// pair, conditional, rules.
			int count4 = dataSegment.ElementPairConstraints.Count;
			for (var l = 0; l < count4; l++)
			{
				var elementPairConstraint = dataSegment.ElementPairConstraints[l];
				var treeNode6 = new TreeNode();
				treeNode.Nodes.Add(treeNode6);
				treeNode6.Text = "Pair Contraints:";
				for (var m = 0; m < elementPairConstraint.ElementOrdinals.Count; m++)
				{
					// Every ordinal is followed by a comma, so ordinals 1 and 2 read "...:1,2,".
					treeNode6.Text = treeNode6.Text + elementPairConstraint.ElementOrdinals[m] + ",";
				}
			}

			int count5 = dataSegment.ElementConditionalConstraints.Count;
			for (var n = 0; n < count5; n++)
			{
				var elementConditionalConstraint = dataSegment.ElementConditionalConstraints[n];
				var treeNode7 = new TreeNode();
				treeNode.Nodes.Add(treeNode7);
				treeNode7.Text = "Conditional Contraints:";
				for (var num3 = 0; num3 < elementConditionalConstraint.ElementOrdinals.Count; num3++)
				{
					treeNode7.Text = treeNode7.Text + elementConditionalConstraint.ElementOrdinals[num3] + ",";
				}
			}

			int count6 = dataSegment.Rules.Count;
			for (var num4 = 0; num4 < count6; num4++)
			{
				var semanticRule = dataSegment.Rules[num4];
				var treeNode8 = new TreeNode();
				treeNode.Nodes.Add(treeNode8);
				treeNode8.Text = "Rule=" + semanticRule;
			}
		}

		// Child loops follow the segments. Each gets an empty node whose text the recursive call
		// sets.
		var count7 = main.Loops.Count;
		for (var num5 = 0; num5 < count7; num5++)
		{
			var main2 = main.Loops[num5];
			var treeNode9 = new TreeNode();
			parentNode.Nodes.Add(treeNode9);
			BuildTreeStructure(main2, treeNode9);
		}
	}

	/// <summary>
	/// Mirrors a validated loop: segments with their ordinal, then elements with position and
	/// value, with composites one level deep. A null Loops list is treated as having no child
	/// loops.
	/// </summary>
	private static void CopyValidatedDataToTree(LightWeightLoop main, TreeNode parentNode)
	{
		parentNode.Text = main.Name;
		var count = main.Segments.Count;
		for (var i = 0; i < count; i++)
		{
			var lightWeightSegment = main.Segments[i];
			var treeNode = new TreeNode();
			parentNode.Nodes.Add(treeNode);
			treeNode.Text = lightWeightSegment.Name + "[" + lightWeightSegment.OrdinalNumber + "]";
			var num = 1;
			var arg = "[{0,5}] Element[{1}] Value[{2}]";
			var count2 = lightWeightSegment.Elements.Count;
			for (var j = 0; j < count2; j++)
			{
				var lightWeightElement = lightWeightSegment.Elements[j];
				var treeNode2 = new TreeNode();
				treeNode.Nodes.Add(treeNode2);
				treeNode2.Text = string.Format(arg,
					lightWeightSegment.Name + num.ToString("D2"),
					lightWeightElement.ElementNumber.ToString(),
					lightWeightElement.DataValue);
				if (lightWeightElement.Composite)
				{
					treeNode2.Text += "Composite";
					var num2 = 1;
					var count3 = lightWeightElement.Elements.Count;
					for (var k = 0; k < count3; k++)
					{
						var lightWeightElement2 = lightWeightElement.Elements[k];
						var treeNode3 = new TreeNode();
						treeNode2.Nodes.Add(treeNode3);
						treeNode3.Text = string.Format(arg, num2.ToString(),
							lightWeightElement2.ElementNumber.ToString(),
							lightWeightElement2.DataValue);
						num2++;
					}
				}

				num++;
			}
		}

		if (main.Loops != null)
		{
			int count4 = main.Loops.Count;
			for (var l = 0; l < count4; l++)
			{
				var main2 = main.Loops[l];
				var treeNode4 = new TreeNode();
				parentNode.Nodes.Add(treeNode4);
				CopyValidatedDataToTree(main2, treeNode4);
			}
		}
	}
}
