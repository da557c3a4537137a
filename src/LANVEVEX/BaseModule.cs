/*
 * Each derived module instance captures the most recently constructed core at creation, or null if
 * none exists yet.
 */
namespace LANVEVEX
{
    public abstract class BaseModule<T>
    {
        protected LANVEVEXCore _lanvevexCore = LANVEVEXCore.IInternal;
    }
}
