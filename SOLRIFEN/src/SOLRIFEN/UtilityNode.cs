namespace SOLRIFEN {
    using System.Diagnostics.CodeAnalysis;
    using Internal;

    /// <summary>
    /// This class represents a node that defines a utility function in an
    /// influence diagram domain.
    /// </summary>
    public class UtilityNode : Node {
        /// <summary>
        /// A utility node is created with the discrete kind and subtype label.
        /// </summary>
        public UtilityNode(NetworkModel belongsTo) : base(belongsTo, IxsazoInterop.Enums.NodeCategory.Utility, IxsazoInterop.Enums.NodeKind.Discrete, IxsazoInterop.Enums.NodeSubtype.Label) {
        }

        internal unsafe UtilityNode(void* opaqueHandle) : base(opaqueHandle) {
        }

        public override Category GetCategory() {
            return Category.H_CATEGORY_UTILITY;
        }

        /// <summary>
        /// Reports the discrete kind, the kind that the constructor passes.
        /// </summary>
        public override Kind GetKind() {
            return Kind.H_KIND_DISCRETE;
        }

        /// <summary>
        /// Generate a table holding a discrete distribution from the function which has been assigned to the node.
        /// The function will typically represent a continuous distribution.
        /// Each previous discrete distribution is discarded during the transformation.
        /// </summary>
        public unsafe void GenerateTable() {
            // Any earlier discrete table is replaced by the generated one.
            ExceptionIxsazo.ThrowException(Ixsazo.hconsole_generate_table(GetPointer()));
        }

        public unsafe double GetExpectedUtility() {
            // Expected utilities may be negative, so only a pending native error throws.
            double output = Ixsazo.hconsole_get_number(GetPointer(), 0);
            ExceptionIxsazo.ThrowException();
            return output;
        }
    }
}
