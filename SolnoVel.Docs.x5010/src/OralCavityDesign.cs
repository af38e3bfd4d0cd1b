/*
 * Joins five oral cavity design codes into one composite string. GetString always lists all five
 * in numeric order, unset ones as null, and passes them to base.Write with the given separator.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x5010
{
    public class OralCavityDesign : DocumentCompositeElement
    {
        public string OralCavityDesignCode1 { get; set; }
        public string OralCavityDesignCode2 { get; set; }
        public string OralCavityDesignCode3 { get; set; }
        public string OralCavityDesignCode4 { get; set; }
        public string OralCavityDesignCode5 { get; set; }

        public override string GetString(char compElemSep)
        {
            List<string> items = new List<string>();

            items.Add(this.OralCavityDesignCode1);
            items.Add(this.OralCavityDesignCode2);
            items.Add(this.OralCavityDesignCode3);
            items.Add(this.OralCavityDesignCode4);
            items.Add(this.OralCavityDesignCode5);

            return base.Write(compElemSep, items);
        }
    }

}
