using System;
using System.IO;

namespace SolnoVel.Tests
{
    /// <summary>
    /// Gives each test a fresh folder under the temp path and deletes it afterwards.
    /// </summary>
    public abstract class TempFolderTest : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "solnovel-" + Guid.NewGuid());

        protected TempFolderTest()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }
    }
}
