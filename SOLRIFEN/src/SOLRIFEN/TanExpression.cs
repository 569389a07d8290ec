namespace SOLRIFEN {
    /// <summary>
    /// This class represents a arithmetic tan-expression with a single argument.
    /// </summary>
    public class TanExpression : CompositeExpression {
        /// <summary>
        /// Wraps an argument list that already exists, which should hold one argument.
        /// </summary>
        internal TanExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Create a tan-expression object with a real number as argument.
        /// </summary>
        /// <param name = "argument">Expression</param>
        public TanExpression(Expression argument) : base(new ExpressionList(argument)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_TAN;

            return output;
        }
    }
}
