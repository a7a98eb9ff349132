/*
 * Mirrors a native struct with an explicit byte layout, so a value of this type can be read from
 * or written to native memory as-is. ValueType sits at 0, ConditionType at 4, and the two
 * parameter fields at 8 and 12. The static constructor resolves the native class and its field
 * handles by name.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using System;
using System.Runtime.InteropServices;

namespace Stunlock.Sequencer
{
    [StructLayout(LayoutKind.Explicit)]
    public struct ConditionNew
    {
        private static readonly IntPtr NativeFieldInfoPtr_ValueType;

        private static readonly IntPtr NativeFieldInfoPtr_ConditionType;

        private static readonly IntPtr NativeFieldInfoPtr_Input1;

        private static readonly IntPtr NativeFieldInfoPtr_Input2;

        /// <summary>
        /// These offsets must match the native layout exactly. ConditionType starting at 4 means
        /// ValueType may span at most 4 bytes.
        /// </summary>
        [FieldOffset(0)]
        public BlackboardRegisterType ValueType;

        [FieldOffset(4)]
        public ConditionType ConditionType;

        /// <summary>
        /// Input2 starts at 12, so Input1 may occupy at most the 4 bytes between offsets 8 and 12.
        /// </summary>
        [FieldOffset(8)]
        public BlackboardParameterRuntime Input1;

        [FieldOffset(12)]
        public BlackboardParameterRuntime Input2;

        /// <summary>
        /// Registers the native class pointer and runs the runtime's class initializer before
        /// looking up fields, since each lookup reads that pointer.
        /// </summary>
        static ConditionNew()
        {
            Il2CppClassPointerStore<ConditionNew>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "ConditionNew");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ConditionNew>.NativeClassPtr);
            ConditionNew.NativeFieldInfoPtr_ValueType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConditionNew>.NativeClassPtr, "ValueType");
            ConditionNew.NativeFieldInfoPtr_ConditionType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConditionNew>.NativeClassPtr, "ConditionType");
            ConditionNew.NativeFieldInfoPtr_Input1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConditionNew>.NativeClassPtr, "Input1");
            ConditionNew.NativeFieldInfoPtr_Input2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConditionNew>.NativeClassPtr, "Input2");
        }
    }
}
