namespace SOLRIFEN {
    /// <summary>
    /// This class represents a arithmetic sin-expression with a single argument.
    /// </summary>
    public class SinExpression : CompositeExpression {
        /// <summary>
        /// Wraps an argument list that already exists, which should hold one argument.
        /// </summary>
        internal SinExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Create a sin-expression object with a real number as argument.
        /// </summary>
        /// <param name = "argument">Expression</param>
        public SinExpression(Expression argument) : base(new ExpressionList(argument)) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_SIN;

            return output;
        }
    }
}
