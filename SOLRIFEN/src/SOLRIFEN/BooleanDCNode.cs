namespace SOLRIFEN
{
	/// <summary>
	///	BooleanDCNode implements the probability/belief distribution model for chance nodes.
	/// Each BooleanDCNode has two discrete states denoted "True" and "False".
	/// BooleanDCNode extends DiscreteChanceNode and DiscreteNode.
	/// </summary>
    public class BooleanDCNode : DiscreteChanceNode
    {
		/// <summary>
		/// Create a node. 
		/// @param belongsTo the network to which the node will belong.
		/// </summary>
        public BooleanDCNode(NetworkModel belongsTo)
            : base(belongsTo, IxsazoInterop.Enums.NodeSubtype.Boolean)
        {
        }

        /// <summary>
        /// Used only by FromPointer, for the boolean subtype of discrete chance nodes.
        /// </summary>
        internal unsafe BooleanDCNode(void* pointer) : base(pointer)
        {
        }
    }
}
