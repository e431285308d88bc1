/*
 * Invokes each public static ServiceConfiguration routine alone on a fresh container, then
 * requires every registration present afterwards to resolve to a non-null object. Cases are keyed
 * by signature strings, which the test maps back to a MethodInfo before filling in the arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Sage.LANRENO.AccountingCore.Enums.PJ;
using Unity;
using Xunit;

namespace Sage.LANRENO.AccountingServiceConfiguration.Tests
{
    public class EveryRoutineTests
    {
        private static readonly MethodInfo[] AllRoutines = typeof(ServiceConfiguration).GetMethods(BindingFlags.Public | BindingFlags.Static);

        /// <summary>
        /// Gives the name plus the parameter type names after the first (the container), e.g.
        /// PJDocumentContactService(PJDocumentType). Two overloads that match after the first
        /// parameter would make Single below throw.
        /// </summary>
        private static string Signature(MethodInfo routine) =>
            routine.Name + "(" + string.Join(", ", routine.GetParameters().Skip(1).Select(p => p.ParameterType.Name)) + ")";

        public static IEnumerable<object[]> Routines() => AllRoutines.Select(m => new object[] { Signature(m) });

        private static object ValueFor(ParameterInfo p)
        {
            // Type checks run before name checks, so any int parameter gets 7 whatever its name.
            // Unmatched parameters take their default, or null.
            if (p.ParameterType == typeof(PJDocumentType)) return PJDocumentType.RFI;
            if (p.ParameterType == typeof(PJNumberType)) return PJNumberType.ChangeRequest;
            if (p.ParameterType == typeof(int)) return 7;
            if (p.Name == "metaDataKey") return "JCM_MASTER_JOB";
            if (p.Name == "dataFileName") return "MASTER.JCM";
            return p.HasDefaultValue ? p.DefaultValue : null;
        }

        [Theory]
        [MemberData(nameof(Routines))]
        public void RoutineAloneLeavesEveryRegistrationResolvable(string signature)
        {
            var method = AllRoutines.Single(m => Signature(m) == signature);
            var container = CallerParts.NewContainer();
            var args = method.GetParameters().Select((p, i) => i == 0 ? container : ValueFor(p)).ToArray();

            method.Invoke(null, args);

            var registrations = container.Registrations.ToList();
            Assert.True(registrations.Count > 4, signature + " registered nothing");
            foreach (var registration in registrations)
            {
                // Resolves each registration by type and name. Unity throws when a dependency is
                // unregistered, so a routine that relies on another routine's registrations fails
                // here.
                Assert.NotNull(container.Resolve(registration.RegisteredType, registration.Name));
            }
        }
    }
}
