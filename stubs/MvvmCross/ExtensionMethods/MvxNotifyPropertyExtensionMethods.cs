// Stand-in for MvvmCross's Cirrious.MvvmCross.ExtensionMethods.MvxNotifyPropertyExtensionMethods:
// the property name of a () => Property expression (what RaisePropertyChanged uses).
using System;
using System.Linq.Expressions;
using Cirrious.CrossCore.Exceptions;

namespace Cirrious.MvvmCross.ExtensionMethods
{
    public static class MvxNotifyPropertyExtensionMethods
    {
        public static string GetPropertyNameFromExpression<T>(this object target, Expression<Func<T>> expression)
        {
            var body = expression.Body;
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
                body = unary.Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new MvxException("Expected an expression like () => PropertyName, not {0}", expression);
            // Any member, field or property, gives its name here and target is never checked,
            // whereas MvvmCross throws unless the member is a property of target's type.
            return member.Member.Name;
        }
    }
}
