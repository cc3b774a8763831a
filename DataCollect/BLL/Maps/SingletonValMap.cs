/*
 * Gathers shared static state and many one-call static forwarders that the startup classes use,
 * along with a four-way mixing step and a 32-bit left rotation. SetTask, CallTask, CountTask and
 * ComputeTask each add a mixed value of three words, one word of a uint[] block and one entry of
 * the uint[] held in config. Each then rotates the sum with CalcTask, adds the second word and
 * writes the result into value by ref. Most Printer, State, Dic, Stub and Exception methods cast
 * their argument to Template or string and make one call, so several names reach the same member.
 */
using System;

namespace DataCollect.BLL.Maps
{
    internal partial class SingletonValMap
    {
        private static object m_Repository;
        private static int m_Status;
        private static object config;
        private static bool _Connection;
        internal static object m_Thread;
        private static object indexer;
        private static IntPtr @class;
        private static long _Message;
        private static object _Interceptor;
        private static bool m_Comparator;
        private static int account;
        [SingletonValMap.Mapping(typeof(SingletonValMap.Mapping.Annotation<object>[]))]
        private static bool m_Iterator;
        private static object _Field;
        internal static object specification;
        private static int _Interpreter;
        private static IntPtr m_Creator;
        private static object _Token;
        private static object _Writer;
        private static long m_Filter;
        private static bool _Item;
        private static object property;
        private static object _Reponse;
        private static IntPtr _Pool;
        private static object m_Expression;
        private static int mock;
        private static bool m_Service;
        private static object issuer;
        private static object _Container;
        private static object _Decorator;
        private static object _Getter;
        private static bool setter;
        internal static object policy;
        private static IntPtr _Error;
        private static object context;
        private static bool m_Dispatcher;
        private static object m_Adapter;

        public static extern IntPtr RunTask(string task);

        public static extern IntPtr ValidateTask(IntPtr item, string name);

        private void WriteStub()
        {
        }

        /// <summary>
        /// Mixes with (second &amp; third) | (~second &amp; fourth). Each bit comes from third
        /// where second has a 1 and from fourth where it has a 0, so second 0xC, third 0xA and
        /// fourth 0x5 give 0x8 | 0x1 = 0x9. Together with CallTask, CountTask and ComputeTask this
        /// has the shape of the four MD5 round steps. tableIndex is one-based: 1 reads config[0],
        /// while 0 wraps to uint.MaxValue and the access throws. block and config must both hold
        /// uint arrays, or the casts throw.
        /// </summary>
        private static void SetTask(ref uint value, uint second, uint third, uint fourth, uint blockIndex, ushort shift, uint tableIndex, object block)
        {
            value = second + CalcTask(value + (second & third | ~second & fourth) + ((uint[])block)[blockIndex] + ((uint[])config)[tableIndex - 1u], shift);
        }

        /// <summary>
        /// Mixes with (second &amp; fourth) | (third &amp; ~fourth), so here fourth picks the
        /// source: second where fourth has a 1, third where it has a 0. With second 0xC, third 0xA
        /// and fourth 0x5 this gives 0x4 | 0xA = 0xE.
        /// </summary>
        private static void CallTask(ref uint value, uint second, uint third, uint fourth, uint blockIndex, ushort shift, uint tableIndex, object block)
        {
            value = second + CalcTask(value + (second & fourth | third & ~fourth) + ((uint[])block)[blockIndex] + ((uint[])config)[tableIndex - 1u], shift);
        }

        /// <summary>
        /// Mixes with the XOR of all three words, so 0xC ^ 0xA ^ 0x5 gives 0x3, and flipping any
        /// single input bit flips that bit of the result.
        /// </summary>
        private static void CountTask(ref uint value, uint second, uint third, uint fourth, uint blockIndex, ushort shift, uint tableIndex, object block)
        {
            value = second + CalcTask(value + (second ^ third ^ fourth) + ((uint[])block)[blockIndex] + ((uint[])config)[tableIndex - 1u], shift);
        }

        /// <summary>
        /// Mixes with third ^ (second | ~fourth). With second 0xC, third 0xA and fourth 0x5,
        /// ~fourth is 0xFFFFFFFA, OR with second gives 0xFFFFFFFE, and XOR with third gives
        /// 0xFFFFFFF4, so for these inputs the high bits end up set.
        /// </summary>
        private static void ComputeTask(ref uint value, uint second, uint third, uint fourth, uint blockIndex, ushort shift, uint tableIndex, object block)
        {
            value = second + CalcTask(value + (third ^ (second | ~fourth)) + ((uint[])block)[blockIndex] + ((uint[])config)[tableIndex - 1u], shift);
        }

        /// <summary>
        /// Rotates value left by shift bits, and bits pushed off the top come back at the bottom:
        /// 0x80000001 with shift 1 gives 0x1 | 0x2 = 0x3. C# masks a uint shift count to its low
        /// five bits, so with shift 0 the right shift by 32 acts as a shift by 0 and the result is
        /// value itself.
        /// </summary>
        private static uint CalcTask(uint value, ushort shift)
        {
            return (value >> (32 - shift)) | (value << shift);
        }

        /// <summary>
        /// _Item is set only after AssetTask returns, so if AssetTask throws the flag stays false
        /// and the next call tries again. Every call returns the current m_Dispatcher, whether or
        /// not it ran AssetTask.
        /// </summary>
        internal static bool ResolveTask()
        {
            if (!_Item)
            {
                AssetTask();
                _Item = true;
            }
            return m_Dispatcher;
        }

        private static int SearchTask()
        {
            return 5;
        }

        private byte[] CancelTask()
        {
            return null;
        }

        private byte[] UpdateTask()
        {
            return null;
        }

        private byte[] SelectTask()
        {
            return null;
        }

        private byte[] SetupTask()
        {
            return null;
        }

        private byte[] PostTask()
        {
            return null;
        }

        private byte[] TestTask()
        {
            return null;
        }

        /// <summary>
        /// Both branches build the same fresh two-byte array {1, 2}, so the key string only feeds
        /// the length test and each caller gets its own array to change.
        /// </summary>
        internal byte[] CreateTask()
        {
            string key = "{11111-22222-40001-00001}";
            byte[] result;
            if (key.Length > 0)
            {
                result = new byte[2];
                result[0] = 1;
                result[1] = 2;
                return result;
            }
            byte[] fallback = new byte[2];
            fallback[0] = 1;
            fallback[1] = 2;
            return fallback;
        }

        /// <summary>
        /// Returns a new {1, 2} array on each call, just as CreateTask does.
        /// </summary>
        internal byte[] NewTask()
        {
            string key = "{11111-22222-40001-00002}";
            byte[] result;
            if (key.Length > 0)
            {
                result = new byte[2];
                result[0] = 1;
                result[1] = 2;
                return result;
            }
            byte[] fallback = new byte[2];
            fallback[0] = 1;
            fallback[1] = 2;
            return fallback;
        }

        internal byte[] VisitTask()
        {
            return null;
        }

        internal byte[] ListTask()
        {
            return null;
        }

        /// <summary>
        /// Like every Template forwarder here, this throws InvalidCastException for a value that is
        /// not a Template and NullReferenceException for a null value.
        /// </summary>
        internal static object PopPrinter(object value)
        {
            return ((Template)value).nnCRaRityw();
        }

        internal static object CustomizePrinter(object value, int index)
        {
            return ((Template)value).StopTask(index);
        }

        internal static void ReflectPrinter(object value)
        {
            ((Template)value).InvokeTask();
        }

        internal static object EnablePrinter()
        {
            return ChangeTask();
        }

        internal static object PushPrinter()
        {
            return FillTask();
        }

        internal static object SetupPrinter(object value)
        {
            return AddTask(value);
        }

        internal static bool CalcPrinter()
        {
            return true;
        }

        internal static object MapPrinter()
        {
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if value is not a string and NullReferenceException if it is
        /// null; FindException does the same.
        /// </summary>
        internal static int PrepareState(object value)
        {
            return ((string)value).Length;
        }

        internal static object OrderState(object value)
        {
            return ((Template)value).nnCRaRityw();
        }

        internal static object InsertState(object value, int index)
        {
            return ((Template)value).StopTask(index);
        }

        internal static object InvokeState()
        {
            return ChangeTask();
        }

        internal static object ForgotDic()
        {
            return FillTask();
        }

        internal static object CalculateDic(object value)
        {
            return AddTask(value);
        }

        internal static void VisitDic(object value)
        {
            ((Template)value).InvokeTask();
        }

        internal static void CompareDic(object first, object second, uint position, object third)
        {
            MapTask(first, second, position, third);
        }

        internal static void LoginDic(object first, object second, int offset, int count)
        {
            InsertTask(first, second, offset, count);
        }

        internal static uint CalcDic(uint amount, int low, long length, object value)
        {
            return StartTask(amount, low, length, value);
        }

        /// <summary>
        /// string.Concat treats a null string as empty, so null arguments still give a string, but
        /// a non-string argument throws InvalidCastException at its cast.
        /// </summary>
        internal static object ListDic(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static bool CloneState()
        {
            return true;
        }

        internal static object DefineState()
        {
            return null;
        }

        internal static void StartStub()
        {
            ForgotTask();
        }

        internal static IntPtr PublishStub(IntPtr key, object value, uint size)
        {
            return IncludeTask(key, value, size);
        }

        /// <summary>
        /// ToLower follows the current culture, so the result can differ between machines; a null
        /// value throws NullReferenceException.
        /// </summary>
        internal static object AddStub(object value)
        {
            return ((string)value).ToLower();
        }

        /// <summary>
        /// The string == operator compares by ordinal value, so case matters and two nulls count as
        /// equal; a non-string argument throws at its cast.
        /// </summary>
        internal static bool RegisterStub(object first, object second)
        {
            return (string)first == (string)second;
        }

        internal static object MoveException(object value)
        {
            return ((Template)value).nnCRaRityw();
        }

        internal static object CompareException(object value, int index)
        {
            return ((Template)value).StopTask(index);
        }

        internal static int FindException(object value)
        {
            return ((string)value).Length;
        }

        internal static int PopException(object value)
        {
            return ((Template)value).RateTask();
        }

        internal static object ValidateException()
        {
            return ChangeTask();
        }

        internal static void EnableException(object value)
        {
            ((Template)value).InvokeTask();
        }

        internal static IntPtr AwakeException(uint high, int end, uint result)
        {
            return ReadTask(high, end, result);
        }

        internal static IntPtr DefineException(IntPtr setup, uint sum, uint third, uint length)
        {
            return PrepareTask(setup, sum, third, length);
        }

        internal static bool CollectStub()
        {
            return true;
        }

        internal static object PostStub()
        {
            return null;
        }

        /// <summary>
        /// Every member of this nested class returns null or does nothing, and its static
        /// constructor calls SingletonValMap.InstantiateTask before any of them is first used.
        /// </summary>
        internal class ConsumerValMap
        {
            [SingletonValMap.Mapping(typeof(SingletonValMap.Mapping.Annotation<object>[]))]
            internal static string EnableTask(object param, object visitor)
            {
                return null;
            }

            internal static object SelectList()
            {
                return null;
            }

            internal static object RunList(object first, object second)
            {
                return null;
            }

            internal static object InterruptList(object value)
            {
                return null;
            }

            internal static object StopList()
            {
                return null;
            }

            internal static void TestList(object first, object second)
            {
            }

            internal static void ConcatList(object first, object second)
            {
            }

            internal static object SearchList(object value)
            {
                return null;
            }

            internal static void ComputeList(object first, object second, int third, int fourth)
            {
            }

            internal static void FillList(object value)
            {
            }

            internal static object ResetList(object value)
            {
                return null;
            }

            internal static object WriteList(object value)
            {
                return null;
            }

            static ConsumerValMap()
            {
                SingletonValMap.InstantiateTask();
            }
        }

        internal partial class Template
        {
            /// <summary>
            /// Per-instance value that RateTask hands to ConnectList and InvokeTask hands to
            /// IncludeList.
            /// </summary>
            private object _Base;

            internal int RateTask()
            {
                return ConnectList(_Base);
            }

            internal void InvokeTask()
            {
                IncludeList(_Base);
            }

            static Template()
            {
                SingletonValMap.InstantiateTask();
            }
        }

        /// <summary>
        /// Value struct pairing a flag with a byte array; a default instance has _Product false and
        /// _Identifier null.
        /// </summary>
        internal struct ContainerDicAuth
        {
            internal bool _Product;
            internal byte[] _Identifier;
        }
    }
}
