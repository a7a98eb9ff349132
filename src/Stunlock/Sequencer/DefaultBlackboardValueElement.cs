/*
 * Mirrors a native record that pairs a blackboard name with a default value and a register type,
 * fixing each field at its native byte offset; the static constructor finds the native class,
 * initializes it, and resolves a handle for each of the three fields by name.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using System;
using System.Runtime.InteropServices;
using Unity.Collections;
using Unity.Entities.LowLevel.Unsafe;

namespace Stunlock.Sequencer;

[StructLayout(LayoutKind.Explicit)]
public struct DefaultBlackboardValueElement
{
	private static readonly IntPtr NativeFieldInfoPtr_BlackboardName;

	private static readonly IntPtr NativeFieldInfoPtr_DefaultValue;

	private static readonly IntPtr NativeFieldInfoPtr_Type;

	[FieldOffset(0)]
	public FixedString64Bytes BlackboardName;

	/// <summary>
	/// Starts right after the 64-byte fixed string at offset 0, and has at most 16 bytes before
	/// Type begins at offset 80.
	/// </summary>
	[FieldOffset(64)]
	public SocketDefaultValue DefaultValue;

	[FieldOffset(80)]
	public BlackboardRegisterType Type;

	static DefaultBlackboardValueElement()
	{
		Il2CppClassPointerStore<DefaultBlackboardValueElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "DefaultBlackboardValueElement");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultBlackboardValueElement>.NativeClassPtr);
		NativeFieldInfoPtr_BlackboardName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DefaultBlackboardValueElement>.NativeClassPtr, "BlackboardName");
		NativeFieldInfoPtr_DefaultValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DefaultBlackboardValueElement>.NativeClassPtr, "DefaultValue");
		NativeFieldInfoPtr_Type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DefaultBlackboardValueElement>.NativeClassPtr, "Type");
	}
}
