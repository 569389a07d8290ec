namespace SOLRIFEN {
    /// <summary>
    /// This class represents a constant number.
    /// </summary>
    public class NumberExpression : ConstantExpression {
        /// <summary>
        /// The number expression.
        /// </summary>
        private double value;

        /// <summary>
        /// Create a number expression object from a real number.
        /// </summary>
        /// <param name = "number">Real number</param>
        public NumberExpression(double number) {
            // Only the managed value is stored; a new native object is built on each call to Ctor.
            this.value = number;
        }

        /// <summary>
        /// Get the number from the number expression.
        /// </summary>
        /// <returns>The number</returns>
        public double GetNumber() {
            return this.value;
        }

        public override Operator GetOperator() {
            return Operator.H_OPERATOR_NUMBER;
        }

        /// <summary>
        /// Every call allocates a new native number expression from the stored value.
        /// </summary>
        internal override unsafe void* ToNative() {
            void* output;
            output = Ixsazo.hconsole_number_expression_ctor(value);
            ExceptionIxsazo.ThrowIfNull(output);
            return output;
        }
    }
}
