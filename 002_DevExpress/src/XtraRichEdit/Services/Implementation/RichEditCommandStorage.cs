using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	#region RichEditCommandStorage
	/// <summary>
	/// Keeps one factory per command id. A factory is compiled from a constructor: each constructor
	/// parameter takes the factory argument of exactly its type, else the first argument it accepts.
	/// </summary>
	public class RichEditCommandStorage<TFactory> where TFactory : class {
		readonly Dictionary<RichEditCommandId, TFactory> factories = new Dictionary<RichEditCommandId, TFactory>();
		protected TFactory GetFactoryCore(RichEditCommandId commandId) {
			TFactory factory;
			factories.TryGetValue(commandId, out factory);
			return factory;
		}
		protected void AddCommand(RichEditCommandId commandId, ConstructorInfo constructorInfo) {
			ParameterExpression[] arguments = Array.ConvertAll(typeof(TFactory).GetMethod("Invoke").GetParameters(), p => Expression.Parameter(p.ParameterType, p.Name));
			Expression[] constructorArguments = Array.ConvertAll(constructorInfo.GetParameters(), p => (Expression)FindArgument(arguments, p.ParameterType));
			factories.Add(commandId, Expression.Lambda<TFactory>(Expression.New(constructorInfo, constructorArguments), arguments).Compile());
		}
		static ParameterExpression FindArgument(ParameterExpression[] arguments, Type parameterType) {
			ParameterExpression result = Array.Find(arguments, argument => argument.Type == parameterType);
			return result ?? Array.Find(arguments, argument => parameterType.IsAssignableFrom(argument.Type));
		}
	}
	#endregion
}
