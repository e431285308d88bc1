// Compatibility for the Unity container. Unity 5 keeps the old API but moved it out of
// Microsoft.Practices.Unity into the namespaces Unity, Unity.Lifetime and Unity.Injection.
// These global usings bring them in, and the empty namespace below lets the configuration's
// own "using Microsoft.Practices.Unity;" lines stay as they are.
global using Unity;
global using Unity.Lifetime;
global using Unity.Injection;

namespace Microsoft.Practices.Unity
{
}
