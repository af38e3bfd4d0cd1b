/*
 * Holds state shared across the rule creator form: static lookup tables keyed by strings and ints,
 * a record type describing one reported error with its location fields, and delegate signatures
 * for callbacks that update buttons, labels, progress bars, list views and grids. Because the
 * tables are static, every form instance reads and writes the same data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EDIRulesCreatorStudio;
using EDIRulesCreatorStudio.Rule_Builder;
using EDIValidatorTester.Generator;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using MaterialSkin.Controls;
using SolnoVel;
using SolnoVel.Generator;

namespace EDIValidatorTester
{
	public partial class frmRuleCreator : MaterialForm
	{
		/// <summary>
		/// Static, so a single instance lives for the whole process and is shared by every
		/// frmRuleCreator.
		/// </summary>
		public static NumbersInRowSelectors NumberSelector = new NumbersInRowSelectors();

		public static Collection<Loop> LoopCollection = new Collection<Loop>();

		/// <summary>
		/// Each key maps to a set, so adding the same string twice under one key leaves one entry.
		/// </summary>
		public static Dictionary<string, HashSet<string>> elementToSegmentMap = new Dictionary<string, HashSet<string>>();

		public static Dictionary<int, DataSegment> ordignalToSegmentMap = new Dictionary<int, DataSegment>();

		private static HashSet<string> expandedNodes = new HashSet<string>();

		/// <summary>
		/// An int key holds at most one tree node; assigning an existing key replaces the earlier
		/// node.
		/// </summary>
		private static Dictionary<int, UltraTreeNode> ordinalToSegment = new Dictionary<int, UltraTreeNode>();

		public class DisplayError
		{
			/// <summary>
			/// A public field rather than a property, so property-based data binding does not show
			/// it as a column.
			/// </summary>
			public int LineNumber;

			public string Type { get; set; }

			public string Line { get; set; }

			public string Element { get; set; }

			public string Description { get; set; }

			public string Message { get; set; }

			public string SnipLevel { get; set; }

			public string Transaction { get; set; }

			public string Loop { get; set; }

			public string Segment { get; set; }

			public string Composite { get; set; }

			public string Position { get; set; }

			public string Ordinal { get; set; }

			public int ElementInt { get; set; }

			public int ComElementInt { get; set; }
		}

		private delegate void AddToViewer();

		private delegate void ChangeTabText(TabPage tp, string text);

		private delegate void EnableButtonCallback(UltraButton b, bool enable);

		private delegate void EnableMaterialButtonCallback(MaterialRaisedButton b, bool enable);

		/// <summary>
		/// Takes the whole list in one call, so the grid gets every row of a batch together.
		/// </summary>
		private delegate void ErrorAddItem(UltraGrid lv, List<DisplayError> items);

		private delegate void GeneralCallback();

		private delegate void GeneralListView(ListView lv);

		private delegate void ResetProgressBar(ProgressBar pb);

		private delegate void SetProgressBarCallback(int progress);

		private delegate void SetTextLabel(Label l, string text);
	}
}
