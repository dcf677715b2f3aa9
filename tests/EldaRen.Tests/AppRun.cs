using System;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>All tests share the one UI thread and the program's static state, so they run in one collection.</summary>
    [CollectionDefinition("App")]
    public class AppRun : ICollectionFixture<AppRun>, IDisposable
    {
        public void Dispose()
        {
            App.CloseForms();
        }
    }
}
