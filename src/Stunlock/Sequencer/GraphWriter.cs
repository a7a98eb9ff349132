/*
 * Declares GraphReader and GraphWriter, two structs that share one explicit layout: a raw pointer
 * at offset 0 and an int position at offset 8. Each static constructor stores its native class
 * pointer, then resolves two field handles by name and four methods by metadata token. A nested
 * generic holder per type builds, once for each T, the native pointer to the generic Read or Write
 * method instantiated for that T. This goes through the runtime's reflection: it gets the open
 * method object, calls MakeGenericMethod with T's type, and converts the result back to a method
 * pointer.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Stunlock.Sequencer
{
    [StructLayout(LayoutKind.Explicit)]
    public struct GraphReader
    {
        private static readonly IntPtr NativeFieldInfoPtr__Program;

        private static readonly IntPtr NativeFieldInfoPtr__Position_k__BackingField;

        private static readonly IntPtr NativeMethodInfoPtr_get_Position_Public_get_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Position_Private_set_Void_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_NativeArray_1_Byte_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_Read_Public_T_0;

        /// <summary>
        /// Position follows at offset 8, which leaves room for a pointer of up to 8 bytes here.
        /// </summary>
        [FieldOffset(0)]
        public unsafe void* _Program;

        /// <summary>
        /// Backs the Position property; the name matches the compiler-generated field that the
        /// static constructor looks up.
        /// </summary>
        [FieldOffset(8)]
        public int _Position_k__BackingField;

        /// <summary>
        /// The class pointer has to be stored and initialized first, because every field and token
        /// lookup below passes it in.
        /// </summary>
        static GraphReader()
        {
            Il2CppClassPointerStore<GraphReader>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "GraphReader");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GraphReader>.NativeClassPtr);
            GraphReader.NativeFieldInfoPtr__Program = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GraphReader>.NativeClassPtr, "_Program");
            GraphReader.NativeFieldInfoPtr__Position_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GraphReader>.NativeClassPtr, "<Position>k__BackingField");
            // Each token selects one method of this class, so the tokens must match the loaded
            // Sequencer.dll metadata.
            GraphReader.NativeMethodInfoPtr_get_Position_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphReader>.NativeClassPtr, 100663361U);
            GraphReader.NativeMethodInfoPtr_set_Position_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphReader>.NativeClassPtr, 100663362U);
            GraphReader.NativeMethodInfoPtr__ctor_Public_Void_NativeArray_1_Byte_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphReader>.NativeClassPtr, 100663363U);
            GraphReader.NativeMethodInfoPtr_Read_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphReader>.NativeClassPtr, 100663364U);
        }

        private sealed class MethodInfoStoreGeneric_Read_Public_T_0<T>
        {
            /// <summary>
            /// Runs once per T, on first access to Pointer. It wraps the open Read method as a
            /// MethodInfo and closes it over T's type, which comes from
            /// Il2CppClassPointerStore&lt;T&gt;. It then turns the closed MethodInfo back into a
            /// native method pointer. This depends on T's class pointer already being set.
            /// </summary>
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(GraphReader.NativeMethodInfoPtr_Read_Public_T_0, Il2CppClassPointerStore<GraphReader>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }
    }

    /// <summary>
    /// Same byte layout as GraphReader: a pointer at 0 and the position at 8.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct GraphWriter
    {
        private static readonly IntPtr NativeFieldInfoPtr__Program;

        private static readonly IntPtr NativeFieldInfoPtr__Position_k__BackingField;

        private static readonly IntPtr NativeMethodInfoPtr_get_Position_Public_get_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Position_Private_set_Void_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_NativeArray_1_Byte_0;

        private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Void_T_0;

        [FieldOffset(0)]
        public unsafe void* _Program;

        [FieldOffset(8)]
        public int _Position_k__BackingField;

        /// <summary>
        /// Same order as the reader: class pointer, class init, field handles, then method handles
        /// by token.
        /// </summary>
        static GraphWriter()
        {
            Il2CppClassPointerStore<GraphWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "GraphWriter");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GraphWriter>.NativeClassPtr);
            GraphWriter.NativeFieldInfoPtr__Program = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GraphWriter>.NativeClassPtr, "_Program");
            GraphWriter.NativeFieldInfoPtr__Position_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GraphWriter>.NativeClassPtr, "<Position>k__BackingField");
            GraphWriter.NativeMethodInfoPtr_get_Position_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphWriter>.NativeClassPtr, 100663365U);
            GraphWriter.NativeMethodInfoPtr_set_Position_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphWriter>.NativeClassPtr, 100663366U);
            GraphWriter.NativeMethodInfoPtr__ctor_Public_Void_NativeArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphWriter>.NativeClassPtr, 100663367U);
            // The Write handle points to the open generic method; callers need the per-T pointer
            // from the nested store below.
            GraphWriter.NativeMethodInfoPtr_Write_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphWriter>.NativeClassPtr, 100663368U);
        }

        private sealed class MethodInfoStoreGeneric_Write_Public_Void_T_0<T>
        {
            /// <summary>
            /// Closes the open Write method over T once per T, just as the reader does, and caches
            /// the resulting native method pointer.
            /// </summary>
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(GraphWriter.NativeMethodInfoPtr_Write_Public_Void_T_0, Il2CppClassPointerStore<GraphWriter>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }
    }
}
