namespace SOLRIFEN {
    /// <summary>
    /// This class represents an expression consisting of a node.
    /// A node expression has a node associated with it.
    /// The node associated with an expression can be deleted.
    /// In that case calling the method <see cref = "SOLRIFEN.Node.IsAlive"/> on the node will return false.
    /// </summary>
    public class NodeExpression : Expression {
        /// <summary>
        /// Stays null only until the constructor runs; the constructor rejects a null node.
        /// </summary>
        internal Node n = null;
        public NodeExpression(Node node) {
            ExceptionIxsazo.ThrowArgumentIsNull(node);

            n = node;
        }

        /// <summary>
        /// Get the node associated with the node expression.
        /// </summary>
        /// <returns>The node</returns>
        public Node GetNode() {
            return n;
        }

        public override Operator GetOperator() {
            return Operator.H_OPERATOR_NODE;
        }

        /// <summary>
        /// Builds the native node expression from the node's own handle, so a deleted node fails
        /// here before the native call.
        /// </summary>
        internal override unsafe void* ToNative() {
            void* output;
            output = Ixsazo.hconsole_node_expression_ctor(n.GetPointer());
            // A null native result is turned into an exception instead of being returned.
            ExceptionIxsazo.ThrowIfNull(output);
            return output;
        }
    }
}
