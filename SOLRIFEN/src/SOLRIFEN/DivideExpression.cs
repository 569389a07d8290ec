namespace SOLRIFEN
{
    /** A mathematical expression that calculates the ratio of two
    * operands.
    */
    public class DivideExpression : CompositeExpression
    {
        /**
        * Constructs a <code>DivideExpression</code> with two arguments.
        *
        * @param nominator the expression to be used as nominator.
        * @param denominator the expression to be used as denominator. *
        */
        public DivideExpression(Expression nominator, Expression denominator) : base(new ExpressionList(nominator, denominator))
        {
        }
        /// <summary>
        /// Wraps an existing argument list directly, with the nominator first.
        /// </summary>
        internal DivideExpression(ExpressionList arguments) : base(arguments)
        {
        }
        /** Returns the operator to be used when evaluating the expression.
        * @return the operator to be used when evaluating the expression.
        *
        * @see #SOLRIFEN.Expression#GetList() *
        */
        public override Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_DIVIDE;
        }
    }
}
