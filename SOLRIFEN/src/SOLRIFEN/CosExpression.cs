namespace SOLRIFEN
{
    /** A mathematical expression that calculates the cosine.
    */
    public class CosExpression : CompositeExpression
    {
        /// <summary>
        /// Wraps an existing argument list without re-wrapping it, unlike the public constructor.
        /// </summary>
        internal CosExpression(ExpressionList arguments) : base(arguments)
        {
        }
        /**
        * {@ixsazo.inkb expressiontables}
        * <p>Constructs a <code>CosExpression</code> with one argument.
        *
        * @param argument the expression to be used as argument to this
        * cosine expression. *
        */
        public CosExpression(Expression argument) : base(new ExpressionList(argument))
        {
        }
        /** Returns the operator to be used when evaluating the expression.
        * @return the operator to be used when evaluating the expression.
        *
        * @see #SOLRIFEN.Expression#GetList() *
        */
        public override Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_COS;
        }
    }
}
