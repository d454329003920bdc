/*
 * Declares an engine-type enumeration in the builder namespace with no named values.
 */
namespace ZalveTia.Builder
{
    public enum EnumEngineType
    {
    }
}
