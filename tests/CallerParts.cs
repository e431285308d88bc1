using System.Collections.Generic;
using System.Reflection;
using Sage.Common.Syndication;
using Sage.LANRENO.AccountingCore.Interfaces;
using Unity;

namespace Sage.LANRENO.AccountingServiceConfiguration.Tests
{
    /// <summary>
    /// The test's company connection: each data file gets the next number the first time it is
    /// asked for, and the same number after that, so the files asked for can be read back.
    /// </summary>
    public class TestPervasiveConnect : IPervasiveConnect
    {
        public Dictionary<string, int> FileNumbers { get; } = new Dictionary<string, int>();

        public string dataFolder => "/company";

        public int GetFileNum(string fileName, int index = 0)
        {
            if (!FileNumbers.TryGetValue(fileName, out var number))
            {
                number = FileNumbers.Count + 1;
                FileNumbers.Add(fileName, number);
            }
            return number;
        }
    }

    public class TestCurrentUserProvider : ICurrentUserProvider
    {
    }

    public static class CallerParts
    {
        /// <summary>A new container holding the parts a caller registers first.</summary>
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

        /// <summary>A constructor argument that a resolved object keeps, read by its field name.</summary>
        public static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
