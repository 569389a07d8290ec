namespace SOLRIFEN
{
	/// <summary>
	///	BooleanDDNode implements the model for boolean decision nodes.
	/// Each BooleanDDNode has two discrete states denoted "True" and "False".
	/// BooleanDDNode extends DiscreteDecisionNode and DiscreteNode.
	/// </summary>
    public class BooleanDDNode : DiscreteDecisionNode
    {
		/// <summary>
		/// Create a node. 
		/// @param belongsTo the network to which the node will belong.
		/// </summary>
        public BooleanDDNode(NetworkModel belongsTo)
            : base(belongsTo, IxsazoInterop.Enums.NodeSubtype.Boolean)
        {
        }

        /// <summary>
        /// Used only by FromPointer, for the boolean subtype of discrete decision nodes.
        /// </summary>
        internal unsafe BooleanDDNode(void* pointer) : base(pointer)
        {
        }
	} // class BooleanDDNode

} // namespace SOLRIFEN
