namespace SOLRIFEN
{
	/// <summary>
	///	DiscreteChanceNode serves as an abstract base class for discrete chance nodes.
	///	DiscreteChanceNode defines the connection between the case data base and the conditional 
	/// probability tables. Cases are set in discrete chance nodes.
	/// DiscreteChanceNode extends the DiscreteNode interface.
	/// </summary>
	public abstract class DiscreteChanceNode : DiscreteNode
    {
		/// <summary>
		/// Returns the node's category.
		/// </summary>
		///
		public override Node.Category GetCategory()
        {
            return Node.Category.H_CATEGORY_CHANCE;
        }

        /// <summary>
        /// Fixes the category to chance; subclasses supply only the subtype.
        /// </summary>
        internal DiscreteChanceNode(NetworkModel model, IxsazoInterop.Enums.NodeSubtype subtype) : base(model, IxsazoInterop.Enums.NodeCategory.Chance, subtype)
        {
        }

        internal unsafe DiscreteChanceNode(void* pointer) : base(pointer)
        {
        }

        #region Parameter learning

		/// <summary>
		/// Returns true iff the probability is set in the c'th case. 
		/// @param c the case. 
		/// @see SetCaseState
		/// </summary>
		///
		public unsafe bool CaseIsSet(uint c)
        {
            return IxsazoNative.PassThrough.NodeCaseIsSet(GetPointer(), c);
        }

		/// <summary>
		/// Returns the case state of the c'th case. 
		/// @param c the case. 
		/// @see SetCaseState
		/// </summary>
		///
		public unsafe uint GetCaseState(uint c)
        {
            // A negative value means the case is unset or an error, so it is rejected before the
            // cast to uint.
            int state = IxsazoNative.PassThrough.GetNodeCaseState(GetPointer(), c);
            ExceptionIxsazo.ThrowIfUnderZero(state);
            return (uint)state;
        }

		/// <summary>
		/// Returns the experience table. 
		/// @see GetFadingTable
		/// </summary>
		///
		public unsafe Table GetExperienceTable()
        {
            return Table.GetTable(IxsazoNative.PassThrough.GetExperienceTable(GetPointer()));
        }

		/// <summary>
		/// Returns the table of fading factors. 
		/// @see GetExperienceTable
		/// </summary>
		///
		public unsafe Table GetFadingTable()
        {
            return Table.GetTable(IxsazoNative.PassThrough.GetFadingTable(GetPointer()));
        }

		/// <summary>
		/// Returns true iff the node has an experience table.
		/// </summary>
		///
		public unsafe bool HasExperienceTable()
        {
            return IxsazoNative.PassThrough.NodeHasExperienceTable(GetPointer());
        }

		/// <summary>
		/// Returns true iff the node has a fading table.
		/// </summary>
		///
		public unsafe bool HasFadingTable()
        {
            return IxsazoNative.PassThrough.NodeHasFadingTable(GetPointer());
        }

		/// <summary>
		/// Set the state of the c'th case to be the given state. 
		/// @param c the case. 
		/// @param state the state. 
		/// @see GetCaseState
		/// </summary>
		///
		public unsafe void SetCaseState(uint c, uint state)
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeCaseState(GetPointer(), c, state));
        }

		/// <summary>
		/// Unset the c'th case
		/// @param c the case. 
		/// @see SetCaseState
		/// </summary>
		///
		public unsafe void UnsetCase(uint c)
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.UnsetNodeCase(GetPointer(), c));
        }

		/// <summary>
		/// Compute data related to sensitivity analysis..
		/// @param state the targeted state of the node
		/// </summary>
		///
		public unsafe void ComputeSensitivityData(uint state)
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.ComputeNodeSensitivityData(GetPointer(), state));
        }
        #endregion // Parameter learning
    }
}
