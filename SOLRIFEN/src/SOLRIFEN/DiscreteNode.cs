namespace SOLRIFEN
{
	/// <summary>
	///	DiscreteNode serves as an abstract base class for discrete nodes. 
	///	DiscreteNode defines an interface for controlling evidence, retractions/resets, and node 
	///	states in nodes that define a discrete random variable.
	/// A discrete random variable may be either boolean, labelled, numbered.
	/// Retractions are opposite to evidence.
	/// A state is sampled when one state must be selected from a list of possible states.
	///
	/// Example of the interface:
	/// <pre><code>
	/// DiscreteNode dn = (DiscreteNode)network.GetNodeByName("dn");
	/// const uint someState  = 3;  // 3 could be an index to the states list
	/// dn.EnterFinding(someState, 4); // using an evidence value of 4 for someState
	/// dn.RetractFindings();  // no need to know which state was entered earlier
	/// double belief = dn.GetBelief(someState);
	/// </code></pre>
	///
	/// @see BooleanDCNode
	/// @see DiscreteChanceNode
	/// @see DiscreteDecisionNode
	/// @see LabelledDCNode
	/// @see NumberedDCNode
	/// </summary>
	public abstract class DiscreteNode : Node
    {
		/// <summary>
		/// Returns the node's category.
		/// </summary>
		///
		public abstract override Node.Category GetCategory();

        /// <summary>
        /// Every DiscreteNode is created with the discrete kind; only the category and subtype
        /// vary.
        /// </summary>
        internal DiscreteNode(NetworkModel model, IxsazoInterop.Enums.NodeCategory category, IxsazoInterop.Enums.NodeSubtype subtype) : base(model, category, IxsazoInterop.Enums.NodeKind.Discrete, subtype)
        {
        }

        internal unsafe DiscreteNode(void* pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Overridden from Node.GetKind().
        /// </summary>
        ///
        public override Kind GetKind()
        {
            return Node.Kind.H_KIND_DISCRETE;
        }

        #region Evidence inserting and retracting

		/// <summary>
		/// Enters a finding for the given state. 
		/// @param state the state. 
		/// @param finding the finding.
		/// </summary>
		///
		public unsafe void EnterFinding(uint state, double finding)
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.EnterNodeFinding(GetPointer(), state, finding));
        }

		/// <summary>
		/// Returns the finding entered for the given state. 
		/// @param state the state. 
		/// @return the finding entered
		/// @see EnterFinding
		/// @see GetPropagatedFinding
		/// </summary>
		///
		public unsafe double GetEnteredFinding(uint state)
        {
            double finding = IxsazoNative.PassThrough.GetNodeEnteredFinding(GetPointer(), state);
            // Findings are never negative, so a negative return value is taken as the native error
            // signal.
            ExceptionIxsazo.ThrowIfUnderZero(finding);
            return finding;
        }

		/// <summary>
		/// Returns the number of states of the node. 
		/// @return the number of states. 
		/// @see SetNumberOfStates
		/// </summary>
		///
		public unsafe uint GetNumberOfStates()
        {
            // The native count is signed; a negative value signals an error and is rejected before
            // the cast to uint.
            int count = IxsazoNative.PassThrough.GetNodeStateCount(GetPointer());
            ExceptionIxsazo.ThrowIfUnderZero(count);
            return (uint)count;
        }

		/// <summary>
		/// Returns the finding actually propagated for the given state. 
		/// @param state the state. 
		/// @return the finding propagated
		/// @see GetEnteredFinding
		/// </summary>
		///
		public unsafe double GetPropagatedFinding(uint state)
        {
            double finding = IxsazoNative.PassThrough.GetNodePropagatedFinding(GetPointer(), state);
            ExceptionIxsazo.ThrowIfUnderZero(finding);
            return finding;
        }

		/// <summary>
		/// Returns the sampled state for this node. 
		/// @see Domain::Sample
		/// </summary>
		///
		public unsafe uint GetSampledState()
        {
            int state = IxsazoNative.PassThrough.GetNodeSampledState(GetPointer());
            // A negative state means no sample or an error, so it is rejected before the cast to
            // uint.
            ExceptionIxsazo.ThrowIfUnderZero(state);
            return (uint)state;
        }

		/// <summary>
		/// Returns the index of the state with the given label. 
		/// @param label the state's label. 
		/// @return the index of the state with the label. 
		/// @see GetStateLabel
		/// @see SetStateLabel
		/// </summary>
		///
		public unsafe int GetStateIndex(string label)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(label);
            int index = IxsazoNative.PassThrough.GetNodeStateIndex(GetPointer(), label);
            // An unknown label returns a negative index and throws here; the result is therefore
            // always 0 or more.
            ExceptionIxsazo.ThrowIfUnderZero(index);
            return index;
        }

		/// <summary>
		/// Returns label of the specified state. 
		/// @param state the state's index. 
		/// @return the label. 
		/// @see GetStateIndex
		/// @see SetNumberOfStates
		/// @see SetStateLabel
		/// </summary>
		///
		public unsafe string GetStateLabel(uint state)
        {
            string label = IxsazoNative.PassThrough.GetNodeStateLabel(GetPointer(), state);
            // A null label is not treated as failure by itself; only a pending native error
            // throws.
            ExceptionIxsazo.ThrowException();
            return label;
        }

		/// <summary>
		/// Retracts findings entered to the node
		/// @see EnterFinding
		/// </summary>
		///
		public unsafe void RetractFindings()
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.RetractFindings(GetPointer()));
        }

		/// <summary>
		/// Selects a state. 
		/// @param state the state. 
		/// @see EnterFinding
		/// </summary>
		///
		public unsafe void SelectState(uint state)
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SelectState(GetPointer(), state));
        }

		/// <summary>
		/// Set the number of states of the node to the given value newNumber. 
		/// @param newNumber the new number of states.
		/// @see GetNumberOfStates
		/// </summary>
		///
		public unsafe void SetNumberOfStates(uint newNumber)
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetStateCount(GetPointer(), newNumber));
        }

		/// <summary>
		/// Set label for a state. 
		/// @param state the state's index. 
		/// @param newLabel the new label.
		/// @see GetStateLabel
		/// </summary>
		///
		public unsafe void SetStateLabel(uint state, string newLabel)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(newLabel);
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetStateLabel(GetPointer(), state, newLabel));
        }

		/// <summary>
		/// Returns the propagated belief for the given state. 
		/// The result is undefined if the compile method has not been called for the underlying 
		/// domain, or if entered evidence is no longer propagated. 
		/// @param state the state.
		/// </summary>
		///
		public unsafe double GetBelief(uint state)
        {
            double belief = IxsazoNative.PassThrough.GetNodeBelief(GetPointer(), state);
            // Beliefs are probabilities in the range 0 to 1, so a negative value signals an error.
            ExceptionIxsazo.ThrowIfUnderZero(belief);
            return belief;
        }

		/// <summary>
		/// Returns the expected utility of the specified state of the node. 
		/// The result is undefined if the compile method has not been called for the underlying 
		/// domain, or if entered evidence is no longer propagated. 
		/// @param state the state.
		/// </summary>
		///
		public unsafe double GetExpectedUtility(uint state)
        {
            double utility = IxsazoNative.PassThrough.GetNodeExpectedUtility(GetPointer(), state);
            // Expected utilities may be negative, so only a pending native error throws.
            ExceptionIxsazo.ThrowException();
            return utility;
        }

		/// <summary>
		/// Returns the Shannon entropy of the node.  
		/// The result is undefined if the compile method has not been called for the underlying 
		/// domain, or if entered evidence is no longer propagated. 
		/// </summary>
		///
		public unsafe double GetEntropy()
        {
            double entropy = IxsazoNative.PassThrough.GetNodeEntropy(GetPointer());
            // Entropy is never negative, so a negative value means the native call failed.
            ExceptionIxsazo.ThrowIfUnderZero(entropy);
            return entropy;
        }

		/// <summary>
		/// Returns the mutual information between this node and another. 
		/// The result is undefined if the compile method has not been called for the underlying 
		/// domain, or if entered evidence is no longer propagated. 
		/// @param node the other node. 
		/// </summary>
		///
		public unsafe double GetMutualInformation(DiscreteChanceNode node)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(node);
            ExceptionIxsazo.ThrowArgumentNotAlive(!node.IsAlive());
            // Mutual information is never negative, so a negative value signals failure.
            double information = IxsazoNative.PassThrough.GetNodeMutualInformation(GetPointer(), node.GetPointer());
            ExceptionIxsazo.ThrowIfUnderZero(information);
            return information;
        }

		/// <summary>
		/// Generate a conditional probability table. The current table is overwritten with a 
		/// conditional probability table compatible with the node's parents.
		/// </summary>
		///
		public unsafe void GenerateTable()
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.GenerateNodeTable(GetPointer()));
        }
        #endregion // Evidence inserting and retracting

    }
}
