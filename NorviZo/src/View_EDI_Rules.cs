/*
 * Parses a rules file with an EDIRulesReader when the button is clicked and shows the resulting
 * loop schema as a tree. The click handler subscribes a progress label to the reader, parses,
 * clears the old tree and then hands reader.Schema and a reused root node to
 * CreateRuleTreeStructure. That method writes each loop's header into the node it is given. It
 * then adds children for segments, elements, composite sub-elements, accepted values, constraints
 * and rules, and recurses for nested loops. Any exception along the way is reported in a message
 * box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using SolnoVel;

namespace NorviZo.UserControls
{
    /// <summary>
    /// This class will load a sample EDI rules file and display its structure in a tree.
    /// </summary>
    public partial class View_EDI_Rules : UserControl
    {
        /// <summary>
        /// One root node is reused across loads, and its initial "Root" text is overwritten with
        /// the top loop's header once a schema is rendered.
        /// </summary>
        private TreeNode treeNode = new TreeNode("Root");
        private void btnLoadRules_Click( object sender, EventArgs e )
        {
            try
            {
                EDIRulesReader reader = new EDIRulesReader();
                reader.ProgressChanged += RulesReader_ProgressChanged;
                // The path is relative, so it resolves against the process's current working
                // directory rather than the executable's folder.
                reader.EDIRulesFilePath = @"ValidationRules/Rules_5010_834_005010X220A1.Rules";
                // Parsing happens before anything is cleared, so if it throws, the previously
                // shown tree stays on screen.
                reader.Parse();
                treeNode.Nodes.Clear();
                // Clearing the view detaches treeNode; WinForms throws if a node that still
                // belongs to a TreeView is added again.
                tvRules.Nodes.Clear();
                CreateRuleTreeStructure( reader.Schema, treeNode );
                tvRules.Nodes.Add( treeNode );
            }
            catch( Exception ex )
            {
                // This also catches an InvalidCastException from the LightWeight casts in
                // CreateRuleTreeStructure, leaving a partly filled treeNode that is not yet in the
                // view.
                MessageBox.Show( ex.Message, "DorreNor EDI Library" );
            }
        }

        /// <summary>
        /// The reader's integer progress becomes label text, for example 45 shows as "45%".
        /// </summary>
        private void RulesReader_ProgressChanged( int progress )
        {
            lblProgress.Text = progress.ToString() + "%";
        }

        /// <summary>
        /// Fills the given node with the loop, its segments, elements, accepted values, constraints and rules,
        /// and then adds a child node for each nested loop.
        /// </summary>
        /// <param name="main"></param>
        /// <param name="parentNode"></param>
        private void CreateRuleTreeStructure( Loop main, TreeNode parentNode )
        {
            TreeNode newNode;
            // An indefinite loop shows "Repeat>1"; otherwise the header shows its maximum, e.g. a
            // loop allowing 10 occurrences reads "Name Repeat=10 [Description]".
            if( main.RepetitionIndefinite )
                parentNode.Text = ( (LightWeightLoop)main ).Name + " Repeat>1 [" + main.Description + "]";
            else
                parentNode.Text = ( (LightWeightLoop)main ).Name + " Repeat=" + main.MaximumOccurrences.ToString() +
                               " [" + main.Description + "]";
            // Each segment gets one child node, in the order of main.Segments, and the node's text
            // is filled in after it is attached.
            foreach( DataSegment segment in main.Segments )
            {
                newNode = new TreeNode();
                parentNode.Nodes.Add( newNode );
                // The segment's ordinal appears in brackets after its name, followed by its repeat
                // count and usage.
                if( segment.RepeatIndefinite )
                    newNode.Text = ( (LightWeightSegment)segment ).Name + "[" + ( (LightWeightSegment)segment ).OrdinalNumber.ToString() +
                                   "] Repeat=>1 Usage=" + segment.Usage + " [" + segment.Description + "]";
                else
                    newNode.Text = ( (LightWeightSegment)segment ).Name + "[" + ( (LightWeightSegment)segment ).OrdinalNumber.ToString() +
                                   "] Repeat=" + segment.MaximumOccurrences + " Usage=" + segment.Usage + 
                                   " [" + segment.Description + "]";
               // The element counter restarts at 1 for each segment and forms the reference shown
               // in the first column.
               int index = 1;
               // The first field is right-aligned to width 5 and the rest are separated by two
               // spaces; longer values are not truncated.
               string template = "{0,5}  {1}  {2}  {3}  {4}  {5}";
                foreach( DataElement element in segment.Elements )
                {
                    TreeNode newNode2 = new TreeNode();
                    newNode.Nodes.Add( newNode2 );
                    // For segment "NM1", the third element gives "[NM1" + "03" + "]" = "[NM103]",
                    // seven characters, so the width-5 alignment adds no padding.
                    newNode2.Text = String.Format( template, "[" + ( (LightWeightSegment)segment ).Name + index.ToString( "D2" ) + "]",
                            ( (LightWeightElement)element ).ElementNumber.ToString(),
                            "Min:" + element.MinimumLength.ToString(),"Max: " + element.MaximumLength.ToString(),
                            "Data Type=" + element.DataType, "Usage=" + element.Usage);
                    // Composite elements get their own sub-element counter, shown as "[1]", "[2]",
                    // and so on, which the width-5 field pads to "  [1]".
                    if( ( (LightWeightElement)element ).Composite )
                    {
                        newNode2.Text += " Composite";
                        int comp_index = 1;

                        foreach( DataElement compositeElement in element.Elements )
                        {
                            TreeNode newCompElementNode = new TreeNode();
                            newNode2.Nodes.Add( newCompElementNode );
                            newCompElementNode.Text = String.Format( template, "[" + comp_index.ToString() + "]",
                                ( (LightWeightElement)compositeElement ).ElementNumber.ToString(),
                                "Min:" + compositeElement.MinimumLength.ToString(), "Max: " + compositeElement.MaximumLength.ToString(),
                                "Data Type=" + compositeElement.DataType, "Usage=" + compositeElement.Usage );

                            // For composite sub-elements only the Codes dictionary is used for
                            // descriptions; CodeList is not consulted here.
                            if( compositeElement.HasAcceptedValues() )
                            {
                                TreeNode newNodeComposite = new TreeNode();
                                newCompElementNode.Nodes.Add( newNodeComposite );
                                newNodeComposite.Text = "Accepted Values";

                                foreach( string acceptedValue in compositeElement.AcceptedValues )
                                {
                                    TreeNode newNodeAveComposite = new TreeNode();
                                    newNodeComposite.Nodes.Add( newNodeAveComposite );
                                    string avText = acceptedValue;
                                    // When Codes is null or has no entry for the value, the value
                                    // is shown on its own.
                                    if( compositeElement.Codes != null && compositeElement.Codes.ContainsKey( avText ) )
                                        avText += " : " + compositeElement.Codes[ avText ];
                                    newNodeAveComposite.Text = avText;
                                }
                            }

                            comp_index++;
                        }
                    }
                    
                    // This check also runs for composite elements, so a composite can show both
                    // its sub-elements and its own accepted values.
                    if( element.HasAcceptedValues() )
                    {
                        TreeNode newAcceptElementNode = new TreeNode();
                        newNode2.Nodes.Add( newAcceptElementNode );
                        newAcceptElementNode.Text = "Accepted Values";

                        foreach( string acceptedValue in element.AcceptedValues )
                        {
                            TreeNode newNodeAveElement = new TreeNode();
                            newAcceptElementNode.Nodes.Add( newNodeAveElement );
                            string avText = acceptedValue;
                            // Descriptions come from Codes first; the CodeList description is used
                            // only when Codes is null or lacks the value.
                            if( element.Codes != null && element.Codes.ContainsKey( avText ) )
                                avText += " : " + element.Codes[ avText ];
                            else 
                            {
                                if( element.CodeList != null && element.CodeList.Codes.ContainsKey( avText ) )
                                {
                                    avText += " : " + element.CodeList.Codes[ avText ].Description;
                                }
                            }

                            newNodeAveElement.Text = avText;
                        }
                    }

                    // The counter advances after every element, composite or not, so each
                    // reference number matches the element's position in the segment.
                    index++;
                }

                // The Constraints node and all five constraint lists beneath it appear only when
                // HasElementPairConstraints returns true.
                if( segment.HasElementPairConstraints() )
                {
                    TreeNode stree = new TreeNode( );
                    newNode.Nodes.Add( stree );
                    stree.Text = "Constraints";
                    TreeNode constraintNode;

                    foreach( ElementPairConstraint constraint in segment.ElementPairConstraints )
                    {
                        constraintNode = new TreeNode();
                        stree.Nodes.Add(constraintNode);
                        constraintNode.Text = "Pair Contraints:";
                        // Each ordinal is appended with a trailing comma, so ordinals 2 and 3
                        // produce the label followed by "2,3,".
                        foreach (int ord in constraint.ElementOrdinals)
                        {
                            constraintNode.Text += ord + ",";
                        }
                    }

                    foreach( ElementConditionalConstraint constraint in segment.ElementConditionalConstraints )
                    {
                        constraintNode = new TreeNode();
                        stree.Nodes.Add( constraintNode );
                        constraintNode.Text = "Conditional Contraints:";
                        foreach( int ord in constraint.ElementOrdinals )
                        {
                            constraintNode.Text += ord + ",";
                        }
                    }

                    // These nodes list the ordinals of which at least one element must be present.
                    foreach( ElementRequiredConstraint constraint in segment.ElementRequiredConstraint )
                    {
                        constraintNode = new TreeNode();
                        stree.Nodes.Add( constraintNode );
                        constraintNode.Text = "Required Contraints: At least one element required:";
                        foreach( int ord in constraint.ElementOrdinals )
                        {
                            constraintNode.Text += ord + ",";
                        }
                    }

                    foreach( ElementListConditionalConstraint constraint in segment.ElementListConditionConstraints )
                    {
                        constraintNode = new TreeNode();
                        stree.Nodes.Add( constraintNode );
                        constraintNode.Text = "Required List Contraints: ";
                        foreach( int ord in constraint.ElementOrdinals )
                        {
                            constraintNode.Text += ord + ",";
                        }
                    }

                    foreach( ElementExclusionConstraint constraint in segment.ElementExclusionConstraints )
                    {
                        constraintNode = new TreeNode();
                        stree.Nodes.Add( constraintNode );
                        constraintNode.Text = "Exclusion Contraints: ";
                        foreach( int ord in constraint.ElementOrdinals )
                        {
                            constraintNode.Text += ord + ",";
                        }
                    }
                }

                // Rule nodes are added after any Constraints node, one per rule, using the rule's
                // ToString text.
                foreach( SemanticRule rule in segment.Rules )
                {
                    TreeNode stree = new TreeNode();
                    newNode.Nodes.Add( stree );
                    stree.Text = "Rule=" + rule.ToString();
                }
            }

            // Each nested loop gets a fresh child node whose text is set by the recursive call, so
            // the tree's depth follows the schema's loop nesting.
            foreach( Loop loop in main.Loops )
            {
                newNode = new TreeNode();
                parentNode.Nodes.Add( newNode );
                CreateRuleTreeStructure( loop, newNode );
            }
        }

        public View_EDI_Rules()
        {
            // Creates the controls and wires the button's Click handler; tvRules and lblProgress
            // are unusable until this runs.
            InitializeComponent();
        }
    }
}
