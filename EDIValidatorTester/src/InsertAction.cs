/*
 * Defines three placement choices for an insert: before, after, or neither, the last for when no
 * placement is given.
 */
using System.Windows.Forms;

#region InfraGistics Using Statements...
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Shared;
#endregion

using SolnoVel;

namespace EDIValidatorTester
{
    public enum InsertAction { InsertBefore, InsertAfter, NotSpecified }
}
