/*
 * Evaluates JScript expression strings at run time. The static constructor compiles a small
 * JScript class in memory, once per process, and keeps one instance of it. Every EvalTo* method
 * goes through EvalToObject, which calls that instance's Eval method by reflection. The typed
 * variants then parse the resulting string.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.JScript;

namespace Dorvara.Utilities
{
	public class Evaluator
	{
		private const string JScriptSource =
			@"package Evaluator
			{
			   class Evaluator
			   {
				  public function Eval( expr : String ) : String 
				  { 
					 return eval( expr ); 
				  }
			   }
			}";

		private static object evaluator = null;
		private static Type evaluatorType = null;

		static Evaluator()
		{
			var compilerParameters = new CompilerParameters {
				GenerateInMemory = true
			};
			
			var provider = new JScriptCodeProvider();
			CompilerResults results = provider.CompileAssemblyFromSource(
				compilerParameters, JScriptSource);
			Assembly assembly = results.CompiledAssembly;
			evaluatorType = assembly.GetType( "Evaluator.Evaluator" );
			evaluator = Activator.CreateInstance(evaluatorType );
		}

		public static int EvalToInteger(string statement)
		{
			var returnString = EvalToString(statement);
			return int.Parse(returnString.ToString(), Globalization.EnUsFormatter);
		}

		public static double EvalToDouble(string statement)
		{
			var returnString = EvalToString(statement);
			return double.Parse(returnString, Globalization.EnUsFormatter);
		}

		public static string EvalToString(string statement)
		{
			var o = EvalToObject(statement);
			return o.ToString();
		}

		public static object EvalToObject(string statement)
		{
			return evaluatorType.InvokeMember(
				"Eval", BindingFlags.InvokeMethod, null, evaluator, new object[] { statement } );
		}
	}
}
