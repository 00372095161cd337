/*
 * Reports whether a DevType is among the given values; with none given it returns false.
 */
namespace _garraRa
{
    public static class DevTypeExtensions
    {
        public static bool IsOneOf(this DevType type, params DevType[] types) => types.Contains(type);
    }
}
