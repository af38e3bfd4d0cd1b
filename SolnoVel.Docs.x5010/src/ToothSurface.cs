/*
 * Joins five tooth surface codes into one composite string. GetString lists all five in numeric
 * order, with unset ones as null entries, and passes them to base.Write with the given separator.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class ToothSurface : DocumentCompositeElement
    {
        public string ToothSurfaceCode1 { get; set; }
        public string ToothSurfaceCode2 { get; set; }
        public string ToothSurfaceCode3 { get; set; }
        public string ToothSurfaceCode4 { get; set; }
        public string ToothSurfaceCode5 { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.ToothSurfaceCode1);
            items.Add(this.ToothSurfaceCode2);
            items.Add(this.ToothSurfaceCode3);
            items.Add(this.ToothSurfaceCode4);
            items.Add(this.ToothSurfaceCode5);

            return base.Write(compElemSep, items);
        }
    }

}
