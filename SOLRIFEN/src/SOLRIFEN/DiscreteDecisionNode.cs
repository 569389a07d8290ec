namespace SOLRIFEN
{
	/// <summary>
	///	DiscreteDecisionNode serves as an abstract base class for discrete decision nodes.
	/// DiscreteDecisionNode extends the DiscreteNode interface.
	/// </summary>
	public abstract class DiscreteDecisionNode : DiscreteNode
    {
		/// <summary>
		/// Returns the node's category.
		/// </summary>
		///
		public override Node.Category GetCategory()
        {
            return Node.Category.H_CATEGORY_DECISION;
        }

        /// <summary>
        /// Fixes the category to decision; subclasses supply only the subtype.
        /// </summary>
        internal DiscreteDecisionNode(NetworkModel model, IxsazoInterop.Enums.NodeSubtype subtype) : base(model, IxsazoInterop.Enums.NodeCategory.Decision, subtype)
        {
        }

        internal unsafe DiscreteDecisionNode(void* pointer) : base(pointer)
        {
        }

    } // class DiscreteDecisionNode

} // namespace SOLRIFEN
