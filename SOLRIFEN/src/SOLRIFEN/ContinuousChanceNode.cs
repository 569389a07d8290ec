namespace SOLRIFEN
{
    /**
    * A continuous chance node in a belief network domain. Inherits {@link Node}.
    *
    * <p>In a belief network domain a continuous chance node represents a
    * random variable with a continuous state space. It has one state per case.
    *
    * <p>The discrete part of the probability distribution of the node is
    * represented as an array of <i>p</i>, where <i>p</i><sub>k</sub> =
    * prob(c=k), where c denotes the case of the node.
    *
    * <p>The continuous part of the probability distribution of the node is
    * represented as
    *
    * <ul>
    * <li>an array of <i>alpha</i>, where <i>alpha</i><sub>k</sub> = E(X |
    * c=k), X denotes the node, i.e. the expected value of the node given
    * the case is k;
    * <li>an array of <i>gamma</i>, where <i>gamma</i><sub>k</sub> = Var(X
    * | c=k), X denotes the node, i.e. the variance of the node given the
    * case is k;
    * <li>an array of <i>beta</i> for each parent of the node, where
    * <i>beta</i><sub>k,i</sub> =
    * dX/dY<sub>i</sub>, where Y<sub>i</sub> denotes the parent.
    * </ul>
    *
    * <p>If the node has <i>n</i> parents then
    *
    * <ul>
    * <li> <i>alpha</i><sub>k</sub> = Expected(X | c=k, Y<sub>1</sub>,
    * ..., Y<sub>n</sub>) =
    *
    *      Expected(Expected(X | Y<sub>1</sub>, ..., Y<sub>n</sub>) | c=k, Y<sub>1</sub>, ..., Y<sub>n</sub>);
    * <li> <i>gamma</i><sub>k</sub> = Expected(Var(X | Y<sub>1</sub>, ...,
    * Y<sub>n</sub>) | c=k, Y<sub>1</sub>, ..., Y<sub>n</sub>) +
    * Var(Expected(X | Y<sub>1</sub>, ..., Y<sub>n</sub>) | c=k,
    * Y<sub>1</sub>, ..., Y<sub>n</sub>); and
    * <li> Expected(X | Y<sub>1</sub>, ..., Y<sub>n</sub>) =
    * <i>alpha</i><sub>k</sub> + <i>Sum</i><sub>i=1,...,n</sub>
    * <i>beta</i><sub>k,i</sub>*(Y<sub>i</sub> -
    * Expected(Y<sub>i</sub>)).
    * </ul>
    *
    * @see ChanceNode
    */
    public class ContinuousChanceNode : Node
    {
        /**
        * Constructs a continuous chance node as a child of the specified
        * belief network domain.
        *
        * <p>The node will have a label and a name which are unique among
        * all nodes in the belief network domain. The label and the name of
        * the node will be "V<i>n</i>" where <i>n</i> is a nonnegative
        * integer.
        *
        * @param belongsTo the belief network domain of the node being
        * created.
        * @exception ExceptionObjectNotAlive thrown if no domain is specified.
        */
        public ContinuousChanceNode(NetworkModel belongsTo) : base(belongsTo, IxsazoInterop.Enums.NodeCategory.Chance, IxsazoInterop.Enums.NodeKind.Continuous, IxsazoInterop.Enums.NodeSubtype.Label)
        {
        }
        /// <summary>
        /// Wraps an existing native node handle; nothing here checks that the handle is actually a
        /// continuous node.
        /// </summary>
        internal unsafe ContinuousChanceNode(void* handle) : base(handle)
        {
        }
        public override Node.Category GetCategory()
        {
            return Node.Category.H_CATEGORY_CHANCE;
        }
        public override Node.Kind GetKind()
        {
            return Node.Kind.H_KIND_CONTINUOUS;
        }
        /** Checks whether a case has been assigned to a node.
        *
        * @param c the index of the case.
        *
        * @return <code>true</code> if case <code>c</code> of the node has
        * been assigned, <code>false</code> otherwise.
        *
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>c+1</code> cases. *
        */
        public unsafe bool CaseIsSet(uint c)
        {
            // An index outside the node's cases is reported by the native layer as
            // ExceptionIllegalIndex.
            return IxsazoNative.PassThrough.NodeCaseIsSet(GetPointer(), c);
        }
        /** Enters a value for the node.
        *
        * @param value the value of the node.
        * @exception ExceptionObjectNotAlive thrown if either the node or the domain is no longer alive.
        * @exception ExceptionParameterOutOfRange thrown if the value is
        * outside the range of this node's values, or if a value is entered
        * in a way, that the propagation will cause division by zero during
        * the retraction of the value and a new propagation process.
        * @exception ExceptionProbabilityUnderflow thrown if a value is
        * entered in such a way that prior to entering the value there exists
        * a nonempty set of cases with positive probabilities and after
        * entering the value all cases in the set have probabilities which
        * are numerically equal to zero.
        * @exception ExceptionDivisionByZero thrown if the node is relevant and the normalization constant is equal to zero (might
        * occur because of rounding errors).
        * @exception ExceptionNumericalInstability thrown if this node is
        * relevant and the precision of the normalization constant is lost
        * (only under a compiler that uses the I3-87 floating point
        * standard).
        * @exception ExceptionDomainHasZeroProbability thrown if the domain
        * has zero probability. Only thrown if the zero propagation flag in
        * the belief network domain is set to
        * <code>ZERO_PROPAGATION_ERROR</code>.  If so, some values in the
        * probability table contained in this node may have been altered due
        * to fixing overflow errors. *
        */
        public unsafe void EnterValue(double value){unsafe
        {
            // Every native call in this class returns a status that ThrowException turns into the
            // matching exception. A nonzero status must be checked this way, or errors are lost
            // silently.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.EnterNodeValue(GetPointer(), value));
        } }
        /** Unsets a case.
        *
        * @param c the index of the case.
        * @exception ExceptionObjectNotAlive thrown if either the node or the domain is no longer alive.
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>c+1</code> cases. *
        */
        public unsafe void UnsetCase(uint c)
        {unsafe
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.UnsetNodeCase(GetPointer(), c));
        } }
        /** Retracts findings from the node.
        *
        * @exception ExceptionObjectNotAlive thrown if either the node or the domain is no longer alive.
        * @exception ExceptionParameterOutOfRange thrown if the value is
        * outside the range of this node's values, or if a value is entered
        * in a way, that the propagation will cause division by zero during
        * the retraction of the value and a new propagation process caused by executing methods {@link NetworkModel#SetZeroProbabilityHandler
        * NetworkModel.SetZeroProbabilityHandler} or {@link
        * NetworkModel#CompileAuto() NetworkModel.CompileAuto}.
        * @exception ExceptionProbabilityUnderflow thrown if a value is
        * entered in such a way that prior to entering the value there exists
        * a nonempty set of cases with positive probabilities and after
        * entering the value all cases in the set have probabilities which
        * are numerically equal to zero.
        * @exception ExceptionDivisionByZero thrown if the node is relevant and the normalization constant is equal to zero (might
        * occur because of rounding errors).
        * @exception ExceptionNumericalInstability thrown if this node is
        * relevant and the precision of the normalization constant is lost
        * (only under a compiler that uses the I3-87 floating point
        * standard).
        * @exception ExceptionDomainHasZeroProbability thrown if the domain
        * has zero probability. Only thrown if the zero propagation flag in
        * the belief network domain is set to
        * <code>ZERO_PROPAGATION_ERROR</code>.  If so, some values in the
        * probability table contained in this node may have been altered due
        * to fixing overflow errors. *
        */
        public unsafe void RetractFindings()
        {unsafe
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.RetractFindings(GetPointer()));
        } }
        /** Returns the value of the alpha parameter array for this
        * node. The value of the alpha parameter of each case of the node
        * denotes the expected value of the node given that case as its
        * case.
        *
        * @param i the index of the case, so that all of the argument
        * values belong to the domain of the alpha parameter.
        *
        * @return the alpha parameter of case <code>i</code>.
        *
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive.
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>i+1</code> cases.  *
        */
        public unsafe double GetAlpha(uint i)
        {
            unsafe
            {
                double value = IxsazoNative.PassThrough.GetNodeAlpha(GetPointer(), i);
                // A negative alpha throws only if the engine also reports an error.
                ExceptionIxsazo.ThrowIfUnderZero(value);
                return value;
            }
        }
        /** Returns the value of the beta parameter array for the given
        * parent. The element given in the argument denotes the case, so that
        *
        * dE(t)/dZ = <i>sum</i><sub>i</sub> dE(t)/da<sub>i</sub> da<sub>i</sub>/dZ =
        *
        * <i>sum</i><sub>i</sub> p<sub>i</sub> dE(t)/da<sub>i</sub> S<sub>i</sub>(Z),
        *
        * where t denotes this node, Z the parent, p<sub>i</sub> the
        * probability of case i, dE(t)/da<sub>i</sub> denotes the value of
        * that element, a<sub>i</sub> the alpha parameter for case i and
        * S<sub>i</sub>(Z) the linear function for case i relating Z to
        * a<sub>i</sub> with slope beta<sub>i</sub> and intercept
        * alpha<sub>i</sub> - beta<sub>i</sub> E(Z).
        *
        * @param parent the parent node (it may be any parent of the
        * node), so that all of the argument values belong to the domain of
        * the beta parameter.
        * @param i the index of the case.
        *
        * @return the value of the beta parameter for the node with the
        * specified case <code>i</code> and parent.
        *
        * @exception ExceptionArgumentIsNull thrown if argument
        * <code>parent</code> is <code>null</code>.
        * @exception ExceptionObjectNotAlive thrown if the node or the node
        * argument <code>parent</code> is no longer alive.
        * @exception ExceptionTableIllegalIndex thrown if argument
        * <code>parent</code> is not a parent of the node.
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>i+1</code> cases.
        */
        public unsafe double GetBeta(ContinuousChanceNode parent, uint i)
        {
            unsafe
            {
                // The parent is checked for null and liveness before this node, so errors about
                // the parent take precedence.
                ExceptionIxsazo.ThrowArgumentIsNull(parent);
                ExceptionIxsazo.ThrowArgumentNotAlive(!parent.IsAlive());
                double value = IxsazoNative.PassThrough.GetNodeBeta(GetPointer(), parent.GetPointer(), i);
                // A negative beta throws only if the engine also reports an error.
                ExceptionIxsazo.ThrowIfUnderZero(value);
                return value;
            }
        }
        /** Returns the nominal value of a case of the node. *
        *
        * @param c the index of the case.
        * @return the nominal value of case <code>c</code>.
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive.
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>c+1</code> cases.  */
        public unsafe double GetCaseValue(uint c)
        {
            unsafe
            {
                double result;
                double value = IxsazoNative.PassThrough.GetNodeCaseValue(GetPointer(), c);
                // Raises any pending engine error, because the returned double alone cannot signal
                // failure.
                ExceptionIxsazo.ThrowException();
                result = value;
                return result;
            }
        }
        /** Returns the probability distribution represented by the node.
        * Notice, that this table is a representation of the conditional
        * probability distribution represented by the node, i.e. the
        * probability distribution of the node given its parents. This table
        * has the node as the last element in its table domain. This means
        * that the parent configuration with the lowest index is
        * <code>(0,0,...,0)</code>.
        *
        * <p>The probability for a parent configuration can be computed from
        * the distribution:
        *
        * <p>Let <i>t</i> be the node, let <i>P</i><sub>1</sub>, ...,
        * <i>P</i><sub>n</sub> be its parents, let <i>V</i>(<i>t</i>) be the
        * set of all configurations <i>x</i><sub>1</sub>, ...,
        * <i>x</i><sub>n</sub> of <i>P</i><sub>1</sub>, ..., <i>P</i><sub>n</sub>
        * respectively.
        *
        * Then it is easy to show that
        * <BLOCKQUOTE>
        * <code>Prob(t,</code> <i>x</i><sub>1</sub><code>, ...,
        * ,</code> <i>x</i><sub>n</sub><code>) = SUM_(Tilde(t))
        * Distribution(</code> <i>x</i><sub>1</sub><code>, ...,
        * </code><i>x</i><sub>n</sub><code>, ` (t) ) where `
        * (t) = Domain - {t}</code></BLOCKQUOTE>
        *
        * <p>That is, the probability for the parent instantiation
        * <code>(</code><i>x</i><sub>1</sub><code>, ...,
        * </code><i>x</i><sub>n</sub><code>)</code> is the sum of elements in
        * the table obtained by reducing the distribution table with the
        * parent instantiation. Notice the following convention: If
        * <code>(</code><i>x</i><sub>1</sub><code>, ..., </code><i>x</i><sub>n</sub><code>) </code>is
        * an instantiation of a sublist of the parents of <i>n</i>, then
        * <code>SUM_(Tilde(t)) Distribution(</code><i>x</i><sub>1</sub><code>, ...,
        * </code><i>x</i><sub>n</sub><code>) </code>should be understood as
        * <code>SUM_(Tilde(t)'') Distribution'(</code><i>y</i><sub>1</sub><code>, ...,
        * </code><i>y</i><sub>n</sub><code>)</code>, where
        * <code></code><i>y</i><sub>i</sub><code> = </code>reduced<code>(</code><i>x</i><sub>i</sub><code>)
        * if </code><i>x</i><sub>i</sub><code> appears in </code><i>
        * (t)</i><code>, and </code><i>y</i><sub>i</sub><code> =
        * (</code><i>x</i><sub>i</sub><code>)
        * otherwise, </code><i>
        * (t)</i><code>'' = </code><i>
        * (t)</i><code> - {</code><i>x</i><sub>i</sub><code> | </code><i>x</i><sub>i</sub><code>
        * appears in</code><i> </i><code>(</code><i>x</i><sub>1</sub><code>, ...,
        * </code><i>x</i><sub>n</sub><code>)</code><i></i><code>} and </code><i>Distribution'</i><code> is
        * the result of reducing </code><i>Distribution</i><code> by the
        * instantiation </code><i>y</i><sub>1</sub><code>, ..., </code><i>y</i><sub>n</sub><code>.</code>
        *
        * @return the probability distribution represented by the
        * node.
        *
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive. *
        */
        public unsafe Table GetDistribution()
        {
            // The table handle is wrapped through the shared lookup, so repeated calls may return
            // the same Table object.
            return Table.GetTable(IxsazoNative.PassThrough.GetNodeDistribution(GetPointer()));
        }
        /** Returns the entered value of the node.
        *
        * @return the value of the node.
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive.
        * @exception ExceptionIncompatibleFindings thrown if the node is a
        * utility node or if the node is a decision node and the policy of
        * the node has been instantiated.
        * @exception ExceptionCaseNotSet thrown if a value has not been entered
        * for the node. *
        */
        public unsafe double GetEnteredValue()
        {
            unsafe
            {
                double value = IxsazoNative.PassThrough.GetNodeEnteredValue(GetPointer());
                // A negative entered value throws only if the engine also reports an error.
                ExceptionIxsazo.ThrowIfUnderZero(value);
                return value;
            }
        }
        /** Returns the value of the gamma parameter array for this
        * node. The value of the gamma parameter of each case of the node
        * denotes the variance of the node given that case as its case.
        *
        * @param i the index of the case, so that all of the argument
        * values belong to the domain of the gamma parameter.
        *
        * @return the gamma parameter of case <code>i</code>.
        *
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive.
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>i+1</code> cases. *
        */
        public unsafe double GetGamma(uint i)
        {
            unsafe
            {
                double value = IxsazoNative.PassThrough.GetNodeGamma(GetPointer(), i);
                // A negative gamma is treated as an error, which is consistent with SetGamma
                // rejecting negative variances.
                ExceptionIxsazo.ThrowIfUnderZero(value);
                return value;
            }
        }
        /** Returns the mean value of the node.
        *
        * @return the mean of the node.
        *
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive.
        * @exception ExceptionCaseNotSet thrown if the node is relevant, and
        * there exists a parent to which neither a value nor a case is
        * assigned. *
        */
        public unsafe double GetMean()
        {
            unsafe
            {
                double value = IxsazoNative.PassThrough.GetNodeMean(GetPointer());
                // A negative mean throws only if the engine also reports an error.
                ExceptionIxsazo.ThrowIfUnderZero(value);
                return value;
            }
        }
        /** Returns the propagated value of the node.
        *
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive.
        * @exception ExceptionCaseNotSet thrown if for some parent, or if the
        * node itself, neither a value nor a case is assigned to the
        * node. *
        */
        public unsafe double GetPropagatedValue()
        {
            unsafe
            {
                double value = IxsazoNative.PassThrough.GetNodePropagatedValue(GetPointer());
                ExceptionIxsazo.ThrowIfUnderZero(value);
                return value;
            }
        }
        /** Returns the sampled value of a sampled node.
        *
        * @return the value.
        *
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive.
        * @exception ExceptionIncompatibleFindings thrown if the node is a
        * decision node, whose policy has been instantiated.  */
        public unsafe double GetSampledValue()
        {
            unsafe
            {
                double value = IxsazoNative.PassThrough.GetNodeSampledValue(GetPointer());
                ExceptionIxsazo.ThrowIfUnderZero(value);
                return value;
            }
        }
        /** Returns the variance of the node.
        *
        * @return the variance of the node.
        *
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive.
        * @exception ExceptionCaseNotSet thrown if the node is relevant, and
        * there exists a parent to which neither a value nor a case is
        * assigned. *
        */
        public unsafe double GetVariance()
        {
            unsafe
            {
                double value = IxsazoNative.PassThrough.GetNodeVariance(GetPointer());
                // Variance is never negative, so a negative return value can only mean an error.
                ExceptionIxsazo.ThrowIfUnderZero(value);
                return value;
            }
        }
        /** Sets the value for the i'th element in the alpha parameter array for
        * the node. The alpha parameter of each case of the node denotes the
        * expected value of the node given that case as its case.
        *
        * @param alpha the value that the alpha parameter for the given case
        * is to be set to.
        * @param i the index of the case.
        * @exception ExceptionObjectNotAlive thrown if either the node or the domain is no longer alive.
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>i+1</code> cases.
        * @exception ExceptionUIConversion thrown if a conversion needed to
        * meet the demands of a user-interface is necessary. *
        */
        public unsafe void SetAlpha(double alpha, uint i)
        {unsafe
        {
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeAlpha(GetPointer(), alpha, i));
        } }
        /** Sets the value of a given element in the beta parameter matrix for
        * the node and given parent. The element given in the argument
        * denotes the case, so that
        *
        * dE(t)/dZ = <i>sum</i><sub>i</sub> dE(t)/da<sub>i</sub> da<sub>i</sub>/dZ =
        *
        * <i>sum</i><sub>i</sub> p<sub>i</sub> dE(t)/da<sub>i</sub> S<sub>i</sub>(Z),
        *
        * where t denotes this node, Z the parent, p<sub>i</sub> the
        * probability of case i, dE(t)/da<sub>i</sub> denotes the value of
        * that element, a<sub>i</sub> the alpha parameter for case i and
        * S<sub>i</sub>(Z) the linear function for case i relating Z to
        * a<sub>i</sub> with slope beta<sub>i</sub> and intercept
        * alpha<sub>i</sub> - beta<sub>i</sub> E(Z).
        *
        * @param beta the value that the beta parameter is to be set to.
        * @param parent the parent node (it may be any parent of the
        * node).
        * @param i the index of the case.
        * @exception ExceptionArgumentIsNull thrown if argument <code>parent</code> is <code>null</code>.
        * @exception ExceptionObjectNotAlive thrown if either the node or the domain or the node argument <code>parent</code> is no longer alive.
        * @exception ExceptionTableIllegalIndex thrown if argument <code>parent</code> is not a parent of the node.
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>i+1</code> cases or the parent has fewer than 2 cases.
        * @exception ExceptionUIConversion thrown if a conversion needed to
        * meet the demands of a user-interface is necessary. *
        */
        public unsafe void SetBeta(double beta, ContinuousChanceNode parent, uint i){unsafe
        {
            // Unlike GetBeta, a null parent is not checked here and fails when its handle is
            // dereferenced.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeBeta(GetPointer(), beta, parent.GetPointer(), i));
        } }
        /** Sets the nominal value of a given case of the node.
        *
        * @param c the index of the case.
        * @param value the nominal value to be assigned to case <code>c</code>.
        * @exception ExceptionObjectNotAlive thrown if the node is no longer
        * alive.
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>c+1</code> cases.
        * @exception ExceptionNotAllowedInRunMode thrown if an attempt is
        * made at changing the number of cases or the set of values of the
        * node while the domain is in run mode. */
        public unsafe void SetCaseValue(uint c, double value){unsafe
        {
            // Changing case values is rejected while the domain is in run mode.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeCaseValue(GetPointer(), c, value));
        } }
        /** Sets the value for the i'th element in the gamma parameter array
        * for the node. The gamma parameter of each case of the node denotes
        * the expected variance of the node given that case as its case.
        *
        * @param gamma the value that the gamma parameter for the given case
        * is to be set to.
        * @param i the index of the case.
        * @exception ExceptionObjectNotAlive thrown if either the node or
        * the domain is no longer alive.
        * @exception ExceptionIllegalIndex thrown if the node has fewer than
        * <code>i+1</code> cases. *
        * @exception ExceptionParameterOutOfRange thrown if the value being
        * set is negative.
        * @exception ExceptionUIConversion thrown if a conversion needed to
        * meet the demands of a user-interface is necessary. *
        */
        public unsafe void SetGamma(double gamma, uint i)
        {unsafe
        {
            // Negative gamma values are rejected by the native layer with
            // ExceptionParameterOutOfRange.
            ExceptionIxsazo.ThrowException(IxsazoNative.PassThrough.SetNodeGamma(GetPointer(), gamma, i));
        } }
    }
}
