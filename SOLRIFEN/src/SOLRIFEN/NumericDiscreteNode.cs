namespace SOLRIFEN {
    /// <summary>
    /// This interface represents methods common to the two numbered node types.
    /// </summary>
    public interface NumericDiscreteNode {
        /// <summary>
        /// Get the state index of a given valued state of this node.
        /// This method is deprecated. From IXSAZO API version 7 this functionality is provided by <see cref = "SOLRIFEN.NumberedDiscreteNode.GetStateIndex"/>.
        /// </summary>
        /// <param name = "value">the state value</param>
        /// <returns>The state index</returns>
        /// <seealso cref = "GetStateValue"/>
        uint GetStateIndex(double value);

        /// <summary>
        /// Get the value of the given state in this node.
        /// The state is given by its index, which must be in range.
        /// This method is deprecated. From IXSAZO API version 7 this functionality is provided by <see cref = "SOLRIFEN.NumberedDiscreteNode.GetStateValue"/>.
        /// </summary>
        /// <param name = "s">the state index (in range)</param>
        /// <returns>The state value</returns>
        /// <seealso cref = "SetStateValue"/>
        double GetStateValue(uint s);

        /// <summary>
        /// Set the value of the given state in this node.
        /// The state is given by its index, which must be in range.
        /// This method is deprecated. From IXSAZO API version 7 this functionality is provided by <see cref = "SOLRIFEN.NumberedDiscreteNode.SetStateValue"/>.
        /// </summary>
        /// <param name = "s">The state index (in range)</param>
        /// <param name = "v">The state value</param>
        /// <seealso cref = "GetStateValue"/>
        void SetStateValue(uint s, double v);
    }
}
