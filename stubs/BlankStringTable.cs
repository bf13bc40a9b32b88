// Stand-in for the string table's withheld bytes: the real EncodedBytes are not part of this
// repository. Before anything else runs, this module initializer gives the table 66585 zero bytes
// and 740 empty cache slots, so every text decodes to NUL characters. The main code does not
// reference this file.
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Resources
{
    internal static class BlankStringTable
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Fill()
        {
            StringTable.EncodedBytes = new byte[66585];
            StringTable.Cache = new string[740];
        }
    }
}
