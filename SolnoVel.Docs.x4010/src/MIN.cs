/*
 * Maps a segment tagged "MIN" to sixteen string properties of the same kind. Load assigns each
 * parsed element to the property whose position matches its index, from 0 to 15. Write adds the
 * tag and then all sixteen in that order, between the base class's Write and WriteToBuffer calls.
 * The property list, the Values.Add sequence and the case numbers must stay aligned.
 */
namespace SolnoVel.Docs.x4010
{
    public class MIN : DocumentSegment
    {
        public MIN()
        {
            // The Name set here is the same text that Write adds as the first value.
            this.Name = "MIN";
        }

        /// <summary>
        /// LoadingRestriction is element 0, and each LoadingRestrictionN is element N for N from 1
        /// to 15, so here the suffix equals the index.
        /// </summary>
        public string LoadingRestriction { get; set; }
        public string LoadingRestriction1 { get; set; }
        public string LoadingRestriction2 { get; set; }
        public string LoadingRestriction3 { get; set; }
        public string LoadingRestriction4 { get; set; }
        public string LoadingRestriction5 { get; set; }
        public string LoadingRestriction6 { get; set; }
        public string LoadingRestriction7 { get; set; }
        public string LoadingRestriction8 { get; set; }
        public string LoadingRestriction9 { get; set; }
        public string LoadingRestriction10 { get; set; }
        public string LoadingRestriction11 { get; set; }
        public string LoadingRestriction12 { get; set; }
        public string LoadingRestriction13 { get; set; }
        public string LoadingRestriction14 { get; set; }
        public string LoadingRestriction15 { get; set; }

        /// <summary>
        /// Seventeen values are added: the tag and all sixteen restrictions. Unset ones are passed
        /// as null, so a value set only in LoadingRestriction15 still ends up in the last position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // base.Write runs before the tag is added, and WriteToBuffer runs after the last
            // restriction.
            base.Write(w);
            w.Values.Add("MIN");
            w.Values.Add(this.LoadingRestriction);
            w.Values.Add(this.LoadingRestriction1);
            w.Values.Add(this.LoadingRestriction2);
            w.Values.Add(this.LoadingRestriction3);
            w.Values.Add(this.LoadingRestriction4);
            w.Values.Add(this.LoadingRestriction5);
            w.Values.Add(this.LoadingRestriction6);
            w.Values.Add(this.LoadingRestriction7);
            w.Values.Add(this.LoadingRestriction8);
            w.Values.Add(this.LoadingRestriction9);
            w.Values.Add(this.LoadingRestriction10);
            w.Values.Add(this.LoadingRestriction11);
            w.Values.Add(this.LoadingRestriction12);
            w.Values.Add(this.LoadingRestriction13);
            w.Values.Add(this.LoadingRestriction14);
            w.Values.Add(this.LoadingRestriction15);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// For example, a segment with three elements sets LoadingRestriction, LoadingRestriction1
        /// and LoadingRestriction2. The other thirteen keep their previous values, which are null
        /// on a new instance.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                // The sixteen cases cover indexes 0 to 15 only, so element 16 or later is ignored.
                switch (x)
                {
                    case 0:
                        this.LoadingRestriction = this.GetValue(l);
                        break;
                    case 1:
                        this.LoadingRestriction1 = this.GetValue(l);
                        break;
                    case 2:
                        this.LoadingRestriction2 = this.GetValue(l);
                        break;
                    case 3:
                        this.LoadingRestriction3 = this.GetValue(l);
                        break;
                    case 4:
                        this.LoadingRestriction4 = this.GetValue(l);
                        break;
                    case 5:
                        this.LoadingRestriction5 = this.GetValue(l);
                        break;
                    case 6:
                        this.LoadingRestriction6 = this.GetValue(l);
                        break;
                    case 7:
                        this.LoadingRestriction7 = this.GetValue(l);
                        break;
                    case 8:
                        this.LoadingRestriction8 = this.GetValue(l);
                        break;
                    case 9:
                        this.LoadingRestriction9 = this.GetValue(l);
                        break;
                    case 10:
                        this.LoadingRestriction10 = this.GetValue(l);
                        break;
                    case 11:
                        this.LoadingRestriction11 = this.GetValue(l);
                        break;
                    case 12:
                        this.LoadingRestriction12 = this.GetValue(l);
                        break;
                    case 13:
                        this.LoadingRestriction13 = this.GetValue(l);
                        break;
                    case 14:
                        this.LoadingRestriction14 = this.GetValue(l);
                        break;
                    case 15:
                        this.LoadingRestriction15 = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
