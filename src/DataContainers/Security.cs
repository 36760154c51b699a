namespace Encore.DataContainers.Security
{
    /// <summary>
    /// Carries an item of type T together with the access level that the user has to it.
    /// </summary>
    public class AccessLevelCarrier<T>
    {
    }
}
