namespace SOLRIFEN
{

	/// <summary>
	/// CeilExpression represents the ceil(x) which returns the smallest integer value not less than x. 
	/// </summary>
	public class CeilExpression : CompositeExpression
    {
        /// <summary>
        /// The operator fixes ceil at one argument; the public constructor wraps it in a
        /// single-item list.
        /// </summary>
        internal CeilExpression(ExpressionList arguments) : base(arguments)
        {
        }


		/// <summary>
		/// Creates a CeilExpression: ceil(argument). 
		/// </summary>
		///
		public CeilExpression(Expression argument) : this(new ExpressionList(argument))
        {
        }

		/// <summary>
		/// Returns this composite expression's operator.
		/// </summary>
		///
		public override Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_CEIL;
        }
    }
}
