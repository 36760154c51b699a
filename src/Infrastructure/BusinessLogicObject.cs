namespace Encore.BL.Infrastructure
{
    /// <summary>
    /// Base of every business object that works on one data container of type T.
    /// </summary>
    public abstract class BusinessLogicObject<T>
    {
    }
}
