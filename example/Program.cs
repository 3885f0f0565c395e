/*
 * Runs one IWebServiceClient method, named on the command line, against a new
 * WebServiceClientClass through reflection. Main finds the method and builds the argument array
 * with Convert. It then invokes the method and prints the returned HRESULT and every by-ref value
 * through Format.
 */
using System;
using System.Linq;
using System.Reflection;
using WebServiceClient;

namespace Example
{
    // The calling program's part: mono Example.exe <Method> <args...>
    // Arguments are converted to the method's parameter types (arrays comma-separated); out
    // parameters and ref arrays take no argument and start empty. Prints the HRESULT and each
    // out and ref value.
    public static class Program
    {
        public static int Main(string[] args)
        {
            // GetMethod matches the exact, case-sensitive name, and it throws
            // AmbiguousMatchException if the interface ever gets an overload.
            MethodInfo method = args.Length == 0 ? null : typeof(IWebServiceClient).GetMethod(args[0]);
            if (method == null)
            {
                Console.Error.WriteLine("usage: Example.exe <Method> <args...>; methods: " +
                    string.Join(" ", typeof(IWebServiceClient).GetMethods().Select(m => m.Name)));
                return 2;
            }
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = new object[parameters.Length];
            // args[0] is the method name, so values start at index 1, and each parameter that is
            // not skipped takes the next one in order.
            int next = 1;
            for (int i = 0; i < parameters.Length; i++)
            {
                // A ref or out parameter's type is T&, and its element type T is what the argument
                // is converted to.
                Type type = parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType() : parameters[i].ParameterType;
                // Out parameters and ref arrays take no argument, so with JGetUserRole(docLib,
                // user, ref iUserRole) the third argument still goes to iUserRole.
                if (parameters[i].IsOut || (parameters[i].ParameterType.IsByRef && type.IsArray))
                {
                    values[i] = type.IsArray ? Array.CreateInstance(type.GetElementType(), 0) : null;
                }
                else
                {
                    // Missing arguments become empty text: string parameters get "" and value
                    // types get their default.
                    values[i] = Convert(next < args.Length ? args[next++] : "", type);
                }
            }
            IWebServiceClient client = new WebServiceClientClass();
            // Invoke writes by-ref results back into values. An exception inside the method
            // arrives wrapped in TargetInvocationException and is not caught.
            int hr = (int)method.Invoke(client, values);
            // Failures print as two's complement hex, so E_FAIL shows as 0x80004005.
            Console.WriteLine("hr = 0x" + hr.ToString("X8"));
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    Console.WriteLine(parameters[i].Name + " = " + Format(values[i]));
                }
            }
            // The exit code is 0 whatever hr says.
            return 0;
        }

        static object Convert(string text, Type type)
        {
            if (type.IsArray)
            {
                // Empty text gives a zero-length array, not one empty item. Items are not trimmed,
                // so "a, b" yields "a" and " b".
                string[] items = text.Length == 0 ? new string[0] : text.Split(',');
                Array array = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    array.SetValue(Convert(items[i], type.GetElementType()), i);
                }
                return array;
            }
            if (type == typeof(object) || type == typeof(string))
            {
                return text;
            }
            if (text.Length == 0)
            {
                // This is the default of the value type, e.g. 0 for int or false for bool.
                return Activator.CreateInstance(type);
            }
            // Conversion uses the current culture, and text that does not parse throws and ends
            // the program.
            return System.Convert.ChangeType(text, type);
        }

        static string Format(object value)
        {
            Array array = value as Array;
            if (array != null)
            {
                // Format recurses for nested arrays, so {"a", {1, 2}} prints as [a, [1, 2]].
                return "[" + string.Join(", ", array.Cast<object>().Select(Format)) + "]";
            }
            return value == null ? "(null)" : value.ToString();
        }
    }
}
