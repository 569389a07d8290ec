namespace SOLRIFEN {
    /// <summary>
    /// This class represents a arithmetic square-root expression with a single argument.
    /// </summary>
    public class SqrtExpression : CompositeExpression {
        /// <summary>
        /// Wraps an argument list that already exists, which should hold one argument.
        /// </summary>
        internal SqrtExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        /// <summary>
        /// Create a square-root expression object with a real number as argument.
        /// </summary>
        /// <param name = "argument">Expression</param>
        public SqrtExpression(Expression argument) : base(new ExpressionList(argument)) {
        }


        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_SQRT;

            return output;
        }
    }
}
