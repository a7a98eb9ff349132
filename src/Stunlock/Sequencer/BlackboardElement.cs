/*
 * Gives managed code a one-byte struct laid out like its native counterpart, with a static
 * constructor that binds it to the native class and resolves handles for the Value field and two
 * implicit conversion operators.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Unity.Entities;
using Unity.Entities.LowLevel.Unsafe;

namespace Stunlock.Sequencer;

[StructLayout(LayoutKind.Explicit)]
public struct BlackboardElement
{
	private static readonly IntPtr NativeFieldInfoPtr_Value;

	private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_Byte_BlackboardElement_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_BlackboardElement_Byte_0;

	/// <summary>
	/// The only instance field, at offset 0, so the whole struct is one byte wide.
	/// </summary>
	[FieldOffset(0)]
	public byte Value;

	static BlackboardElement()
	{
		// Stored first because the class initializer and every lookup below take this pointer as
		// input.
		Il2CppClassPointerStore<BlackboardElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "BlackboardElement");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BlackboardElement>.NativeClassPtr);
		NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardElement>.NativeClassPtr, "Value");
		// Both operators carry the name op_Implicit, so they are fetched by metadata token rather
		// than by name.
		NativeMethodInfoPtr_op_Implicit_Public_Static_Byte_BlackboardElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardElement>.NativeClassPtr, 100663369);
		NativeMethodInfoPtr_op_Implicit_Public_Static_BlackboardElement_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardElement>.NativeClassPtr, 100663370);
	}
}
