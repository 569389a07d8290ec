namespace SOLRIFEN {
    /// <summary>
    /// This class represents a logical "or" arithmetic expression with an arbitrary number of arguments.
    /// </summary>
    public class OrExpression : CompositeExpression {
        /// <summary>
        /// Create an "or" expression object with an arbitrary number of expressions as arguments.
        /// </summary>
        /// <param name = "arguments">The expression</param>
        public OrExpression(ExpressionList arguments) : base(new ExpressionList(arguments)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_OR;

            return output;
        }
    }
}
