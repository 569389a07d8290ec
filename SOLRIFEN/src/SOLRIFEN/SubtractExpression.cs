namespace SOLRIFEN {
    /// <summary>
    /// This class represents an arithmetic expression that is the subtraction of
    /// two real numbers.
    /// </summary>
    public class SubtractExpression : CompositeExpression {
        /// <summary>
        /// Create a subtract expression object with two number expressions
        /// as arguments.
        /// </summary>
        /// <param name = "argument1">Number minued</param>
        /// <param name = "argument2">Number subtracted</param>
        public SubtractExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) {
        }

        internal SubtractExpression(ExpressionList externalHandle) : base(externalHandle) {
        }

        public override Operator GetOperator() {
            Operator output;

            output = Operator.H_OPERATOR_SUBTRACT;

            return output;
        }
    }
}
