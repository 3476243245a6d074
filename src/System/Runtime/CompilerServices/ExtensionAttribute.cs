/*
 * Supplies the attribute type the C# compiler needs to mark extension methods.
 */
namespace System.Runtime.CompilerServices {
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class ExtensionAttribute : Attribute {
    }
}
