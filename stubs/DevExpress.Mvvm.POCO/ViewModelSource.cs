// Stand-in for the MVVM library's POCO view model source: a small working replacement that builds the change-hook proxy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;

namespace DevExpress.Mvvm.POCO {
	/// <summary>
	/// Create(() => new X(args)) builds a subclass of X at run time and calls the same constructor
	/// on it. The subclass overrides each virtual property setter that can be overridden: a value
	/// equal to the current one is ignored; otherwise On[Name]Changing is called first (with the
	/// new value, or with none), then the base setter, then On[Name]Changed (with none, or with the
	/// old value). Hooks that do not exist are skipped, and so are private ones.
	/// </summary>
	public static class ViewModelSource {
		static readonly object sync = new object();
		static readonly Dictionary<Type, Type> proxies = new Dictionary<Type, Type>();
		static ModuleBuilder module;

		public static T Create<T>(Expression<Func<T>> constructorExpression) where T : class {
			NewExpression newExpression = constructorExpression.Body as NewExpression;
			if (newExpression == null)
				throw new ArgumentException("The expression must be a constructor call: () => new T(...)", "constructorExpression");
			object[] args = newExpression.Arguments
				.Select(a => Expression.Lambda<Func<object>>(Expression.Convert(a, typeof(object))).Compile()())
				.ToArray();
			Type proxyType = GetProxyType(typeof(T));
			Type[] parameterTypes = newExpression.Constructor.GetParameters().Select(p => p.ParameterType).ToArray();
			ConstructorInfo constructor = proxyType.GetConstructor(parameterTypes);
			try {
				return (T)constructor.Invoke(args);
			}
			catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		static Type GetProxyType(Type type) {
			lock (sync) {
				Type proxyType;
				if (!proxies.TryGetValue(type, out proxyType)) {
					proxyType = BuildProxyType(type);
					proxies.Add(type, proxyType);
				}
				return proxyType;
			}
		}

		static Type BuildProxyType(Type type) {
			if (module == null) {
				AssemblyBuilder assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("ViewModelSourceProxies"), AssemblyBuilderAccess.Run);
				module = assembly.DefineDynamicModule("ViewModelSourceProxies");
			}
			TypeBuilder builder = module.DefineType(type.FullName + "_" + Guid.NewGuid().ToString("N"), TypeAttributes.Public | TypeAttributes.Class, type);
			const BindingFlags instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (ConstructorInfo baseConstructor in type.GetConstructors(instance)) {
				if (!IsReachable(baseConstructor))
					continue;
				Type[] parameterTypes = baseConstructor.GetParameters().Select(p => p.ParameterType).ToArray();
				ConstructorBuilder constructor = builder.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, parameterTypes);
				ILGenerator il = constructor.GetILGenerator();
				il.Emit(OpCodes.Ldarg_0);
				for (int i = 1; i <= parameterTypes.Length; i++)
					il.Emit(OpCodes.Ldarg, i);
				il.Emit(OpCodes.Call, baseConstructor);
				il.Emit(OpCodes.Ret);
			}
			foreach (PropertyInfo property in type.GetProperties(instance)) {
				MethodInfo getter = property.GetGetMethod(true);
				MethodInfo setter = property.GetSetMethod(true);
				if (getter == null || setter == null || property.GetIndexParameters().Length != 0)
					continue;
				if (!setter.IsVirtual || setter.IsFinal || !IsReachable(setter) || !IsReachable(getter))
					continue;
				OverrideSetter(builder, type, property, getter, setter);
			}
			return builder.CreateTypeInfo().AsType();
		}

		static void OverrideSetter(TypeBuilder builder, Type type, PropertyInfo property, MethodInfo getter, MethodInfo setter) {
			Type valueType = property.PropertyType;
			MethodAttributes attributes = (setter.Attributes & MethodAttributes.MemberAccessMask) | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName;
			MethodBuilder method = builder.DefineMethod(setter.Name, attributes, typeof(void), new[] { valueType });
			ILGenerator il = method.GetILGenerator();
			LocalBuilder oldValue = il.DeclareLocal(valueType);
			Label done = il.DefineLabel();
			il.Emit(OpCodes.Ldarg_0);
			il.Emit(OpCodes.Call, getter);
			il.Emit(OpCodes.Stloc, oldValue);
			il.Emit(OpCodes.Ldloc, oldValue);
			Box(il, valueType);
			il.Emit(OpCodes.Ldarg_1);
			Box(il, valueType);
			il.Emit(OpCodes.Call, typeof(object).GetMethod("Equals", new[] { typeof(object), typeof(object) }));
			il.Emit(OpCodes.Brtrue, done);
			MethodInfo changing = FindHook(type, "On" + property.Name + "Changing", valueType);
			if (changing != null) {
				il.Emit(OpCodes.Ldarg_0);
				if (changing.GetParameters().Length == 1)
					il.Emit(OpCodes.Ldarg_1);
				il.Emit(OpCodes.Call, changing);
			}
			il.Emit(OpCodes.Ldarg_0);
			il.Emit(OpCodes.Ldarg_1);
			il.Emit(OpCodes.Call, setter);
			MethodInfo changed = FindHook(type, "On" + property.Name + "Changed", valueType);
			if (changed != null) {
				il.Emit(OpCodes.Ldarg_0);
				if (changed.GetParameters().Length == 1)
					il.Emit(OpCodes.Ldloc, oldValue);
				il.Emit(OpCodes.Call, changed);
			}
			il.MarkLabel(done);
			il.Emit(OpCodes.Ret);
			builder.DefineMethodOverride(method, setter);
		}

		/// <summary>
		/// A hook takes no argument or one of the property's type; the one without arguments wins.
		/// </summary>
		static MethodInfo FindHook(Type type, string name, Type valueType) {
			const BindingFlags instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			MethodInfo hook = type.GetMethod(name, instance, null, Type.EmptyTypes, null)
				?? type.GetMethod(name, instance, null, new[] { valueType }, null);
			return hook != null && IsReachable(hook) ? hook : null;
		}

		static bool IsReachable(MethodBase method) {
			return method.IsPublic || method.IsFamily || method.IsFamilyOrAssembly;
		}

		static void Box(ILGenerator il, Type valueType) {
			if (valueType.IsValueType)
				il.Emit(OpCodes.Box, valueType);
		}
	}
}
