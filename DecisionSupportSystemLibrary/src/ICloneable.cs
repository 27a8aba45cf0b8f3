/*
 * Declares a Clone method typed as T rather than object.
 */
namespace DecisionSupportSystemLibrary
{
    public interface ICloneable<T>
    {
        T Clone();
    }
}
