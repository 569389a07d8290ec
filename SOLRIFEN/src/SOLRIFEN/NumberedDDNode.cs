namespace SOLRIFEN {
    using System.Diagnostics.CodeAnalysis;
    using Internal;

    /// <summary>
    /// This class represents a numbered decision node in a Bayesian network.
    /// Regarding the concept of numbered nodes, please consult the user manual.
    /// </summary>
    public class NumberedDDNode : DiscreteDecisionNode, NumericDiscreteNode {
        public NumberedDDNode(NetworkModel belongsTo) : base(belongsTo, IxsazoInterop.Enums.NodeSubtype.Number) {
        }

        internal unsafe NumberedDDNode(void* opaqueHandle) : base(opaqueHandle) {
        }

        /// <summary>
        /// Get the state index of a given valued state of this node.
        /// This method is deprecated. From IXSAZO API version 7 this functionality is provided by <see cref = "SOLRIFEN.NumberedDiscreteNode.GetStateIndex"/>.
        /// </summary>
        /// <param name = "value">The state value</param>
        /// <returns>The state index</returns>
        /// <seealso cref = "GetStateValue"/>
        public unsafe uint GetStateIndex(double value) {
            // A negative native result signals failure and becomes an exception, so the cast to
            // uint never receives a negative value.
            int output = IxsazoNative.PassThrough.GetNodeStateIndexFromValue(GetPointer(), value);

            ExceptionIxsazo.ThrowIfUnderZero(output);

            return (uint)output;
        }

        /// <summary>
        /// Get the value of the given state in this node.
        /// The state is given by its index, which must be in range.
        /// This method is deprecated. From IXSAZO API version 7 this functionality is provided by <see cref = "SOLRIFEN.NumberedDiscreteNode.GetStateValue"/>.
        /// </summary>
        /// <param name = "s">The state index (in range)</param>
        /// <returns>The state value</returns>
        /// <seealso cref = "SetStateValue"/>
        public unsafe double GetStateValue(uint s) {
            double output = IxsazoNative.PassThrough.GetNodeStateValue(GetPointer(), s);

            // A negative state value throws only if the engine also reports an error.
            ExceptionIxsazo.ThrowIfUnderZero(output);

            return output;
        }

        /// <summary>
        /// Set the value of the given state in this node.
        /// The state is given by its index, which must be in range.
        /// This method is deprecated. From IXSAZO API version 7 this functionality is provided by <see cref = "SOLRIFEN.NumberedDiscreteNode.SetStateValue"/>.
        /// </summary>
        /// <param name = "s">The state index (in range)</param>
        /// <param name = "v">The state value</param>
        /// <seealso cref = "GetStateValue"/>
        public unsafe void SetStateValue(uint s, double v) {
            // The native status code is checked and raises an exception when it reports an error.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeStateValue(GetPointer(), s, v));
        }
    }
}
