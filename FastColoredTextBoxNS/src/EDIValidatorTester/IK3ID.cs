/*
 * Pairs an IK3 with a Guid Id; the constructor sets only IK3, so Id keeps its default.
 */
using System;
using SolnoVel.Docs.x5010;

namespace EDIValidatorTester
{
    public class IK3ID
    {
        public IK3 IK3 = null;
        public Guid Id;

        public IK3ID(IK3 ik3)
        {
            this.IK3 = ik3;

        }
    }
}
