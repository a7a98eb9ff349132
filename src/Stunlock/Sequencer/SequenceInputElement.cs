/*
 * Describes one sequence input as a name, an index, a register type and an input-parameter flag,
 * each placed at its native byte offset; the static constructor binds the type to the native
 * class, initializes it, and looks up each of the four fields by name.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using System;
using System.Runtime.InteropServices;
using Unity.Collections;
using Unity.Entities.LowLevel.Unsafe;

namespace Stunlock.Sequencer;

[StructLayout(LayoutKind.Explicit)]
public struct SequenceInputElement
{
	private static readonly IntPtr NativeFieldInfoPtr_Name;

	private static readonly IntPtr NativeFieldInfoPtr_Index;

	private static readonly IntPtr NativeFieldInfoPtr_Type;

	private static readonly IntPtr NativeFieldInfoPtr_IsInputParameter;

	[FieldOffset(0)]
	public FixedString64Bytes Name;

	/// <summary>
	/// Follows the 64-byte fixed string, filling bytes 64 to 67.
	/// </summary>
	[FieldOffset(64)]
	public int Index;

	/// <summary>
	/// Takes at most the four bytes 68 to 71, because the flag starts at 72.
	/// </summary>
	[FieldOffset(68)]
	public BlackboardRegisterType Type;

	[FieldOffset(72)]
	public bool IsInputParameter;

	static SequenceInputElement()
	{
		Il2CppClassPointerStore<SequenceInputElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "SequenceInputElement");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SequenceInputElement>.NativeClassPtr);
		NativeFieldInfoPtr_Name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInputElement>.NativeClassPtr, "Name");
		NativeFieldInfoPtr_Index = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInputElement>.NativeClassPtr, "Index");
		NativeFieldInfoPtr_Type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInputElement>.NativeClassPtr, "Type");
		NativeFieldInfoPtr_IsInputParameter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInputElement>.NativeClassPtr, "IsInputParameter");
	}
}
