namespace SOLRIFEN {
    /// <summary>
    /// This class represents a logical "not" arithmetic expression with a single argument (an expression).
    /// </summary>
    public class NotExpression : CompositeExpression {
        /// <summary>
        /// Wraps an argument list that already exists, which should hold exactly one argument.
        /// </summary>
        internal NotExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Create a "not" expression object with an expression as the argument.
        /// </summary>
        /// <param name = "argument">The expression</param>
        public NotExpression(Expression argument) : base(new ExpressionList(argument)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_NOT;

            return output;
        }
    }
}
