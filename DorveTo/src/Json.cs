/*
 * Converts loosely typed values into the parameter types that reflected methods expect, and runs a
 * named license operation by reflection, returning its outcome as a string. InvokeService first
 * tries a method on the license object itself, for three looked-up service names. Any failure
 * there is dropped and control moves to a service object built from the license. On that object it
 * finds public instance methods by name, binds each parameter by name, by a special name or by
 * position, and tries each overload until one returns. Results are unwrapped from tasks, result
 * properties or out parameters, with an empty string as the last fallback. Two IAsyncStateMachine
 * structs hold state for awaited calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using DorveTo;
using DorveTo.QlmWebService;

internal static partial class Json
{
    internal sealed partial class ActivationClient : Json.ConverterBase
    {
        /// <summary>
        /// Tries conversions in a fixed order: null, directly assignable, array, enum, Guid,
        /// Convert.ChangeType, then a TypeConverter, then ChangeType on the value's string form. It
        /// recurses for array elements, so nested lists and arrays are converted element by
        /// element. Any conversion that still fails throws to the caller.
        /// </summary>
        private static object ConvertValue(object value, Type targetType)
        {
            if (value == null)
            {
                if (!targetType.IsValueType)
                {
                    return null;
                }

                // A null value for a value type gives the type's default, for example 0 for int.
                // For int? this call returns null, because a Nullable with no value boxes to null.
                return Activator.CreateInstance(targetType);
            }

            Type valueType = value.GetType();
            if (targetType.IsAssignableFrom(valueType))
            {
                return value;
            }

            // Unwraps Nullable so that int? is converted as int; the boxed int that results can
            // still be stored in an int? parameter.
            Type underlyingType = Nullable.GetUnderlyingType(targetType);
            if (underlyingType == null)
            {
                underlyingType = targetType;
            }

            Type type = underlyingType;
            if (type.IsArray)
            {
                Type elementType = type.GetElementType();
                if (elementType == null)
                {
                    elementType = typeof(object);
                }

                string text = value as string;
                if (text != null)
                {
                    // A comma-separated string becomes an array. For example "1, 2,,3" splits into
                    // "1", " 2" and "3" (the empty entry is dropped), trims to "1", "2", "3" and
                    // yields [1, 2, 3] for int[]. An entry of only spaces survives the split but
                    // is removed after trimming.
                    string[] parts = text.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries);
                    string[] items = parts.Select(part => part.Trim()).Where(part => part.Length > 0).ToArray();
                    Array array = Array.CreateInstance(elementType, items.Length);
                    for (int index = 0; index < items.Length; index++)
                    {
                        // Each item is converted with the invariant culture, so "1.5" means one
                        // and a half on any machine; an item that cannot be converted throws out
                        // of ConvertValue.
                        array.SetValue(Convert.ChangeType(items[index], elementType, CultureInfo.InvariantCulture), index);
                    }

                    return array;
                }

                IEnumerable enumerable = value as IEnumerable;
                if (enumerable != null)
                {
                    if (!(value is string))
                    {
                        List<object> converted = new List<object>();
                        foreach (object item in enumerable)
                        {
                            // Each element is converted recursively to the element type, so a list
                            // of strings can fill an enum array or a numeric array.
                            converted.Add(ConvertValue(item, elementType));
                        }

                        Array result = Array.CreateInstance(elementType, converted.Count);
                        for (int index = 0; index < converted.Count; index++)
                        {
                            result.SetValue(converted[index], index);
                        }

                        return result;
                    }
                }

                // A scalar is wrapped into a one-element array, so the value 5 for an int[]
                // parameter becomes [5].
                Array single = Array.CreateInstance(elementType, 1);
                single.SetValue(ConvertValue(value, elementType), 0);
                return single;
            }

            if (type.IsEnum)
            {
                string enumText = value as string;
                if (enumText != null)
                {
                    // The parse ignores case, so a lower-case name matches a mixed-case member.
                    // Numeric text and comma-joined flag names are accepted too. Text that matches
                    // nothing throws ArgumentException.
                    return Enum.Parse(type, enumText, true);
                }

                // A number is first converted to the enum's underlying type, so a long 3 can
                // become a member of an int-based enum.
                return Enum.ToObject(type, Convert.ChangeType(value, Enum.GetUnderlyingType(type), CultureInfo.InvariantCulture));
            }

            if (type == typeof(Guid))
            {
                // Guid needs its own branch because Convert.ChangeType has no Guid path; values
                // that are not strings fall through to the general conversion below.
                string guidText = value as string;
                if (guidText != null)
                {
                    return Guid.Parse(guidText);
                }
            }

            object converted2;
            try
            {
                // The invariant culture keeps number and date parsing independent of the machine's
                // regional settings.
                converted2 = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch
            {
                // Used when the value has no IConvertible path to the target; the type's
                // TypeConverter is asked first, and only if it accepts the runtime type of the
                // value.
                TypeConverter converter = TypeDescriptor.GetConverter(type);
                if (converter != null && converter.CanConvertFrom(valueType))
                {
                    return converter.ConvertFrom(null, CultureInfo.InvariantCulture, value);
                }

                // Last resort is to convert the value's text; if this also fails, the exception
                // leaves ConvertValue.
                converted2 = Convert.ChangeType(value.ToString(), type, CultureInfo.InvariantCulture);
            }

            return converted2;
        }

        /// <summary>
        /// Carries the inputs for one reflected service call; the caller fills the fields before
        /// calling InvokeService.
        /// </summary>
        internal sealed class ActivationRequestData
        {
            /// <summary>
            /// Checked once, before any work starts; a call that is already running is not
            /// interrupted by it.
            /// </summary>
            public CancellationToken CancelToken;
            public string ServiceName;
            public QlmLicense License;
            /// <summary>
            /// Keys are matched to parameter names without regard to case. The enumeration order
            /// also counts, because the first matching entry wins and positional binding uses the
            /// same order.
            /// </summary>
            public IDictionary<string, object> Parameters;
            /// <summary>
            /// Passed to service creation, and used as the fallback for one specific parameter name
            /// on the local path.
            /// </summary>
            public string DefaultValue;
            public ActivationRequestData()
            {
            }

            internal string InvokeService()
            {
                // Cancellation is only honoured here, before either path runs.
                if (CancelToken.IsCancellationRequested)
                {
                    CancelToken.ThrowIfCancellationRequested();
                }

                DorveTo.QlmAspService.QlmService service;
                object target;
                Type serviceType;
                List<MethodInfo> methods;
                Exception error;
                try
                {
                    // Only these three looked-up names, compared without regard to case, send the
                    // call to a method on the license object.
                    if (new string[]{StringResources.LookupString(7977), StringResources.LookupString(7999), StringResources.LookupString(7325)}.Any(name => string.Equals(name, ServiceName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // Non-public methods are included, and case is ignored. If the name is
                        // overloaded, GetMethod throws AmbiguousMatchException; the empty catch
                        // below absorbs it and the remote path runs.
                        MethodInfo localMethod = License.GetType().GetMethod(StringResources.LookupString(615), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        if (localMethod != null)
                        {
                            ParameterInfo[] parameters = localMethod.GetParameters();
                            object[] arguments = new object[parameters.Length];
                            for (int index = 0; index < parameters.Length; index++)
                            {
                                ParameterInfo parameter = parameters[index];
                                // By-ref and out parameters only get placeholder values; Invoke
                                // writes their results back into the arguments array.
                                if (parameter.IsOut || parameter.ParameterType.IsByRef)
                                {
                                    arguments[index] = parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType.GetElementType() ?? typeof(object)) : null;
                                } else
                                {
                                    object argument = null;
                                    // A parameter can be supplied under its own name or under one
                                    // of the alias names added below.
                                    List<string> candidateNames = new List<string>();
                                    candidateNames.Add(parameter.Name);
                                    if (string.Equals(parameter.Name, StringResources.LookupString(4012), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(4026));
                                    }

                                    if (string.Equals(parameter.Name, StringResources.LookupString(3993), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(4065));
                                        candidateNames.Add(StringResources.LookupString(4070));
                                    }

                                    if (string.Equals(parameter.Name, StringResources.LookupString(4092), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(4092));
                                        candidateNames.Add(StringResources.LookupString(4087));
                                    }

                                    if (string.Equals(parameter.Name, StringResources.LookupString(4035), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(4051));
                                    }

                                    if (string.Equals(parameter.Name, StringResources.LookupString(3872), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(3896));
                                    }

                                    if (string.Equals(parameter.Name, StringResources.LookupString(3849), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(3849));
                                    }

                                    if (string.Equals(parameter.Name, StringResources.LookupString(3229), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(3229));
                                    }

                                    if (string.Equals(parameter.Name, StringResources.LookupString(3150), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(3150));
                                    }

                                    if (string.Equals(parameter.Name, StringResources.LookupString(30712), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(30712));
                                    }

                                    if (string.Equals(parameter.Name, StringResources.LookupString(30708), StringComparison.OrdinalIgnoreCase))
                                    {
                                        candidateNames.Add(StringResources.LookupString(30708));
                                    }

                                    if (Parameters != null)
                                    {
                                        // The first dictionary entry, in enumeration order, whose
                                        // key matches any candidate supplies the argument. An
                                        // entry whose value is null still stops the search, and
                                        // the parameter is then treated as unsupplied.
                                        foreach (KeyValuePair<string, object> pair in Parameters)
                                        {
                                            if (candidateNames.Contains(pair.Key, StringComparer.OrdinalIgnoreCase))
                                            {
                                                argument = pair.Value;
                                                break;
                                            }
                                        }
                                    }

                                    // If nothing was supplied, one particular parameter name takes
                                    // DefaultValue instead.
                                    if (argument == null && string.Equals(parameter.Name, StringResources.LookupString(4012), StringComparison.OrdinalIgnoreCase))
                                    {
                                        argument = DefaultValue;
                                    }

                                    if (argument == null)
                                    {
                                        // Unsupplied parameters use their declared default if they
                                        // have one; otherwise value types get default(T) and
                                        // reference types get null.
                                        if (parameter.HasDefaultValue)
                                        {
                                            arguments[index] = parameter.DefaultValue;
                                        } else
                                        {
                                            arguments[index] = parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null;
                                        }
                                    } else
                                    {
                                        // A conversion failure here is caught by the empty catch,
                                        // and the remote path runs instead.
                                        arguments[index] = ConvertValue(argument, parameter.ParameterType);
                                    }
                                }
                            }

                            // After Invoke, each by-ref slot in arguments holds the value the
                            // method wrote to it.
                            object localResult = localMethod.Invoke(License, arguments);
                            // The first by-ref parameter holding a string wins over the return
                            // value.
                            for (int index = 0; index < parameters.Length; index++)
                            {
                                ParameterInfo parameter = parameters[index];
                                if (parameter.IsOut || parameter.ParameterType.IsByRef)
                                {
                                    string outText = arguments[index] as string;
                                    if (outText != null)
                                    {
                                        return outText ?? string.Empty;
                                    }
                                }
                            }

                            // Otherwise a string return value is used; a return of any other type,
                            // or null, gives an empty string.
                            string resultText = localResult as string;
                            if (resultText != null)
                            {
                                return resultText ?? string.Empty;
                            }

                            return string.Empty;
                        }
                    }
                }
                catch
                {
                }

                // Any exception on the local path lands here, including one thrown inside the
                // invoked method, and is discarded. A missing local method also arrives here, and
                // the remote service path runs.
                service = null;
                try
                {
                    // Builds the service from the license with its settings and options. Only
                    // MissingMethodException triggers the retry with the boolean overload; any
                    // other exception leaves InvokeService.
                    service = DorveTo.BaseQlmService.CreateService(License, DefaultValue, LicenseServiceReader.GetServiceSetting(License), LicenseOptionsReader.GetServiceOptions(License));
                }
                catch (MissingMethodException)
                {
                    service = DorveTo.BaseQlmService.CreateService(License, DefaultValue, LicenseServiceReader.GetServiceSetting(License), true);
                }

                // A null service cannot be searched for methods, so the call fails here with a
                // looked-up message.
                if (service == null)
                {
                    throw new InvalidOperationException(StringResources.LookupString(31232));
                }

                target = service;
                serviceType = target.GetType();
                // The exact name is tried first, then the name with a looked-up suffix appended.
                // The loop stops at the first name that has any match and collects all overloads
                // of that name.
                string[] methodNames = new string[]{ServiceName, string.Concat(ServiceName, StringResources.LookupString(31653))};
                methods = new List<MethodInfo>();
                foreach (string methodName in methodNames)
                {
                    methods.AddRange(serviceType.GetMethods(BindingFlags.Instance | BindingFlags.Public).Where(method => string.Equals(method.Name, methodName, StringComparison.OrdinalIgnoreCase)));
                    if (methods.Count > 0)
                    {
                        break;
                    }
                }

                // If neither name matches any public instance method, the call fails with
                // MissingMethodException.
                if (methods.Count == 0)
                {
                    throw new MissingMethodException(string.Concat(new string[]{StringResources.LookupString(31629), ServiceName, StringResources.LookupString(31693), ServiceName, StringResources.LookupString(31682)}));
                }

                error = null;
                // Overloads are tried in the order reflection returned them. The first one that
                // completes without an exception gives the result, and error keeps only the last
                // failure.
                foreach (MethodInfo method in methods)
                {
                    try
                    {
                        ParameterInfo[] parameters = method.GetParameters();
                        object[] arguments = new object[parameters.Length];
                        object result;
                        Task task;
                        string text;
                        for (int index = 0; index < parameters.Length; index++)
                        {
                            ParameterInfo parameter = parameters[index];
                            object argument = null;
                            if (Parameters != null && Parameters.Count > 0)
                            {
                                // When no key matches, FirstOrDefault returns a default pair whose
                                // Key is null; the IsNullOrEmpty check turns that into "not
                                // supplied". As a result, an entry with an empty key never binds.
                                KeyValuePair<string, object> match = Parameters.FirstOrDefault(pair => string.Equals(pair.Key, parameter.Name, StringComparison.OrdinalIgnoreCase));
                                if (!string.IsNullOrEmpty(match.Key))
                                {
                                    argument = match.Value;
                                }
                            }

                            // One looked-up parameter name is filled from
                            // QlmWebServiceUtils.soapExtension when the caller gave nothing for
                            // it.
                            if (argument == null && string.Equals(parameter.Name, StringResources.LookupString(31701), StringComparison.OrdinalIgnoreCase))
                            {
                                argument = QlmWebServiceUtils.soapExtension;
                            }

                            // Position is used only when the dictionary has exactly as many
                            // entries as the method has parameters. For example, with three of
                            // each, parameter 1 takes the second entry in enumeration order,
                            // whatever that entry's key is.
                            if (argument == null && Parameters != null && Parameters.Count == parameters.Length)
                            {
                                try
                                {
                                    KeyValuePair<string, object> positional = Parameters.ElementAt(index);
                                    argument = positional.Value;
                                }
                                catch
                                {
                                    argument = null;
                                }
                            }

                            if (argument == null)
                            {
                                if (parameter.HasDefaultValue)
                                {
                                    arguments[index] = parameter.DefaultValue;
                                } else
                                {
                                    arguments[index] = parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null;
                                }
                            } else
                            {
                                arguments[index] = ConvertValue(argument, parameter.ParameterType);
                            }
                        }

                        // Invoke is synchronous; an exception thrown inside the method arrives
                        // wrapped in TargetInvocationException.
                        result = method.Invoke(target, arguments);
                        task = result as Task;
                        if (task != null)
                        {
                            PropertyInfo resultProperty;
                            // Blocks until the task finishes. A faulted task rethrows its own
                            // exception here, not an AggregateException, so the catches below see
                            // it directly.
                            TaskAwaiter awaiter = task.GetAwaiter();
                            awaiter.GetResult();
                            // The result property is looked up on the task's runtime type; if it
                            // is absent, the result counts as null and the out-parameter scan
                            // below takes over.
                            resultProperty = task.GetType().GetProperty(StringResources.LookupString(25206));
                            if (resultProperty != null)
                            {
                                result = resultProperty.GetValue(task);
                            } else
                            {
                                result = null;
                            }
                        }

                        text = result as string;
                        if (text != null)
                        {
                            return text ?? string.Empty;
                        }

                        if (result != null)
                        {
                            // Two looked-up property names are tried in order. The value of the
                            // first one found is returned as text, with null becoming an empty
                            // string.
                            PropertyInfo valueProperty = result.GetType().GetProperty(StringResources.LookupString(25167)) ?? result.GetType().GetProperty(StringResources.LookupString(25531));
                            if (valueProperty != null)
                            {
                                object propertyValue = valueProperty.GetValue(result);
                                string propertyText;
                                if (propertyValue == null)
                                {
                                    propertyText = null;
                                } else
                                {
                                    propertyText = propertyValue.ToString();
                                }

                                if (propertyText == null)
                                {
                                    propertyText = string.Empty;
                                }

                                return propertyText;
                            }

                            // A result with neither property is returned through its ToString.
                            return result.ToString();
                        }

                        // Only reached when the result is null, as with void methods; out
                        // parameters are scanned in order for one with a looked-up name or any out
                        // string.
                        for (int index = 0; index < parameters.Length; index++)
                        {
                            ParameterInfo parameter = parameters[index];
                            if (parameter.IsOut && string.Equals(parameter.Name, StringResources.LookupString(25531), StringComparison.OrdinalIgnoreCase))
                            {
                                object outValue = arguments[index];
                                string outText;
                                if (outValue == null)
                                {
                                    outText = null;
                                } else
                                {
                                    outText = outValue.ToString();
                                }

                                if (outText == null)
                                {
                                    outText = string.Empty;
                                }

                                return outText;
                            }

                            if (parameter.IsOut && parameter.ParameterType == typeof(string).MakeByRefType())
                            {
                                object outValue = arguments[index];
                                string outText;
                                if (outValue == null)
                                {
                                    outText = null;
                                } else
                                {
                                    outText = outValue.ToString();
                                }

                                if (outText == null)
                                {
                                    outText = string.Empty;
                                }

                                return outText;
                            }
                        }

                        // A method that succeeded but produced no usable text still counts as
                        // success, so the remaining overloads are not tried.
                        return string.Empty;
                    }
                    catch (TargetInvocationException invocationException)
                    {
                        // Unwraps the invocation wrapper so that the caller finally receives the
                        // method's own exception.
                        error = invocationException.InnerException ?? invocationException;
                    }
                    catch (Exception exception)
                    {
                        error = exception;
                    }
                }

                // Only the last overload's failure is rethrown; failures of earlier overloads are
                // lost.
                throw error ?? new MissingMethodException(string.Concat(StringResources.LookupString(25596), ServiceName, StringResources.LookupString(25402)));
            }
        }

        /// <summary>
        /// Keeps the state of an awaited call to the owner's CallWebServiceAsync across suspension.
        /// State is 0 while waiting and -2 once finished; any other value means the call has not
        /// started its first await.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        internal struct InvokeAsyncStateMachine : IAsyncStateMachine
        {
            public int State;
            public AsyncTaskMethodBuilder<string> Builder;
            public ActivationClient Owner;
            public string Action;
            public string Endpoint;
            public IDictionary<string, object> Arguments;
            public CancellationToken Cancellation;
            private ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter Awaiter;

            /// <summary>
            /// On the first entry it checks the license and starts the call. If the call is already
            /// complete, it reads the result at once; otherwise it saves the awaiter, sets State to
            /// 0, registers itself as the continuation and returns. On resumption it takes the
            /// saved awaiter and reads the result.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter awaiter;
                int state = State;
                ActivationClient owner = Owner;
                string result;
                try
                {
                    if (state != 0)
                    {
                        // A null license faults the returned task instead of throwing to the
                        // caller synchronously.
                        if (owner.license == null)
                        {
                            throw new InvalidOperationException(StringResources.LookupString(7566));
                        }

                        // ConfigureAwait(false) lets the continuation run without returning to the
                        // caller's synchronization context.
                        ConfiguredTaskAwaitable<string> awaitable = owner.CallWebServiceAsync(owner.license, Action, Endpoint, Arguments, Cancellation).ConfigureAwait(false);
                        awaiter = awaitable.GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            State = 0;
                            Awaiter = awaiter;
                            // Passing ref this lets the builder keep this struct alive and call
                            // MoveNext again when the call completes.
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = Awaiter;
                        // Clearing the stored awaiter releases the reference to the finished task.
                        Awaiter = default(ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter);
                        State = -1;
                    }

                    result = awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    // Any exception, including a failure in the awaited call, is stored in the
                    // builder's task, and the machine is marked finished.
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }

                State = -2;
                Builder.SetResult(result);
            }

            [System.Diagnostics.DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Forwards the boxed state machine to the builder, which needs it to resume the
                // struct after an await.
                Builder.SetStateMachine(stateMachine);
            }
        }

        [StructLayout(LayoutKind.Auto)]
        internal partial struct ActivationAsyncState : IAsyncStateMachine
        {
            /// <summary>
            /// The public fields carry this state machine's inputs, and Builder produces its string
            /// task. The private fields keep working values between its calls to MoveNext.
            /// </summary>
            public int State;
            public AsyncTaskMethodBuilder<string> Builder;
            public string Name;
            public QlmLicense License;
            public string ConfigKey;
            public IDictionary<string, object> ExtraParameters;
            public CancellationToken CancelToken;
            private string Result;
            private string ServiceUrl;
            private Dictionary<string, string> Map;
            private Exception Error;
            private List<string>.Enumerator Items;
            private string CurrentProduct;
            private ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter Awaiter;
        }
    }
}
