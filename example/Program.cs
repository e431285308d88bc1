/*
 * Runs a console check that wires the accounting services into a Unity container. It registers a
 * folder-backed connection, a user and a named flag, then lets each ServiceConfiguration routine
 * add its registrations. It then resolves one service per routine and prints that service's
 * concrete type. Every resolve builds the service's whole constructor graph, so a missing
 * registration throws at that point. The shared FolderConnection records each data file name it is
 * asked for, and that record is printed last.
 */
using System;
using System.Collections.Generic;
using Sage.Common.Syndication;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingServiceConfiguration;
using Sage.LANRENO.AccountingServices.Interfaces.Service.GL;
using Sage.LANRENO.AccountingServices.Interfaces.Service.JC;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Services.PJ.CommitmentChangeOrder.BusinessProcess;
using Sage.LANRENO.LicenseAdmin.Core.Interfaces;
using Sage.LANRENO.TimeEntryServices.Transactions.Interface_Transactions.Validators;
using Unity;

// The library's caller: it creates the container, registers its own parts, calls entry
// routines and resolves the services they register.
if (args.Length == 0)
{
    // Without a folder argument nothing is registered and the process exits with code 1.
    Console.WriteLine("usage: dotnet run --project example -- <company data folder>");
    return 1;
}

var connection = new FolderConnection(args[0]);
IUnityContainer container = new UnityContainer();
// Registered as one instance, so every service that takes IPervasiveConnect shares this object and
// its file-number table.
container.RegisterInstance<IPervasiveConnect>(connection);
container.RegisterInstance<ICurrentUserProvider>(new ExampleUser());
container.RegisterInstance("usingJobRLS", true);

ServiceConfiguration.PJRFIFullService(container);
ServiceConfiguration.PJDCommitmentChangeOrderFullService(container);
ServiceConfiguration.PJFRFieldReportMasterService(container);
ServiceConfiguration.JCJobService(container);
ServiceConfiguration.GLService(container);
ServiceConfiguration.PRInterfaceTransactionValidator(container);
ServiceConfiguration.LicenseService(container);

Print<IPJRFIFullService>(container);
Print<IPJDCommitmentChangeOrderFullService>(container);
Print<IPJFRFieldReportMasterService>(container);
Print<IJCJobService>(container);
Print<IGLService>(container);
Print<IPRTransactionValidator>(container);
Print<ILicenseAdminService>(container);

// Lists the names passed to GetFileNum during the resolves above; the list is empty if no
// constructor asked for a file.
Console.WriteLine("Data files opened in " + connection.dataFolder + ":");
foreach (var file in connection.FileNumbers)
{
    Console.WriteLine("  " + file.Value + " " + file.Key);
}
return 0;

static void Print<T>(IUnityContainer container)
{
    Console.WriteLine(typeof(T).Name + " -> " + container.Resolve<T>().GetType().FullName);
}

/// <summary>
/// The example's company connection: each data file gets the next number the first time it is
/// asked for, and the same number after that.
/// </summary>
class FolderConnection : IPervasiveConnect
{
    public FolderConnection(string folder)
    {
        dataFolder = folder;
    }

    public Dictionary<string, int> FileNumbers { get; } = new Dictionary<string, int>();

    public string dataFolder { get; }

    public int GetFileNum(string fileName, int index = 0)
    {
        // Example: asking for "a", then "b", then "a" again returns 1, 2, 1; index never affects
        // the number.
        if (!FileNumbers.TryGetValue(fileName, out var number))
        {
            // Entries are only ever added here, so Count + 1 is one past the highest number
            // already handed out.
            number = FileNumbers.Count + 1;
            FileNumbers.Add(fileName, number);
        }
        return number;
    }
}

/// <summary>The example's signed-in user.</summary>
class ExampleUser : ICurrentUserProvider
{
}
