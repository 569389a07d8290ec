namespace SOLRIFEN {
    /// <summary>
    /// This class represents a "not equals" arithmetic expression with two arguments.
    /// </summary>
    public class NotEqualsExpression : CompositeExpression {
        /// <summary>
        /// Create a not equals expression object with two expressions as arguments.
        /// </summary>
        /// <param name = "argument1">The expression</param>
        /// <param name = "argument2">The expression</param>
        public NotEqualsExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) {
        }

        /// <summary>
        /// Wraps an argument list that already exists, keeping its two arguments in their given
        /// order.
        /// </summary>
        internal NotEqualsExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_NOT_EQUALS;

            return output;
        }
    }
}
