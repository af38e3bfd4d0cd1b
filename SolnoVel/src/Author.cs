/*
 * Attribute that can be applied more than once to a class. Its only constructor sets a fixed name
 * and a version of 3.0, so every use reports the same values.
 */
using System;

namespace SolnoVel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
    public class Author : Attribute
    {
        private readonly string name;
        private readonly double version;

        public Author()
        {
            this.name = "Example Vendor Ltd";
            this.version = 3.0;
        }

        public string Name
        {
            get { return this.name; }
        }

        public double Version
        {
            get { return this.version; }
        }
    }
}
