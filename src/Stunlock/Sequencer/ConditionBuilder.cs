/*
 * Wraps a native value-type object and reads or writes its fields by adding each field's
 * runtime-reported offset to the object's base address. The static constructor stores the native
 * class pointer and looks up the four field handles. Every accessor relies on those handles, which
 * the type initializer sets before any member runs. ValueType and ConditionType are read and
 * written in place. Input1 and Input2 are read-only and hand back a boxed copy of the embedded
 * struct.
 */
using System;

using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Fields;

namespace Stunlock.Sequencer
{
    public sealed class ConditionBuilder : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Adopts an existing native object pointer without allocating anything, so the wrapper
        /// sees whatever that object already holds.
        /// </summary>
        public ConditionBuilder(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a new native object of the class that the static constructor registered in
        /// Il2CppClassPointerStore.
        /// </summary>
        public ConditionBuilder()
            : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ConditionBuilder>.NativeClassPtr))
        {
        }

        public unsafe BlackboardRegisterType ValueType
        {
            get
            {
                // The field address is the object's base pointer plus the offset reported for the
                // ValueType field handle, so the wrapper needs no fixed layout of its own.
                IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer()) + (int)IL2CPP.il2cpp_field_get_offset(ConditionBuilder.NativeFieldInfoPtr_ValueType));
                return *(BlackboardRegisterType*)intPtr;
            }
            // Writes straight into the native object's memory, so native code reading the field
            // sees the change at once.
            set
            {
                *(BlackboardRegisterType*)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer()) + (int)IL2CPP.il2cpp_field_get_offset(ConditionBuilder.NativeFieldInfoPtr_ValueType)) = value;
            }
        }

        public unsafe ConditionType ConditionType
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer()) + (int)IL2CPP.il2cpp_field_get_offset(ConditionBuilder.NativeFieldInfoPtr_ConditionType));
                return *(ConditionType*)intPtr;
            }
            set
            {
                *(ConditionType*)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer()) + (int)IL2CPP.il2cpp_field_get_offset(ConditionBuilder.NativeFieldInfoPtr_ConditionType)) = value;
            }
        }

        public unsafe BlackboardParameterBuilder Input1
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer()) + (int)IL2CPP.il2cpp_field_get_offset(ConditionBuilder.NativeFieldInfoPtr_Input1));
                // il2cpp_value_box copies the field's bytes into a new boxed object, so changes
                // made through the returned wrapper do not reach this object's Input1.
                return new BlackboardParameterBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr, intPtr));
            }
        }

        public unsafe BlackboardParameterBuilder Input2
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer()) + (int)IL2CPP.il2cpp_field_get_offset(ConditionBuilder.NativeFieldInfoPtr_Input2));
                return new BlackboardParameterBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr, intPtr));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_ValueType;

        private static readonly IntPtr NativeFieldInfoPtr_ConditionType;

        private static readonly IntPtr NativeFieldInfoPtr_Input1;

        private static readonly IntPtr NativeFieldInfoPtr_Input2;

        /// <summary>
        /// The class pointer is stored first because the class-init call and all four field lookups
        /// read it.
        /// </summary>
        static ConditionBuilder()
        {
            Il2CppClassPointerStore<ConditionBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "ConditionBuilder");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ConditionBuilder>.NativeClassPtr);
            ConditionBuilder.NativeFieldInfoPtr_ValueType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConditionBuilder>.NativeClassPtr, "ValueType");
            ConditionBuilder.NativeFieldInfoPtr_ConditionType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConditionBuilder>.NativeClassPtr, "ConditionType");
            ConditionBuilder.NativeFieldInfoPtr_Input1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConditionBuilder>.NativeClassPtr, "Input1");
            ConditionBuilder.NativeFieldInfoPtr_Input2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConditionBuilder>.NativeClassPtr, "Input2");
        }
    }
}
