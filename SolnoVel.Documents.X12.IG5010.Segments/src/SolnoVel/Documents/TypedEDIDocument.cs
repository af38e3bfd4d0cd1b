/*
 * Turns a parsed lightweight document into a tree of DocumentLoop objects holding typed segments,
 * and writes that tree back out as EDI text. Load picks the starting loop, CreateSection copies it
 * breadth first into a new MainSection, and a subclass's GetDocumentSegment decides which segment
 * names become typed objects. ToEDIString copies the document's flags into the write arguments,
 * has MainSection write itself, and returns args.B as a string.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents
{
	public abstract class TypedEDIDocument
	{
		public TypedEDIDocument() {
			MainSection = new DocumentLoop("Document");
			AutoPlaceCorrectNumOfSegments = true;
		}

		public bool DestroySegmentsAfter { get; set; }

		public bool AutoPlaceCorrectNumOfSegments {get;set;}
		public bool AutoPlaceNumOfTransactions {get;set;}
		public bool AutoPlaceNumOfFunctionalGroups {get;set;}
		public bool PadISAElementValues { get; set; }

		public DocumentLoop MainSection { get; set; }

		#region Loading Code
		/// <summary>
		/// Walks the loop tree breadth first with two queues kept in step: each dequeued
		/// LightWeightLoop is paired with the DocumentLoop made for it, because children go into
		/// both queues in the same order.
		/// </summary>
		private void CreateSection(LightWeightLoop loop) {
			Queue<LightWeightLoop> q = new Queue<LightWeightLoop>();
			q.Enqueue(loop);

			Queue<DocumentLoop> q1 = new Queue<DocumentLoop>();
			this.MainSection = new DocumentLoop(loop.Name);
			q1.Enqueue(this.MainSection);
			
			do
			{
				LightWeightLoop ll = q.Dequeue();
				DocumentLoop tl = q1.Dequeue();

				for(int i=0; i<ll.Segments.Count; i++)
				{
					LightWeightSegment seg = ll.Segments[i];
					DocumentSegment tseg = GetDocumentSegment(seg.Name);

					// Segments whose name yields no typed object are left out of the tree.
					if (tseg != null) {
						tseg.Name = seg.Name;
						tseg.Load(seg);
						tl.DocumentSegments.Add(tseg);
						if (DestroySegmentsAfter){
							seg = null;
						}
					}
				}
				
				if (ll.Loops != null) {
					for(int i=0; i<ll.Loops.Count; i++) {
						q.Enqueue(ll.Loops[i]);
					}

					for(int i=0; i<ll.Loops.Count; i++) {
						DocumentLoop l = new DocumentLoop(ll.Loops[i].Name);
						q1.Enqueue(l);
						tl.Loops.Add(l);
					}
				}
			}while (q.Count > 0);
		}

		/// <summary>
		/// The base returns null for every name, so without an override Load builds loops that hold
		/// no segments.
		/// </summary>
		protected virtual DocumentSegment GetDocumentSegment(string segmentName)
		{
			return null;
		}
		#endregion
		#region ToEDI
		public string ToEDIString(WriteArguments args)
		{
			PackageLicense.IsValidLicense();
			// The counters are reset so that reused arguments start from zero.
			args.NumberInterchangeCreated = 0;
			args.NumberFunctionalGroupsCreated = 0;
			args.NumberTransactionsCreated = 0;
			args.NumberSegmentsCreated = 0;
			args.AutoPlaceNumOfSegments = this.AutoPlaceCorrectNumOfSegments;
			args.AutoPlaceNumOfTransactions = this.AutoPlaceNumOfTransactions;
			args.AutoPlaceNumOfFunctionalGroups = this.AutoPlaceNumOfFunctionalGroups;
			args.PadISAElementValues = this.PadISAElementValues;			
			this.MainSection.Write(args);
			return args.B.ToString();
		}

		public string ToEDIString(Delimiters delimiters)
		{
			PackageLicense.IsValidLicense();
			WriteArguments args = new WriteArguments();
			args.Delimiters = delimiters;
			args.AutoPlaceNumOfSegments = this.AutoPlaceCorrectNumOfSegments;
			args.AutoPlaceNumOfTransactions = this.AutoPlaceNumOfTransactions;
			args.AutoPlaceNumOfFunctionalGroups = this.AutoPlaceNumOfFunctionalGroups;
			args.PadISAElementValues = this.PadISAElementValues;			
			this.MainSection.Write(args);
			return args.B.ToString();
		}
		#endregion
		public void Load(EDILightWeightDocument lightWeightDocument)
		{
			if (lightWeightDocument.Loops != null) {
				// When the first loop has no child loops, it is copied itself; otherwise only its
				// first child is copied, and the other loops are not read.
				if (lightWeightDocument.Loops.Count > 0 && (lightWeightDocument.Loops[0].Loops == null || lightWeightDocument.Loops[0].Loops.Count == 0)) {
					CreateSection(lightWeightDocument.Loops[0]);
				} else {
					if (lightWeightDocument.Loops.Count > 0 && lightWeightDocument.Loops[0].Loops.Count > 0)	{
						CreateSection(lightWeightDocument.Loops[0].Loops[0]);
					}
				}
			}
		}

	}
}
