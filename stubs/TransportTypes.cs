// Stand-in for the therapy data containers' base library
// (Zentevik.Obtedex.TherapyDataContainers.Base), which no package registry serves here.
// It holds only the type that this library names.
namespace Zentevik.Obtedex.TherapyDataContainers.Base
{
    /// <summary>
    /// Transport that carried the therapy data a notification is raised for.
    /// </summary>
    public enum TransportTypes
    {
    }
}
