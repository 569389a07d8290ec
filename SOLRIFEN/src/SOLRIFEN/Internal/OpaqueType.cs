/*
 * Declares an internal callback receiving a message and an untyped native pointer.
 */
namespace SOLRIFEN.Internal {
    using System.Diagnostics.CodeAnalysis;

    internal unsafe delegate void HalloReturnVoid(string message, void* externalHandle);
}
