/*
 * Wraps a native generic list of T. Count, GrowArray, Clear and ToArray call into native code
 * through il2cpp_runtime_invoke with no arguments, then rethrow any native exception as a managed
 * one. Values and _Count instead access the object's fields directly by offset. So _Count reads
 * the stored field, while Count goes through the native getter. The static constructor builds the
 * closed generic class for T from the open StructList`1 class, which gives each T its own class
 * pointer and method handles.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Stunlock.Sequencer
{
    public class StructList<T> : Il2CppSystem.Object
    {
        public unsafe int Count
        {
            [CallerCount(0)]
            get
            {
                // The result is discarded; the call serves only as a not-null check on the
                // wrapper's pointer before invoking.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = default(IntPtr);
                // The getter takes no parameters, so a null argument array is passed.
                void** ptr = null;
                // intPtr receives the native exception object, if any, and must be checked before
                // the returned value is used.
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(StructList<T>.NativeMethodInfoPtr_get_Count_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                // il2cpp_runtime_invoke returns value-type results boxed, so the int is unboxed
                // and then dereferenced.
                return *(int*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void GrowArray()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            void** ptr = null;
            // GrowArray has no return value; only the exception slot is checked.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(StructList<T>.NativeMethodInfoPtr_GrowArray_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Clear()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            void** ptr = null;
            // Clear runs entirely in native code; whatever it does to the backing array and the
            // stored count shows up in Values and _Count.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(StructList<T>.NativeMethodInfoPtr_Clear_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2431100, XrefRangeEnd = 2431102, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Il2CppArrayBase<T> ToArray()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            void** ptr = null;
            // The native result is a pointer to an IL2CPP array, which is wrapped as an
            // Il2CppArrayBase of T.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(StructList<T>.NativeMethodInfoPtr_ToArray_Public_Il2CppArrayBase_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return Il2CppArrayBase<T>.WrapNativeGenericArrayPointer(intPtr2);
        }

        public StructList(IntPtr pointer)
            : base(pointer)
        {
        }

        public unsafe Il2CppArrayBase<T> Values
        {
            get
            {
                // The field holds a pointer to the native array, so it is dereferenced and wrapped
                // rather than copied.
                IntPtr intPtr = (IntPtr)((byte*)((void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(StructList<T>.NativeFieldInfoPtr_Values));
                return Il2CppArrayBase<T>.WrapNativeGenericArrayPointer(*(IntPtr*)intPtr.ToPointer());
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Storing a reference into a heap object goes through the GC write barrier so the
                // collector tracks the new array. Il2CppObjectBaseToPtr is used for the value, so
                // a null value stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)((void*)intPtr)) + (int)IL2CPP.il2cpp_field_get_offset(StructList<T>.NativeFieldInfoPtr_Values), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe int _Count
        {
            get
            {
                // Reads the stored count field directly, bypassing the native Count getter.
                IntPtr intPtr = (IntPtr)((byte*)((void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(StructList<T>.NativeFieldInfoPtr__Count));
                return *(int*)intPtr.ToPointer();
            }
            // Only the int is written; the backing array is not resized or cleared.
            set
            {
                *(int*)((byte*)((void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(StructList<T>.NativeFieldInfoPtr__Count)) = value;
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_Values;

        private static readonly IntPtr NativeFieldInfoPtr__Count;

        private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_get_Int32_0;

        /// <summary>
        /// Handles for the constructor, Add and the two RemoveAt variants are resolved alongside
        /// the others; each one is specific to this closed T.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Void_T_0;

        private static readonly IntPtr NativeMethodInfoPtr_GrowArray_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_RemoveAtSwapBack_Public_Void_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_RemoveAtShift_Public_Void_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_ToArray_Public_Il2CppArrayBase_1_T_0;

        static StructList()
        {
            // Builds the closed class for T. It looks up the open StructList`1 class, gets its
            // type, and calls MakeGenericType with T's type. It then turns the resulting type
            // handle into a class pointer. This requires T's class pointer to already be set in
            // Il2CppClassPointerStore<T>.
            Il2CppClassPointerStore<StructList<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "StructList`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
            // Class init and the lookups below must follow the pointer assignment, since each one
            // reads it.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr);
            StructList<T>.NativeFieldInfoPtr_Values = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, "Values");
            StructList<T>.NativeFieldInfoPtr__Count = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, "_Count");
            // The tokens are taken against the closed class pointer, so the handles belong to this
            // T's instantiation.
            StructList<T>.NativeMethodInfoPtr_get_Count_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, 100663353U);
            StructList<T>.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, 100663354U);
            StructList<T>.NativeMethodInfoPtr_Add_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, 100663355U);
            StructList<T>.NativeMethodInfoPtr_GrowArray_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, 100663356U);
            StructList<T>.NativeMethodInfoPtr_RemoveAtSwapBack_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, 100663357U);
            StructList<T>.NativeMethodInfoPtr_RemoveAtShift_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, 100663358U);
            StructList<T>.NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, 100663359U);
            StructList<T>.NativeMethodInfoPtr_ToArray_Public_Il2CppArrayBase_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StructList<T>>.NativeClassPtr, 100663360U);
        }
    }
}
