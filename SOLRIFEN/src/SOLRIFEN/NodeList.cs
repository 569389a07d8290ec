namespace SOLRIFEN {
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Internal;

    /// <summary>
    /// This class represents a list of nodes.
    /// </summary>
    public class NodeList : List<Node> {
        public NodeList() {}

        /// <summary>
        /// Create a NodeList object from a given "C" NodeList opaque object.
        /// </summary>
        internal unsafe NodeList(void* nodeList) {
            ExceptionIxsazo.ThrowIfNull(nodeList);

            void* hnlItemResult = Ixsazo.h_nl_get_item(nodeList, 0);
            int index = 1;

            while (hnlItemResult != null) {
                // Node.FromPointer reuses the managed wrapper already registered for a handle, so no
                // second wrapper is made for the same native node.
                Add(Node.FromPointer(hnlItemResult));
                hnlItemResult = Ixsazo.h_nl_get_item(nodeList, index);
                index = index + 1;
            }
        }

        /// <summary>
        /// The handles of the nodes.
        /// </summary>
        internal unsafe List<IxsazoInterop.ObjectHandle> FillHBehavior() {
            List<IxsazoInterop.ObjectHandle> result = new List<IxsazoInterop.ObjectHandle>();

            foreach (Node node in this) {
                node.GetPointer();
                result.Add(node.handle);
            }
            return result;
        }
    }
}
