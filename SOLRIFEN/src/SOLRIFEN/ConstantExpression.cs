namespace SOLRIFEN
{

	/// <summary>
	/// ConstantExpression represents an abstract base class for constant expressions.
	/// </summary>
	public abstract class ConstantExpression : Expression
    {
        /// <summary>
        /// Protected so that only concrete constant types can be created.
        /// </summary>
        protected ConstantExpression()
        {
        }
    }
}
