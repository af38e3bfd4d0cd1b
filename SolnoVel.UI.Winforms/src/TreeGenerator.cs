/*
 * Turns EDI rules and parsed EDI documents into detached WinForms TreeNode hierarchies under a new
 * root node, which the caller attaches to a TreeView. The rules path walks the schema's loops
 * depth-first and labels each loop, segment, element, component, constraint and rule with its
 * limits. The document path walks the first top-level loop, tints loop and segment nodes, and
 * lists element values. Both recurse through Loop.Loops and place a loop's segments before its
 * child loops, and both return null for a null reader or document.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace SolnoVel.UI.Winforms;

internal static class TreeGenerator
{
	private static readonly Color LoopNodeBackColor = Color.FromArgb(255, 224, 192);
	private static readonly Color SegmentNodeBackColor = Color.FromArgb(192, 192, 255);

	/// <summary>
	/// "Root" is only a placeholder: BuildTreeStructure overwrites it with the schema loop's own
	/// label, so the returned node stands for the schema's top loop itself.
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
	/// Only Loops[0] is shown, and any further top-level loops are ignored. A null document or one
	/// with no loops returns null.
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

	/// <summary>
	/// Unlike BuildTreeStructure, this creates a fresh node for the loop under parentNode, so the
	/// returned Root keeps its text and holds the loop as its child. expandLoopNode is not passed
	/// to the recursive call, so only the top loop is expanded and nested loops fall back to false.
	/// </summary>
	private static void PrintDocumentLoopData(Loop loop, TreeNode parentNode, bool expandLoopNode = false)
	{
		var treeNode = new TreeNode(loop.Description);
		treeNode.BackColor = LoopNodeBackColor;
		parentNode.Nodes.Add(treeNode);
		if (expandLoopNode)
		{
			treeNode.Expand();
		}

		PrintDocumentSegmentData(loop.Segments, treeNode);
		var count = loop.Loops.Count;
		for (var i = 0; i < count; i++)
		{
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
			treeNode.BackColor = SegmentNodeBackColor;
			node.Nodes.Add(treeNode);
			var elementCount = dataSegment.Elements.Count;
			for (var j = 0; j < elementCount; j++)
			{
				var dataElement = dataSegment.Elements[j];
				if (dataElement.Composite)
				{
					int componentCount = dataElement.Elements.Count;
					for (int k = 0; k < componentCount; k++)
					{
						_ = dataElement.Elements[k];
					}
				}
				else
				{
					// A non-composite element becomes one child line: value "ZZ" with description
					// "Qualifier" gives "Value=ZZ  [Details:Qualifier]".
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

	/// <summary>
	/// Labels the node it is given instead of creating one, so each caller adds an empty node
	/// first. Indefinite repetition prints "Repeat&gt;1", otherwise the maximum: loop N1 with 200
	/// maximum occurrences and description "Name" reads "N1 Repeat=200 [Name]".
	/// </summary>
	private static void BuildTreeStructure(Loop loop, TreeNode parentNode)
	{
		if (loop.RepetitionIndefinite)
		{
			parentNode.Text = loop.Name + " Repeat>1 [" + loop.Description + "]";
		}
		else
		{
			parentNode.Text = loop.Name + " Repeat=" + loop.MaximumOccurrences + " [" + loop.Description + "]";
		}

		var count = loop.Segments.Count;
		for (var i = 0; i < count; i++)
		{
			var dataSegment = loop.Segments[i];
			var segmentNode = new TreeNode();
			parentNode.Nodes.Add(segmentNode);
			// With name REF, ordinal 3, maximum 1 and description "Reference", this gives "REF[3]
			// Repeat=1 Usage=… [Reference]", with Usage printed by its ToString.
			segmentNode.Text = string.Concat([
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
			// elementPosition is one-based and padded to two digits, so the third element
			// of N1 is labelled "[N103]".
			var elementPosition = 1;
			// The first field is right-aligned to five characters. Short component labels such as
			// "[1]" get two leading spaces, while six-character element labels like "[N103]" pass
			// through unpadded.
			var labelFormat = "{0,5}  {1}  {2}  {3}  {4}";
			var elementCount = dataSegment.Elements.Count;
			for (var j = 0; j < elementCount; j++)
			{
				var dataElement = dataSegment.Elements[j];
				var elementNode = new TreeNode();
				segmentNode.Nodes.Add(elementNode);
				elementNode.Text = string.Format(labelFormat,
					"[" + dataSegment.Name + elementPosition.ToString("D2") + "]",
					dataElement.ElementNumber.ToString(),
					"Min:" + dataElement.MinimumLength,
					"Max: " + dataElement.MaximumLength,
					"Usage=" + dataElement.Usage);
				if (dataElement.Composite)
				{
					// The word is appended straight after the Usage text with no separator.
					elementNode.Text += "Composite";
					// Components are numbered from 1 within their element and carry no segment
					// prefix.
					var componentPosition = 1;
					var componentCount = dataElement.Elements.Count;
					for (var k = 0; k < componentCount; k++)
					{
						var component = dataElement.Elements[k];
						var componentNode = new TreeNode();
						elementNode.Nodes.Add(componentNode);
						componentNode.Text = string.Format(labelFormat,
							"[" + componentPosition + "]",
							component.ElementNumber.ToString(),
							"Min:" + component.MinimumLength,
							"Max: " + component.MaximumLength,
							"Usage=" + component.Usage);
						if (component.HasAcceptedValues())
						{
							var componentValuesNode = new TreeNode();
							componentNode.Nodes.Add(componentValuesNode);
							componentValuesNode.Text = "Values: " + component.GetAcceptedValues();
						}

						componentPosition++;
					}
				}

				// The element's own accepted-values node is added after any component nodes, so
				// for a composite it sits last.
				if (dataElement.HasAcceptedValues())
				{
					var valuesNode = new TreeNode();
					elementNode.Nodes.Add(valuesNode);
					valuesNode.Text = "Values: " + dataElement.GetAcceptedValues();
				}

				// A composite element advances the position only once, however many components it
				// has.
				elementPosition++;
			}

			// Each pair constraint lists its ordinals with a trailing comma: ordinals 2 and 3 give
			// "Pair Contraints:2,3,". Conditional constraints below follow the same pattern.
			int pairCount = dataSegment.ElementPairConstraints.Count;
			for (var l = 0; l < pairCount; l++)
			{
				var elementPairConstraint = dataSegment.ElementPairConstraints[l];
				var pairNode = new TreeNode();
				segmentNode.Nodes.Add(pairNode);
				pairNode.Text = "Pair Contraints:";
				for (var m = 0; m < elementPairConstraint.ElementOrdinals.Count; m++)
				{
					pairNode.Text = pairNode.Text + elementPairConstraint.ElementOrdinals[m] + ",";
				}
			}

			int conditionalCount = dataSegment.ElementConditionalConstraints.Count;
			for (var n = 0; n < conditionalCount; n++)
			{
				var elementConditionalConstraint = dataSegment.ElementConditionalConstraints[n];
				var conditionalNode = new TreeNode();
				segmentNode.Nodes.Add(conditionalNode);
				conditionalNode.Text = "Conditional Contraints:";
				for (var m = 0; m < elementConditionalConstraint.ElementOrdinals.Count; m++)
				{
					conditionalNode.Text = conditionalNode.Text + elementConditionalConstraint.ElementOrdinals[m] + ",";
				}
			}

			int ruleCount = dataSegment.Rules.Count;
			for (var j = 0; j < ruleCount; j++)
			{
				var semanticRule = dataSegment.Rules[j];
				var ruleNode = new TreeNode();
				segmentNode.Nodes.Add(ruleNode);
				ruleNode.Text = "Rule=" + semanticRule;
			}
		}

		// Child loops are added only after every segment node of this loop. Each gets an empty
		// node that the recursive call then labels.
		var loopCount = loop.Loops.Count;
		for (var i = 0; i < loopCount; i++)
		{
			var childLoop = loop.Loops[i];
			var childNode = new TreeNode();
			parentNode.Nodes.Add(childNode);
			BuildTreeStructure(childLoop, childNode);
		}
	}

	private static void CopyValidatedDataToTree(LightWeightLoop loop, TreeNode parentNode)
	{
		parentNode.Text = loop.Name;
		var count = loop.Segments.Count;
		for (var i = 0; i < count; i++)
		{
			var lightWeightSegment = loop.Segments[i];
			var segmentNode = new TreeNode();
			parentNode.Nodes.Add(segmentNode);
			segmentNode.Text = lightWeightSegment.Name + "[" + lightWeightSegment.OrdinalNumber + "]";
			var elementPosition = 1;
			var labelFormat = "[{0,5}] Element[{1}] Value[{2}]";
			var elementCount = lightWeightSegment.Elements.Count;
			for (var j = 0; j < elementCount; j++)
			{
				var lightWeightElement = lightWeightSegment.Elements[j];
				var elementNode = new TreeNode();
				segmentNode.Nodes.Add(elementNode);
				elementNode.Text = string.Format(labelFormat,
					lightWeightSegment.Name + elementPosition.ToString("D2"),
					lightWeightElement.ElementNumber.ToString(),
					lightWeightElement.DataValue);
				if (lightWeightElement.Composite)
				{
					elementNode.Text += "Composite";
					var componentPosition = 1;
					var componentCount = lightWeightElement.Elements.Count;
					for (var k = 0; k < componentCount; k++)
					{
						var component = lightWeightElement.Elements[k];
						var componentNode = new TreeNode();
						elementNode.Nodes.Add(componentNode);
						componentNode.Text = string.Format(labelFormat, componentPosition.ToString(),
							component.ElementNumber.ToString(),
							component.DataValue);
						componentPosition++;
					}
				}

				elementPosition++;
			}
		}

		if (loop.Loops != null)
		{
			int loopCount = loop.Loops.Count;
			for (var l = 0; l < loopCount; l++)
			{
				var childLoop = loop.Loops[l];
				var childNode = new TreeNode();
				parentNode.Nodes.Add(childNode);
				CopyValidatedDataToTree(childLoop, childNode);
			}
		}
	}
}
