namespace SOLRIFEN
{
  /// <summary>
  /// Mod expression.
  /// 
  /// </summary>
  public class ModExpression : CompositeExpression
  {
     /// <summary>
     /// Takes a prepared list of two arguments. Their order decides which is the dividend and which
     /// the divisor.
     /// </summary>
     internal ModExpression(ExpressionList arguments) : base(arguments)
     {
     }

     /// <summary>
     /// Constructs a mod expression from the two given arguments.
     /// 
     /// </summary>
     /// <param name="argument1">
     /// The first argument.
     /// </param>
     /// <param name="argument2">
     /// The second argument.
     /// </param>
     public ModExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
     {
     }

     /// <summary>
     /// Operator code for mod. The operands are read by position, first argument and then second.
     /// </summary>
     public override Expression.Operator GetOperator()
     {
         Expression.Operator @operator = Expression.Operator.H_OPERATOR_MOD;
         return @operator;
    }
  }
}
