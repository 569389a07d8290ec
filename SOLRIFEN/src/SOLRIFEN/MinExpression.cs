namespace SOLRIFEN
{
  /// <summary>
  /// Min expression.
  /// </summary>
  public class MinExpression : CompositeExpression
  {
       /// <summary>
       /// Constructs a min expression with the given list of arguments.
       /// </summary>
       /// <param name="arguments">
       /// List of arguments.
       /// </param>
       public MinExpression(ExpressionList arguments):base(new ExpressionList(arguments))
       {
       }

       /// <summary>
       /// Operator code for min. The arguments were copied at construction, so changing the
       /// caller's list afterwards has no effect.
       /// </summary>
       public override Expression.Operator GetOperator()
       {
           Expression.Operator @operator = Expression.Operator.H_OPERATOR_MIN;
           return @operator;
       }
  }
}
