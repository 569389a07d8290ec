/*
 * Declares an internal void callback taking an unsigned number and a name.
 */
namespace SOLRIFEN.Internal {
    using System.Diagnostics.CodeAnalysis;

    internal delegate void HNodesDescribe(uint hugLogic, string name);
}
