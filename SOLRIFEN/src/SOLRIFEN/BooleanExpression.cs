namespace SOLRIFEN
{

	/// <summary>
	/// BooleanExpression represents a constant expression that evaluates to a boolean. 
	/// </summary>
	public class BooleanExpression : ConstantExpression
    {
        /// <summary>
        /// The value is held in managed memory and only reaches the engine when ToNative builds a
        /// native expression.
        /// </summary>
        internal bool value;
		/// <summary>
		/// Creates a BooleanExpression with given value.
		/// </summary>
		///
		public BooleanExpression(bool boolean)
        {
            value = boolean;
        }

		/// <summary>
		/// Returns value.
		/// </summary>
		///
		public bool GetBoolean()
        {
            return value;
        }

		/// <summary>
		/// Returns this constant expression's operator.
		/// </summary>
		///
		public override Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_BOOLEAN;
        }


        internal override unsafe void* ToNative()
        {
            // Each call builds a new native expression from the stored value; a null result
            // throws.
            void* pointer = IxsazoNative.PassThrough.NewBooleanExpression(value);
            ExceptionIxsazo.ThrowIfNull(pointer);
            return pointer;
        }
    }
}
