using System.Collections.Generic;
using Sage.Common.Syndication;
using Sage.LANRENO.AccountingCore.Interfaces;
using Unity;

namespace Sage.LANRENO.AccountingServiceConfiguration.Tests
{
    /// <summary>
    /// The parts a caller registers before it calls a routine: the company connection, which
    /// records the data files it is asked for, the current user, and the job RLS flag.
    /// </summary>
    public class TestPervasiveConnect : IPervasiveConnect
    {
        public List<string> FilesAsked { get; } = new List<string>();

        public string dataFolder => "/company";

        public int GetFileNum(string fileName, int index = 0)
        {
            FilesAsked.Add(fileName);
            return FilesAsked.Count;
        }
    }

    public class TestCurrentUserProvider : ICurrentUserProvider
    {
    }

    public static class CallerParts
    {
        public static IUnityContainer NewContainer(bool withUser = true)
        {
            var container = new UnityContainer();
            container.RegisterInstance<IPervasiveConnect>(new TestPervasiveConnect());
            if (withUser)
            {
                container.RegisterInstance<ICurrentUserProvider>(new TestCurrentUserProvider());
            }
            container.RegisterInstance("usingJobRLS", true);
            return container;
        }
    }
}
