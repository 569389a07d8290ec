namespace SOLRIFEN
{
    /** A mathematical expression that calculates the distribution of a
    * decision node.
    *
    * @see DecisionNode
    * @see DecisionNode#SetSingleDecisionTable(DistributionDistribution)
    * @see DecisionNode#SetDecisionTable(DistributionDistribution) *
    */
    public class DistributionDistribution : CompositeExpression
    {
        /// <summary>
        /// The given list is wrapped in another ExpressionList, unlike the internal constructors of
        /// the other expression classes.
        /// </summary>
        public DistributionDistribution(ExpressionList arguments) : base(new ExpressionList(arguments))
        {
        }
        /** Returns the operator to be used when evaluating the expression.
        * @return the operator to be used when evaluating the expression.
        *
        * @see #SOLRIFEN.Expression#GetList() *
        */
        public override Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_DISTRIBUTION;
        }
    }
}
