/*
 * Wraps a native one-byte struct with the same layout; the static constructor binds it to the
 * native class in Sequencer.dll, runs that class's initializer, and caches handles to its Value
 * field and to two implicit operators.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Unity.Entities;
using Unity.Entities.LowLevel.Unsafe;

namespace Stunlock.Sequencer;

[StructLayout(LayoutKind.Explicit)]
public struct GraphProgramElement
{
	private static readonly IntPtr NativeFieldInfoPtr_Value;

	private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_Byte_GraphProgramElement_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_GraphProgramElement_Byte_0;

	[FieldOffset(0)]
	public byte Value;

	static GraphProgramElement()
	{
		Il2CppClassPointerStore<GraphProgramElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "GraphProgramElement");
		// Runs the native static initializer before any field or method handle is resolved.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GraphProgramElement>.NativeClassPtr);
		NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GraphProgramElement>.NativeClassPtr, "Value");
		// Looked up by token, since a name alone cannot tell apart two operators that are both
		// named op_Implicit.
		NativeMethodInfoPtr_op_Implicit_Public_Static_Byte_GraphProgramElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphProgramElement>.NativeClassPtr, 100663371);
		NativeMethodInfoPtr_op_Implicit_Public_Static_GraphProgramElement_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GraphProgramElement>.NativeClassPtr, 100663372);
	}
}
