namespace SOLRIFEN
{
    /** A mathematical expression that calculates the hyperbolic cosine.
    */
    public class CoshExpression : CompositeExpression
    {
        /// <summary>
        /// Wraps an existing argument list directly.
        /// </summary>
        internal CoshExpression(ExpressionList arguments) : base(arguments)
        {
        }
        /** Constructs a <code>CoshExpression</code> with one argument.
        *
        * @param argument the expression to be used as argument to this
        * hyperbolic cosine sine expression. *
        */
        public CoshExpression(Expression argument) : base(new ExpressionList(argument))
        {
        }
        /** Returns the operator to be used when evaluating the expression.
        * @return the operator to be used when evaluating the expression.
        *
        * @see #SOLRIFEN.Expression#GetList() *
        */
        public override Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_COSH;
        }
    }
}
